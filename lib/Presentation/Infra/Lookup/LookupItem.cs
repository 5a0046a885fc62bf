// Framework: one option of a lookup box: id, caption and the object it stands for.
namespace Presentation.Infra.Lookup
{
    public class LookupItem
    {
        public LookupItem() { }

        public LookupItem(int id, string caption, object item = null)
        {
            Id = id;
            Caption = caption;
            Item = item;
        }

        public int Id { get; set; }
        public string Caption { get; set; }
        public object Item { get; set; }

        public override string ToString() => Caption;
    }
}
