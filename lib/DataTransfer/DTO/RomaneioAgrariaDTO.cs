// Framework: one line of the Agrária cooperative's slip export, and the entry slip made from it.
using System;

namespace DataTransfer.DTO
{
    /// <summary>
    /// One imported line gives the culture, product, place, variety and farm as names rather than
    /// ids. Romaneio carries the entry slip made from that line.
    /// </summary>
    public class RomaneioAgrariaDTO
    {
        public int Matricula { get; set; }
        public string Safra { get; set; }
        public string NomeDaCultura { get; set; }
        public int CodigoDoProduto { get; set; }
        public string NomeDoProduto { get; set; }
        public string PlacaDoVeiculo { get; set; }
        /// <summary>
        /// The export's gross weight, discount and net weight are stored as given, and nothing here
        /// checks that they agree.
        /// </summary>
        public int PesoBruto { get; set; }
        public int Desconto { get; set; }
        public int PesoLiquido { get; set; }
        public DateTime Data { get; set; }
        public string NomeDoLocalDeArmazenagem { get; set; }
        public string NomeDaVariedade { get; set; }
        public string NomeDaFazenda { get; set; }
        public string NomeDoMunicipio { get; set; }
        public int NumeroDoRomaneio { get; set; }
        public int NumeroDaNotaFiscalDoProdutor { get; set; }
        public decimal CustoDeRecepcao { get; set; }
        /// <summary>
        /// Grading readings are decimals, while the four sortimento counts below are whole numbers.
        /// </summary>
        public decimal Umidade { get; set; }
        public decimal PesoHectolitrico { get; set; }
        public decimal Germinados { get; set; }
        public decimal Germinacao { get; set; }
        public decimal Proteina { get; set; }
        public decimal Impurezas { get; set; }
        public decimal Ardidos { get; set; }
        public decimal Avariados { get; set; }
        public int PrimeiroSortimento { get; set; }
        public int SegundoSortimento { get; set; }
        public int TerceiroSortimento { get; set; }
        public int QuartoSortimento { get; set; }
        public RomaneioDeEntradaDTO Romaneio { get; set; }
    }
}
