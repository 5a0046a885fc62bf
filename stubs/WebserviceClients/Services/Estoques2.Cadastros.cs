// Stand-in for the server's stock service: stock items, units of measure and stock groups, kept in the store.
using System.Collections.Generic;
using DataTransfer.DTO;
using System.Linq;

namespace WebserviceClients.Services
{
    public static partial class Estoques2
    {
        public static List<ItemDeEstoqueDTO> ListaItensDeEstoque(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<ItemDeEstoqueDTO>("itensDeEstoque"));
        }

        public static List<UnidadeDeMedidaDTO> ListaUnidadesDeMedida(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<UnidadeDeMedidaDTO>("unidadesDeMedida"));
        }

        public static List<GrupoDeEstoqueDTO> ListaGruposDeEstoque(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<GrupoDeEstoqueDTO>("gruposDeEstoque"));
        }

        public static List<LocalDeArmazenagemDTO> ListaLocaisDeArmazenagem(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<LocalDeArmazenagemDTO>("locaisDeArmazenagem"));
        }

        public static List<LoteDeEstoqueDTO> ListaLotesDeEstoque(string sessionId, int idItemDeEstoque)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<LoteDeEstoqueDTO>("lotesDeEstoque").Where(l => l.IdItemDeEstoque == idItemDeEstoque).OrderBy(l => l.Numero).ToList());
        }

        /// <summary>Stores the lot; a number already used by another lot of the item is refused.</summary>
        public static LoteDeEstoqueDTO SalvaLoteDeEstoque(string sessionId, LoteDeEstoqueDTO lote)
        {
            Servidor.Usuario(sessionId);
            if (string.IsNullOrWhiteSpace(lote.Numero))
                throw new Domain.exception.ValidacaoException("Número do lote não informado!");
            if (Servidor.Tabela<LoteDeEstoqueDTO>("lotesDeEstoque").Any(l => l.IdItemDeEstoque == lote.IdItemDeEstoque && l.Numero == lote.Numero && l.Id != lote.Id))
                throw new Domain.exception.ValidacaoException($"Já existe um lote {lote.Numero} deste item!");
            return Servidor.Salva(sessionId, "lotesDeEstoque", lote);
        }

        /// <summary>The weighings of the item that no slip has taken yet (and the one of the slip itself).</summary>
        public static List<PesagemDTO> ListaPesagensDisponiveis(string sessionId, int idItemDeEstoque, int? idPesagemDoRomaneio)
        {
            Servidor.Usuario(sessionId);
            var usadas = Servidor.Tabela<Domain.entity.Romaneio>("romaneios").Where(r => r.IdPesagem != null).Select(r => r.IdPesagem.Value).ToList();
            return Servidor.Copia(Servidor.Tabela<PesagemDTO>("pesagens")
                .Where(p => p.IdItemDeEstoque == idItemDeEstoque && (!usadas.Contains(p.Id) || p.Id == idPesagemDoRomaneio))
                .OrderBy(p => p.PrefixoDaBalanca).ThenByDescending(p => p.NumeroDoTicket).ToList());
        }
    }
}
