// Framework: reads the readings out of a Motomco moisture meter's export file (its printout, one page per reading).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Infra.Service
{
    /// <summary>
    /// A page starts at a line with "MOTOMCO" and holds "Rótulo: valor" lines (Data/Hora, Placa, Lote, Amostra, Produto,
    /// Umidade, Temperatura, Peso Hectolítrico, Impurezas, Avariados). A missing or unreadable value is read as null; a page
    /// without a readable date and hour is refused.
    /// </summary>
    public class AnalisadorMotomco
    {
        /// <summary>
        /// Dates and numbers are read with Brazilian rules: day before month and a comma as decimal
        /// separator.
        /// </summary>
        private static readonly CultureInfo brasil = new CultureInfo("pt-BR");

        /// <summary>
        /// Splits the file lines into pages. Form feeds are removed, lines trimmed and blank lines
        /// dropped; each line containing "MOTOMCO" in any case opens a new page and becomes its
        /// first line. Lines before the first such line have no page and are dropped, so a file
        /// without the marker yields an empty list.
        /// </summary>
        public List<List<string>> ExtraiPaginas(List<string> linhas)
        {
            var paginas = new List<List<string>>();
            foreach (var linha in linhas.Select(l => l.Replace("\f", "").Trim()).Where(l => l.Length > 0))
            {
                if (linha.IndexOf("MOTOMCO", StringComparison.OrdinalIgnoreCase) >= 0) paginas.Add(new List<string>());
                paginas.LastOrDefault()?.Add(linha);
            }
            return paginas;
        }

        public DateTime ExtraiDataEHora(List<string> pagina)
        {
            // Only the first line starting with "Data:" is used, and the hour must follow the date
            // on that same line as "Hora: hh:mm", seconds optional.
            var linha = pagina.FirstOrDefault(l => Regex.IsMatch(l, @"^Data\s*:", RegexOptions.IgnoreCase)) ?? "";
            var achado = Regex.Match(linha, @"(\d{2}/\d{2}/\d{4})\s+Hora\s*:\s*(\d{2}:\d{2}(:\d{2})?)", RegexOptions.IgnoreCase);
            // The error message quotes the date line and the page's first three lines so the
            // unreadable reading can be found in the file.
            if (!achado.Success || !DateTime.TryParseExact(achado.Groups[1].Value + " " + achado.Groups[2].Value,
                    new[] { "dd/MM/yyyy HH:mm:ss", "dd/MM/yyyy HH:mm" }, brasil, DateTimeStyles.None, out DateTime dataEHora))
                throw new FormatException($"Data e hora ilegíveis na determinação: \"{linha}\" ({string.Join(" | ", pagina.Take(3))}).");
            return dataEHora;
        }

        /// <summary>
        /// The plate is stored without hyphen and in upper case, so "abc-1234" becomes "ABC1234".
        /// </summary>
        public string ExtraiPlacaDoVeiculo(List<string> pagina) => texto(pagina, "Placa")?.Replace("-", "").ToUpperInvariant();

        public string ExtraiNumeroDoLote(List<string> pagina) => texto(pagina, "Lote");

        /// <summary>
        /// NumberStyles.None accepts digits only, so a sign, a space or a separator makes the
        /// sample number null.
        /// </summary>
        public int? ExtraiNumeroDaAmostra(List<string> pagina) => int.TryParse(texto(pagina, "Amostra"), NumberStyles.None, brasil, out int numero) ? numero : (int?)null;

        public string ExtraiNomeDoProduto(List<string> pagina) => texto(pagina, "Produto")?.ToUpperInvariant();

        public decimal? ExtraiUmidade(List<string> pagina) => numero(pagina, "Umidade");

        public decimal? ExtraiTemperatura(List<string> pagina) => numero(pagina, "Temperatura");

        /// <summary>
        /// The label is a regex alternation: the full label with or without the accented i, or just
        /// "PH".
        /// </summary>
        public decimal? ExtraiPesoHectolitrico(List<string> pagina) => numero(pagina, "Peso Hectol[ií]trico|PH");

        public decimal? ExtraiImpurezas(List<string> pagina) => numero(pagina, "Impurezas");

        public decimal? ExtraiAvariados(List<string> pagina) => numero(pagina, "Avariados");

        /// <summary>
        /// Returns the text after the colon on the first line that starts with the label (a regex
        /// fragment, case ignored) followed by optional spaces and a colon. An empty value gives
        /// null, and later lines with the same label are not tried.
        /// </summary>
        private static string texto(List<string> pagina, string rotulo)
        {
            foreach (var linha in pagina)
            {
                var achado = Regex.Match(linha, $@"^(?:{rotulo})\s*:\s*(.*)$", RegexOptions.IgnoreCase);
                if (achado.Success) return achado.Groups[1].Value.Trim() is string valor && valor.Length > 0 ? valor : null;
            }
            return null;
        }

        private static decimal? numero(List<string> pagina, string rotulo)
        {
            // Accepts an optional minus, digits and an optional comma part, followed by nothing
            // but an optional unit %, C or kg/hl at the end. For example "13,5 %" gives 13.5,
            // while "1.234,5" gives null because the dot may not follow the digits.
            var achado = Regex.Match(texto(pagina, rotulo) ?? "", @"^-?\d+(,\d+)?(?=\s*(%|C|kg/hl)?$)");
            return achado.Success ? decimal.Parse(achado.Value, NumberStyles.Number, brasil) : (decimal?)null;
        }
    }
}
