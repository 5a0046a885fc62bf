// Framework: text helpers of the reports.
using System.Globalization;

namespace Infra.TypeExtension
{
    public static class MyString
    {
        /// <summary>The text with its first letter upper case and the rest lower case.</summary>
        public static string Capitalize(string texto) =>
            string.IsNullOrEmpty(texto) ? texto : char.ToUpper(texto[0], CultureInfo.CurrentCulture) + texto.Substring(1).ToLower(CultureInfo.CurrentCulture);
    }
}
