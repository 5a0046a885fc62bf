// Stand-in for the server's grain service: classification tables, drivers and destinations kept in the store.
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static partial class Graos
    {
        public static List<TabelaDeClassificacaoDeGraosDTO> ListaTabelasDeClassificacaoDeGraos(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<TabelaDeClassificacaoDeGraosDTO>("tabelasDeClassificacao"));
        }
    }
}
