// Stand-in for the server's management accounting service: business units, advance accounts and the entries posted from cargo slips and their freights.
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;

namespace WebserviceClients.Services
{
    public static partial class ContabilidadeGerencial
    {
        /// <summary>The analytic accounts of advances (codes under 1.1.4, "adiantamentos").</summary>
        public static List<ContaContabilDTO> ListaContasDeAdiantamento(string sessionId) =>
            ListaContasContabeis(sessionId).Where(c => c.Analitica && c.Codigo.StartsWith("1.1.4")).ToList();

        /// <summary>The entry posted from a record ("Romaneio", "FreteDeGraos"...), with the account and cost centre names; null when there is none.</summary>
        public static LancamentoContabilDTO ConsultaLancamentoContabilPorOrigem(string sessionId, string origem, int idOrigem)
        {
            Servidor.Usuario(sessionId);
            var lancamento = Servidor.Copia(Servidor.Tabela<LancamentoContabilDTO>("lancamentosContabeis").FirstOrDefault(l => l.Origem == origem && l.IdOrigem == idOrigem));
            if (lancamento == null) return null;
            var contas = Servidor.Tabela<ContaContabilDTO>("contasContabeis");
            var centros = Servidor.Tabela<CentroDeCustosDTO>("centrosDeCustos");
            foreach (var partida in lancamento.Partidas)
            {
                partida.NomeDaContaContabil = contas.FirstOrDefault(c => c.Id == partida.IdContaContabil)?.Caption;
                partida.NomeDoCentroDeCustos = centros.FirstOrDefault(c => c.Id == partida.IdCentroDeCustos)?.Nome;
            }
            return lancamento;
        }

        public static LancamentoContabilDTO SalvaLancamentoContabil(string sessionId, LancamentoContabilDTO lancamento) =>
            Servidor.Salva(sessionId, "lancamentosContabeis", lancamento);

        /// <summary>
        /// Writes (or replaces) the freight entry of a saved slip that books its freight: the slip's freight debits and the carrier's
        /// credit (on the suppliers' account of the parameters) for the net freight; a slip that no longer books one loses it.
        /// </summary>
        internal static void ContabilizaFrete(string sessionId, Romaneio romaneio)
        {
            var anterior = Servidor.Tabela<LancamentoContabilDTO>("lancamentosContabeis").FirstOrDefault(l => l.Origem == "FreteDeGraos" && l.IdOrigem == romaneio.Id);
            if (!romaneio.ContabilizarFreteSeHouver || romaneio.ValorLiquidoFrete <= 0)
            {
                if (anterior != null) Servidor.Exclui<LancamentoContabilDTO>(sessionId, "lancamentosContabeis", anterior.Id);
                return;
            }
            var transportadora = Servidor.Tabela<ClienteFornecedorDTO>("clientesFornecedores").FirstOrDefault(f => f.Id == romaneio.IdTransportadora);
            string nome = transportadora?.NomeFantasia ?? transportadora?.Nome ?? romaneio.NomeDaTransportadora;
            int contaDosFornecedores = int.Parse(Servidor.Tabela<ParametroDeSistemaDTO>("parametros").First(p => p.Nome == "ID_CONTA_CONTABIL_FORNECEDORES").Valor);
            var lancamento = new LancamentoContabilDTO
            {
                Id = anterior?.Id ?? 0,
                IdEmpresa = romaneio.IdEmpresa,
                Data = romaneio.DataDaSaida.Date,
                Historico = $"Frete {nome} - romaneio {romaneio.Id}",
                Origem = "FreteDeGraos",
                IdOrigem = romaneio.Id,
                Partidas = romaneio.DebitosDoFrete
                    .Select(d => new LancamentoContabilDTO.Partida { Tipo = "D", IdContaContabil = d.IdContaContabil, IdCentroDeCustos = d.IdCentroDeCustos, Valor = d.Valor, Historico = "Frete" })
                    .Concat(new[] { new LancamentoContabilDTO.Partida { Tipo = "C", IdContaContabil = contaDosFornecedores, Valor = romaneio.ValorLiquidoFrete, Historico = nome } })
                    .ToList()
            };
            for (int i = 0; i < lancamento.Partidas.Count; i++)
                lancamento.Partidas[i].Id = i + 1;
            SalvaLancamentoContabil(sessionId, lancamento);
        }
    }
}
