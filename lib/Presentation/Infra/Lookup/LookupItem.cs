// Framework: one entry of a lookup box: id, the text shown and the record behind it.
namespace Presentation.Infra.Lookup
{
    public class LookupItem
    {
        public int Id { get; set; }
        public string Descricao { get; set; }
        public object Data { get; set; }

        public LookupItem(int id, string descricao, object data = null)
        {
            Id = id;
            Descricao = descricao;
            Data = data;
        }

        public override string ToString() => Descricao;
    }
}
