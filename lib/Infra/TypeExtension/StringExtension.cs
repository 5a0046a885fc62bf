// Framework: conversions of the texts read from files and typed in boxes.
using System;
using System.Globalization;

namespace Infra.TypeExtension
{
    public static class StringExtension
    {
        public static string Left(this string texto, int tamanho) => texto == null ? null : texto.Length <= tamanho ? texto : texto.Substring(0, tamanho);

        public static int ToInt(this string texto) => int.Parse(texto.Trim(), NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
    }
}
