// Framework: decimals read from cell values and written with a format.
using System;
using System.Globalization;

namespace Infra.TypeExtension
{
    public static class MyDecimal
    {
        public static decimal ToDecimal(object valor) => Convert.ToDecimal(valor, CultureInfo.CurrentCulture);

        public static string Formatted(decimal valor, string formato) => valor.ToString(formato, CultureInfo.CurrentCulture);
    }
}
