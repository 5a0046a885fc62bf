// Framework: one choice of a LookupTextBox: id, the text shown and the record behind it.
namespace Presentation.Infra.Lookup
{
    public class LookupItem
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public object Objeto { get; set; }

        public LookupItem(int id, string nome, object objeto = null)
        {
            Id = id;
            Nome = nome;
            Objeto = objeto;
        }

        public override string ToString() => Nome;
    }
}
