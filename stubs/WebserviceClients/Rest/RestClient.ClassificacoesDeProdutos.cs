// Stand-in for the server's routes GraosAPI/ClassificacoesDeProdutos/*.
using DataTransfer.DTO;
using WebserviceClients.Services;

namespace WebserviceClients.Rest
{
    public static partial class RestClient
    {
        /// <summary>
        /// In this stub the list comes from an in-process call to Graos, not from the server.
        /// </summary>
        [Rota("GraosAPI/ClassificacoesDeProdutos/Lista")]
        private static ClassificacoesDeProdutosDTO listaClassificacoesDeProdutos(string sessionId, FiltroDeClassificacoesDeProdutosDTO filtro) =>
            Graos.ListaClassificacoesDeProdutos(sessionId, filtro);

        /// <summary>
        /// In this stub saving is an in-process Graos call as well, with no request to the server.
        /// </summary>
        [Rota("GraosAPI/ClassificacoesDeProdutos/SalvaClassificacao")]
        private static IdentificadorDTO salvaClassificacaoDeProduto(string sessionId, ClassificacaoDeProdutoDTO classificacao) =>
            Graos.SalvaClassificacaoDeProduto(sessionId, classificacao);
    }
}
