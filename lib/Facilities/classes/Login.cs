// Framework: the signed-in user's session, permitted operations and preferences (kept per user by the server).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Constants;
using WebserviceClients.Services;

namespace Facilities.classes
{
    /// <summary>
    /// Before Entra the operation list and the preferences are empty, so PodeAcessar answers false
    /// and every preference gives its default.
    /// </summary>
    public static class Login
    {
        private static Dictionary<string, string> preferencias = new Dictionary<string, string>();
        private static List<WebserviceClients.OperacaoDoServidor> operacoes = new List<WebserviceClients.OperacaoDoServidor>();

        public static string SessionId { get; private set; }
        public static string Usuario { get; private set; }

        /// <summary>Opens the session for the user and loads what that user may do and the saved preferences.</summary>
        public static void Entra(string usuario)
        {
            // The session id comes first because both calls that follow need it.
            SessionId = Seguranca.AbreSessao(usuario);
            Usuario = usuario;
            operacoes = Seguranca.ListaOperacoesPermitidas(SessionId);
            preferencias = Ferramentas.ConsultaPreferencias(SessionId);
        }

        public static bool PodeAcessar(int numeroDaOperacao) => operacoes.Any(o => o.Numero == numeroDaOperacao);

        /// <summary>
        /// Names match ignoring case.
        /// </summary>
        public static bool PodeAcessar(string nomeDaOperacao) => operacoes.Any(o => string.Equals(o.Nome, nomeDaOperacao, StringComparison.OrdinalIgnoreCase));

        public static bool PodeAcessar(OperacaoEnum operacao) => PodeAcessar((int)operacao);

        /// <summary>
        /// A missing key and a stored null both give padrao.
        /// </summary>
        public static string GetPreferencia(string chave, string padrao = null) => preferencias.TryGetValue(chave, out string valor) && valor != null ? valor : padrao;

        /// <summary>
        /// Called with only a key, this overload wins over the one with an optional default; the
        /// result turns into null or 0, depending on whether int? or int is expected.
        /// </summary>
        public static PreferenciaInteira GetPreferenciaAsInt(string chave) => new PreferenciaInteira(GetPreferenciaAsInt(chave, (int?)null));

        public static int GetPreferenciaAsInt(string chave, int padrao) => GetPreferenciaAsInt(chave, (int?)null) ?? padrao;

        /// <summary>
        /// Read with the invariant culture: "42" gives 42, while "", "4.2" or a missing key give
        /// padrao.
        /// </summary>
        public static int? GetPreferenciaAsInt(string chave, int? padrao = null) =>
            int.TryParse(GetPreferencia(chave), NumberStyles.Integer, CultureInfo.InvariantCulture, out int valor) ? valor : padrao;

        public static decimal GetPreferenciaAsDecimal(string chave, decimal padrao) =>
            decimal.TryParse(GetPreferencia(chave), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal valor) ? valor : padrao;

        public static DateTime GetPreferenciaAsDateTime(string chave, DateTime padrao) =>
            DateTime.TryParse(GetPreferencia(chave), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime valor) ? valor : padrao;

        /// <summary>
        /// Comma-separated: "3,,7" gives [3, 7]; an entry that is not an integer makes int.Parse
        /// throw.
        /// </summary>
        public static List<int> GetPreferenciaAsIntList(string chave, List<int> padrao) =>
            GetPreferencia(chave) == null ? padrao : GetPreferencia(chave).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();

        public static void SetPreferencia(string chave, object valor)
        {
            // Lists are joined with commas to match GetPreferenciaAsIntList, and formattable
            // values are written in the invariant culture so the invariant readers above read them
            // back: 1.5m is stored as "1.5".
            string texto = valor is IEnumerable<int> lista ? string.Join(",", lista)
                : valor is IFormattable formatavel ? formatavel.ToString(null, CultureInfo.InvariantCulture)
                : valor?.ToString();
            // The local copy changes before the server call, so it already holds the new value if
            // that call throws.
            preferencias[chave] = texto;
            Ferramentas.SalvaPreferencia(SessionId, chave, texto);
        }
    }
}
