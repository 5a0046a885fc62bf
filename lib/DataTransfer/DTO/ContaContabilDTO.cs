// Framework: an account of the chart of accounts.
using Facilities.Interfaces;

namespace DataTransfer.DTO
{
    public class ContaContabilDTO : IItemNomeado
    {
        public int Id { get; set; }
        public string Classificacao { get; set; }
        public int CodigoReduzido { get; set; }
        public string Nome { get; set; }
        public bool Sintetica { get; set; }
        public bool ExigeUnidadeDeNegocios { get; set; }

        public string Codigo { get; set; }

        public bool ExigeCentroDeCustos { get; set; }

        public bool Analitica { get; set; }

        public string Caption => $"{Codigo} - {Nome}";
    }
}
