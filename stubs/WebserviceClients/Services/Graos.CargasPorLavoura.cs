// Stand-in for the server's report of loads per field: the stored slips harvested from the fields (lavouras) of a culture in a crop year.
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public class FazendaDoServidor
    {
        public int Id { get; set; }
        public string Nome { get; set; }
    }

    public class LavouraDoServidor
    {
        public int Id { get; set; }
        public int IdFazenda { get; set; }
        public int IdAnoAgricola { get; set; }
        public string Safra { get; set; }
        public int IdCultura { get; set; }
        public string Talhao { get; set; }
        public string Variedade { get; set; }
        public decimal Area { get; set; }
    }

    public static partial class Graos
    {
        public static CargasPorLavouraDTO CargasPorLavoura(string sessionId, int idCultura, int idAnoAgricola)
        {
            Servidor.Usuario(sessionId);
            var fazendas = Servidor.Tabela<FazendaDoServidor>("fazendas");
            var empresas = Servidor.Tabela<EmpresaDoServidor>("empresas");
            var lavouras = Servidor.Tabela<LavouraDoServidor>("lavouras")
                .Where(l => l.IdCultura == idCultura && l.IdAnoAgricola == idAnoAgricola).ToDictionary(l => l.Id);
            var cargas = from r in Romaneios()
                         where r.IdAnoAgricola == idAnoAgricola && r.IdLavoura.HasValue && lavouras.ContainsKey(r.IdLavoura.Value)
                         let lavoura = lavouras[r.IdLavoura.Value]
                         let pesoLiquido = r.PesoLiquidoDestino ?? r.PesoLiquidoFinalDestino
                         orderby r.DataDaEntrada ?? r.DataDaSaida, r.Id
                         select new CargasPorLavouraDTO.Carga
                         {
                             IdDocumento = r.Id,
                             TipoDeDocumento = "ROMANEIO",
                             NomeDaEmpresa = empresas.FirstOrDefault(e => e.Id == r.IdEmpresa)?.Nome,
                             Safra = r.Safra,
                             NumeroRomaneio = r.Id,
                             NotaFiscal = r.NotaFiscal,
                             Data = r.DataDaEntrada ?? r.DataDaSaida,
                             PlacaDoVeiculo = r.PlacaDoVeiculo,
                             NomeDoMotorista = r.NomeDoMotorista,
                             Fazenda = fazendas.FirstOrDefault(f => f.Id == lavoura.IdFazenda)?.Nome,
                             Talhao = lavoura.Talhao,
                             Variedade = lavoura.Variedade,
                             Area = lavoura.Area,
                             Destino = r.NomeDoLocalDeDestino ?? r.NomeDoLocalDeArmazenagem,
                             PesoLiquido = pesoLiquido,
                             PesoDescontado = pesoLiquido - r.PesoLiquidoFinalDestino,
                             PesoLimpoSeco = r.PesoLiquidoFinalDestino
                         };
            return new CargasPorLavouraDTO { IdCultura = idCultura, IdAnoAgricola = idAnoAgricola, Cargas = cargas.ToList() };
        }
    }

    public class EmpresaDoServidor
    {
        public int Id { get; set; }
        public string Nome { get; set; }
    }
}
