// Stand-in for the server's finance service: the advances paid to carriers and drivers.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static partial class Financeiro
    {
        /// <summary>The advances still open of a supplier (carrier) or of a driver, by name.</summary>
        public static List<AdiantamentoDTO> ListaAdiantamentos(string sessionId, int? idFornecedor, string nomeDoMotorista)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<AdiantamentoDTO>("adiantamentos")
                .Where(a => a.Saldo > 0 && (idFornecedor == null || a.IdFornecedor == idFornecedor)
                    && (nomeDoMotorista == null || string.Equals(a.NomeDoMotorista, nomeDoMotorista, StringComparison.OrdinalIgnoreCase)))
                .OrderBy(a => a.Data).ToList());
        }
    }
}
