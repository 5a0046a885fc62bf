// Stand-in for the server's report of loads per field: the stored slips harvested from the fields (lavouras) of a culture in a crop year.
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;

namespace WebserviceClients.Services
{
    public static partial class Graos
    {
        public static CargasPorLavouraDTO CargasPorLavoura(string sessionId, int idCultura, int idAnoAgricola)
        {
            Servidor.Usuario(sessionId);
            var fazendas = Servidor.Tabela<Fazenda>("fazendas");
            var empresas = Servidor.Tabela<EmpresaDTO>("empresas");
            var lavouras = Servidor.Tabela<Lavoura>("lavouras")
                .Where(l => l.IdCultura == idCultura && l.IdAnoAgricola == idAnoAgricola).ToDictionary(l => l.Id);
            var cargas = from r in Romaneios()
                         where r.IdAnoAgricola == idAnoAgricola && r.IdLavoura.HasValue && lavouras.ContainsKey(r.IdLavoura.Value)
                         let lavoura = lavouras[r.IdLavoura.Value]
                         let pesoLiquido = r.PesoLiquidoDestino
                         orderby r.DataDaEntrada, r.Id
                         select new CargasPorLavouraDTO.Carga
                         {
                             IdDocumento = r.Id,
                             TipoDeDocumento = "ROMANEIO",
                             NomeDaEmpresa = empresas.FirstOrDefault(e => e.Id == r.IdEmpresa)?.Nome,
                             Safra = r.Safra,
                             NumeroRomaneio = r.Id,
                             NotaFiscal = r.NumeroNotaFiscalDestino,
                             Data = r.DataDaEntrada,
                             PlacaDoVeiculo = r.PlacaDoVeiculo1,
                             NomeDoMotorista = r.NomeDoMotorista,
                             Fazenda = fazendas.FirstOrDefault(f => f.Id == lavoura.IdFazenda)?.Nome,
                             Talhao = lavoura.CodigoDoTalhao,
                             Variedade = lavoura.NomeDaVariedade,
                             Area = lavoura.Area,
                             Destino = r.NomeDoLocalDeDestino ?? r.NomeDoLocalDeArmazenagem,
                             PesoLiquido = pesoLiquido,
                             PesoDescontado = pesoLiquido - r.PesoLiquidoFinalDestino,
                             PesoLimpoSeco = r.PesoLiquidoFinalDestino
                         };
            return new CargasPorLavouraDTO { IdCultura = idCultura, IdAnoAgricola = idAnoAgricola, Cargas = cargas.ToList() };
        }
    }
}
