// Stand-in for the server's management accounting service: business units, advance accounts and the entries posted from cargo slips.
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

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
    }
}
