// Framework: conversions of the texts read from files and typed in boxes (numbers, dates, times).
using System;
using System.Globalization;
using System.Linq;

namespace Infra.TypeExtension
{
    public static class StringExtensions
    {
        private static readonly CultureInfo brasil = new CultureInfo("pt-BR");

        public static string Left(this string texto, int tamanho) => texto == null ? null : texto.Length <= tamanho ? texto : texto.Substring(0, tamanho);

        public static int ToInt(this string texto) => int.Parse(texto.Trim(), NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

        /// <summary>The digits of a CNPJ (14) or CPF (11) with their punctuation; any other text as it is.</summary>
        public static string FormataCnpjCpf(this string texto)
        {
            string d = new string((texto ?? "").Where(char.IsDigit).ToArray());
            if (d.Length == 14) return $"{d.Substring(0, 2)}.{d.Substring(2, 3)}.{d.Substring(5, 3)}/{d.Substring(8, 4)}-{d.Substring(12)}";
            if (d.Length == 11) return $"{d.Substring(0, 3)}.{d.Substring(3, 3)}.{d.Substring(6, 3)}-{d.Substring(9)}";
            return texto;
        }

        /// <summary>A date typed as "dd/MM/yyyy", "dd/MM/yy" or digits only ("ddMMyyyy", "ddMMyy").</summary>
        public static DateTime FormatAndParse(this string texto)
        {
            string t = texto.Trim();
            string digitos = new string(t.Where(char.IsDigit).ToArray());
            if (!t.Contains("/") && (digitos.Length == 8 || digitos.Length == 6))
                t = digitos.Substring(0, 2) + "/" + digitos.Substring(2, 2) + "/" + digitos.Substring(4);
            return DateTime.ParseExact(t, new[] { "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yy", "d/M/yy" }, brasil, DateTimeStyles.None);
        }

        /// <summary>A time typed as "HH:mm" or "HHmm"; an empty text is midnight.</summary>
        public static TimeSpan ToTimeSpan(this string texto)
        {
            string t = (texto ?? "").Trim();
            if (t.Length == 0) return TimeSpan.Zero;
            if (!t.Contains(":") && t.Length == 4) t = t.Substring(0, 2) + ":" + t.Substring(2);
            return TimeSpan.ParseExact(t, new[] { @"hh\:mm", @"h\:mm" }, CultureInfo.InvariantCulture);
        }
    }
}
