// Framework: a field (talhão) planted with a culture in a crop year and harvest.

namespace Domain.entity
{
    /// <summary>
    /// One field (talhão) in a given crop year. The company, culture and variety names are stored
    /// next to their ids for display.
    /// </summary>
    public class Lavoura
    {
        public int Id { get; set; }
        public int IdEmpresa { get; set; }
        public string NomeDaEmpresa { get; set; }
        public int IdAnoAgricola { get; set; }
        public string Safra { get; set; }
        public int IdFazenda { get; set; }
        public int IdCultura { get; set; }
        public string NomeDaCultura { get; set; }
        public string NomeDaVariedade { get; set; }
        public string CodigoDoTalhao { get; set; }
        public string NomeDoTalhao { get; set; }
        public decimal Area { get; set; }
        public string UnidadeDeArea { get; set; }
        public bool Situacao { get; set; }
        /// <summary>
        /// Joins code, field name and variety with " - ". For code "T01", name "Norte" and variety
        /// "V1" this gives "T01 - Norte - V1". A null part leaves an empty slot between the dashes.
        /// </summary>
        public string Caption => $"{CodigoDoTalhao} - {NomeDoTalhao} - {NomeDaVariedade}";
    }
}
