// Framework: the report of truck loads per field for a culture and crop year, as the server returns it.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class CargasPorLavouraDTO
    {
        public int IdCultura { get; set; }
        public int IdAnoAgricola { get; set; }
        public List<Carga> Cargas { get; set; } = new List<Carga>();

        public class Carga
        {
            public int? IdDocumento { get; set; }
            public string TipoDeDocumento { get; set; }
            public string NomeDaEmpresa { get; set; }
            public string Safra { get; set; }
            public int? NumeroRomaneio { get; set; }
            public string NotaFiscal { get; set; }
            public DateTime? Data { get; set; }
            public string PlacaDoVeiculo { get; set; }
            public string NomeDoMotorista { get; set; }
            public string Fazenda { get; set; }
            public string Talhao { get; set; }
            public string Variedade { get; set; }
            public decimal? Area { get; set; }
            public string Destino { get; set; }
            public int? PesoLiquido { get; set; }
            public int? PesoDescontado { get; set; }
            public int? PesoLimpoSeco { get; set; }
        }
    }
}
