// Framework: cache of the system parameters.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DataTransfer.DTO;
using Facilities.classes;
using WebserviceClients.Services;

namespace Facilities.Caches
{
    public class ParametroDeSistemaCache : CacheBase
    {
        private List<ParametroDeSistemaDTO> parametros = new List<ParametroDeSistemaDTO>();

        protected override void Carrega() => parametros = Ferramentas.ListaParametrosDeSistema(Login.SessionId);

        public string ValorDeParametro(string nome)
        {
            // Needed here because the field is read directly, not through a property that calls
            // Garante.
            Garante();
            // An unknown name gives null; with repeated names the first entry wins.
            return parametros.FirstOrDefault(p => p.Nome == nome)?.Valor;
        }

        /// <summary>
        /// Compared upper-cased, so "sim" or "true" give true; a missing parameter becomes "" and
        /// gives false, as does any other text.
        /// </summary>
        public bool ValorDeParametroAsBool(string nome) => new[] { "1", "S", "SIM", "TRUE" }.Contains((ValorDeParametro(nome) ?? "").ToUpperInvariant());

        /// <summary>
        /// Read with the invariant culture; a missing or unreadable value gives 0.
        /// </summary>
        public decimal ValorDeParametroAsDecimal(string nome) =>
            decimal.TryParse(ValorDeParametro(nome), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal valor) ? valor : 0;
    }
}
