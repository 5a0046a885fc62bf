// Framework: integers read from cell values and written with a format.
using System;
using System.Globalization;

namespace Infra.TypeExtension
{
    public static class MyInteger
    {
        public static int ToInt(object valor) => Convert.ToInt32(valor, CultureInfo.CurrentCulture);

        public static string Formatted(int valor, string formato) => valor.ToString(formato, CultureInfo.CurrentCulture);
    }
}
