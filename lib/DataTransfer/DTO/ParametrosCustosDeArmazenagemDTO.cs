// Framework: the parameters of a storage cost calculation (period, product, reception-cost table, rates, places).
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>
    /// Quinzena.Valida and Quinzena.MaiorQue can check this period; this class itself checks
    /// neither the fortnights nor their order.
    /// </summary>
    public class ParametrosCustosDeArmazenagemDTO
    {
        public Quinzena QuinzenaInicial { get; set; }
        public Quinzena QuinzenaFinal { get; set; }
        public int IdItemDeEstoque { get; set; }
        public int IdTabelaDeCustosDeRecepcao { get; set; }
        public decimal PercentagemDeQuebraTecnica { get; set; }
        public decimal TaxaDeArmazenagem { get; set; }
        /// <summary>
        /// The list starts empty rather than null, so ids can be added without a null check.
        /// </summary>
        public List<int> IdsLocaisDeArmazenagem { get; set; } = new List<int>();
        public string FormaDeCobrancaDosCustosDeRecepcao { get; set; }
        public string FormaDeCobrancaoDosCustosDeArmazenagem { get; set; }
    }
}
