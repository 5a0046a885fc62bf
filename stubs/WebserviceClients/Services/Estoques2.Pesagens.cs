// Stand-in for the server's stock service (weighings and scales), over the store.
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using DataTransfer.Proxy;

namespace WebserviceClients.Services
{
    public static partial class Estoques2
    {
        /// <summary>The stored weighings with their scale's prefix joined.</summary>
        internal static List<PesagemDTO> Pesagens()
        {
            var balancas = Servidor.Tabela<BalancaProxy>("balancas");
            var pesagens = Servidor.Copia(Servidor.Tabela<PesagemDTO>("pesagens"));
            foreach (var p in pesagens) p.PrefixoDaBalanca = balancas.FirstOrDefault(b => b.Id == p.IdBalanca)?.Prefixo ?? p.PrefixoDaBalanca;
            return pesagens;
        }

        public static List<BalancaProxy> ListaBalancas(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<BalancaProxy>("balancas"));
        }

        public static PesagemDTO ConsultaPesagem(string sessionId, int id)
        {
            Servidor.Usuario(sessionId);
            return Pesagens().FirstOrDefault(p => p.Id == id);
        }

        /// <summary>The weighings no stored grading refers to.</summary>
        public static PesagemProxy[] ListaPesagensSemClassificacao(string sessionId)
        {
            Servidor.Usuario(sessionId);
            var classificadas = Servidor.Tabela<ClassificacaoDeProdutoDTO>("classificacoesDeProdutos").Where(c => c.IdPesagem.HasValue).Select(c => c.IdPesagem.Value).ToList();
            var culturas = Servidor.Tabela<CulturaDTO>("culturas");
            return Pesagens().Where(p => !classificadas.Contains(p.Id)).Select(p => new PesagemProxy
            {
                Id = p.Id, PrefixoDaBalanca = p.PrefixoDaBalanca, NumeroDoTicket = p.NumeroDoTicket, Operacao = p.Operacao,
                IdFazenda = p.IdFazenda, IdCultura = p.IdCultura, NomeDaCultura = culturas.FirstOrDefault(c => c.Id == p.IdCultura)?.Nome,
                PrimeiraPlaca = p.PrimeiraPlaca, PesoLiquido = p.PesoLiquido
            }).ToArray();
        }
    }
}
