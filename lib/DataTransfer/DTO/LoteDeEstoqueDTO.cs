// Framework: a stock lot.
using System;

namespace DataTransfer.DTO
{
    public class LoteDeEstoqueDTO
    {
        public int Id { get; set; }
        public int IdItemDeEstoque { get; set; }
        public string Numero { get; set; }
        /// <summary>
        /// A lot may have no expiry date, so this is nullable.
        /// </summary>
        public DateTime? DataDeValidade { get; set; }
    }
}
