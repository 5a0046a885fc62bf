// Stand-in for the server's finance service: payment authorizations of freights (kept in the table "fretes", whose change log screen 13's Log shows), closing and reopening the slips' freight.
using System;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;
using Domain.exception;

namespace WebserviceClients.Services
{
    public static partial class Financeiro
    {
        /// <summary>Stores the authorization (it gets its id) and closes the freight of each slip it pays on the authorization's date.</summary>
        public static int AutorizaPagamentoDeServicos(string sessionId, AutorizacaoDePagamentoDeServicosDTO autorizacao)
        {
            Servidor.Usuario(sessionId);
            var romaneios = Servidor.Tabela<Romaneio>("romaneios").Where(r => autorizacao.IdsOrigens.Contains(r.Id)).ToList();
            if (romaneios.Count != autorizacao.IdsOrigens.Count) throw new ValidacaoException("Carga não encontrada!");
            if (romaneios.Any(r => r.IdAutorizacaoDePagamentoDoFrete.HasValue)) throw new ValidacaoException("Frete com pagamento já autorizado!");
            if (autorizacao.Parcelas.Sum(p => p.Valor) != autorizacao.ValorAutorizado) throw new ValidacaoException("A soma das parcelas difere do valor autorizado!");
            autorizacao.Id = 0;
            Servidor.Salva(sessionId, "fretes", autorizacao);
            foreach (var r in romaneios)
            {
                var romaneio = Servidor.Copia(r);
                romaneio.DataFechamentoFrete = autorizacao.Data;
                romaneio.IdAutorizacaoDePagamentoDoFrete = autorizacao.Id;
                Servidor.Salva(sessionId, "romaneios", romaneio);
            }
            return autorizacao.Id;
        }

        /// <summary>Deletes the authorization (and so its accounts payable) and reopens the freight of its slips.</summary>
        public static void CancelaAutorizacaoDePagamentoDeServicos(string sessionId, int idAutorizacao)
        {
            Servidor.Exclui<AutorizacaoDePagamentoDeServicosDTO>(sessionId, "fretes", idAutorizacao);
            foreach (var r in Servidor.Tabela<Romaneio>("romaneios").Where(r => r.IdAutorizacaoDePagamentoDoFrete == idAutorizacao).ToList())
            {
                var romaneio = Servidor.Copia(r);
                romaneio.DataFechamentoFrete = null;
                romaneio.IdAutorizacaoDePagamentoDoFrete = null;
                Servidor.Salva(sessionId, "romaneios", romaneio);
            }
        }
    }
}
