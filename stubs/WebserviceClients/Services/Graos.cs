// Stand-in for the server's grain service: reports and records computed from the stored cargo slips.
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;
using Domain.view;

namespace WebserviceClients.Services
{
    public static partial class Graos
    {
        /// <summary>The stored slips with the names (and the field's area) the server joins to them.</summary>
        internal static List<Romaneio> Romaneios()
        {
            var itens = Servidor.Tabela<ItemDeEstoqueDTO>("itensDeEstoque");
            var locais = Servidor.Tabela<LocalDeArmazenagemDTO>("locaisDeArmazenagem");
            var contratos = Servidor.Tabela<ContratoDTO>("contratos");
            var lavouras = Servidor.Tabela<Lavoura>("lavouras");
            var romaneios = Servidor.Copia(Servidor.Tabela<Romaneio>("romaneios"));
            foreach (var romaneio in romaneios)
            {
                romaneio.NomeDoItemDeEstoque = itens.FirstOrDefault(i => i.Id == romaneio.IdItemDeEstoque)?.Nome;
                romaneio.NomeDoLocalDeArmazenagem = locais.FirstOrDefault(l => l.Id == romaneio.IdLocalDeArmazenagem)?.Nome;
                romaneio.NumeroDoContrato = contratos.FirstOrDefault(c => c.Id == romaneio.IdContrato)?.Numero.ToString();
                romaneio.AreaDaLavoura = lavouras.FirstOrDefault(l => l.Id == romaneio.IdLavoura)?.Area ?? romaneio.AreaDaLavoura;
                romaneio.NomeDoLocalDeOrigem = romaneio.TipoDeOrigem == "ARMAZÉM"
                    ? locais.FirstOrDefault(l => l.Id == romaneio.IdLocalOrigem)?.Nome
                    : romaneio.NomeDaFazenda;
                if (romaneio.Finalidade == "ARMAZENAGEM")
                    romaneio.NomeDoLocalDeDestino = romaneio.NomeDoLocalDeArmazenagem;
            }
            return romaneios;
        }

        public static List<ViewMovimentacaoDeGraos> ListaMovimentacaoDeGraos(string sessionId, int idAnoAgricola, string safra)
        {
            Servidor.Usuario(sessionId);
            return Romaneios()
                .Where(r => r.IdAnoAgricola == idAnoAgricola && r.Safra == safra)
                .GroupBy(r => new { r.NomeDoItemDeEstoque, r.TipoDeOrigem, r.Finalidade, r.NomeDoLocalDeOrigem, r.NomeDoLocalDeDestino })
                .OrderBy(g => g.Key.NomeDoItemDeEstoque).ThenBy(g => g.Key.TipoDeOrigem).ThenBy(g => g.Key.Finalidade)
                .ThenBy(g => g.Key.NomeDoLocalDeOrigem).ThenBy(g => g.Key.NomeDoLocalDeDestino)
                .Select(g => new ViewMovimentacaoDeGraos
                {
                    IdAnoAgricola = idAnoAgricola,
                    Safra = safra,
                    NomeItemDeEstoque = g.Key.NomeDoItemDeEstoque,
                    TipoDeOrigem = g.Key.TipoDeOrigem,
                    Finalidade = g.Key.Finalidade,
                    LocalDeOrigem = g.Key.NomeDoLocalDeOrigem,
                    LocalDeDestino = g.Key.NomeDoLocalDeDestino,
                    PesoLiquidoFinalOrigem = g.Sum(r => r.PesoLiquidoFinalOrigem),
                    PesoLiquidoFinalDestino = g.Sum(r => r.PesoLiquidoFinalDestino)
                }).ToList();
        }
    }
}
