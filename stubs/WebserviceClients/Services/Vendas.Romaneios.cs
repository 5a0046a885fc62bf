// Stand-in for the server's sales service: the grain sales contracts and what was delivered on them.
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;
using Domain.exception;

namespace WebserviceClients.Services
{
    public static partial class Vendas
    {
        public static List<ContratoDTO> ListaContratos(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<ContratoDTO>("contratos"));
        }

        public static ContratoDTO ConsultaContrato(string sessionId, int id)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<ContratoDTO>("contratos").FirstOrDefault(c => c.Id == id)) ?? throw new ValidacaoException($"Contrato {id} não encontrado!");
        }

        /// <summary>The final destination weight (kg) of the slips delivered on the contract.</summary>
        public static int ConsultaQuantidadeEntregue(string sessionId, int idContrato)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Tabela<Romaneio>("romaneios").Where(r => r.IdContrato == idContrato).Sum(r => r.PesoLiquidoFinalDestino);
        }
    }
}
