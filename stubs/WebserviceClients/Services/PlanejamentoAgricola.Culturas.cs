// Stand-in for the server's farm planning service (cultures and farms), over the store.
using System.Collections.Generic;
using DataTransfer.DTO;
using Domain.entity;

namespace WebserviceClients.Services
{
    public static partial class PlanejamentoAgricola
    {
        public static List<CulturaDTO> ListaCulturas(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<CulturaDTO>("culturas"));
        }

        public static List<Fazenda> ListaFazendas(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<Fazenda>("fazendas"));
        }
    }
}
