// Framework: the fields (lavouras) of one crop year, harvest and culture, as the entry slip editor offers them.
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class LavourasDoAnoSafraECulturaDTO
    {
        public int IdAnoAgricola { get; set; }
        public string Safra { get; set; }
        public int IdCultura { get; set; }
        public List<LavouraDTO> Lavouras { get; set; } = new List<LavouraDTO>();

        public class LavouraDTO
        {
            public int Id { get; set; }
            public int IdFazenda { get; set; }
            public string NomeDaFazenda { get; set; }
            public string CodigoDoTalhao { get; set; }
            public string NomeDoTalhao { get; set; }
            public string NomeDaVariedade { get; set; }
            public decimal Area { get; set; }
            public string Descricao => $"{NomeDaFazenda} - {CodigoDoTalhao} - {NomeDoTalhao} - {NomeDaVariedade}";
        }
    }
}
