// Framework: reads a date written as dd/MM/yyyy (optionally with the time), yyyy-MM-dd or ddMMyyyy.
using System;
using System.Globalization;

namespace Infra.TypeExtension
{
    public static class MyDate
    {
        private static readonly string[] formatos = { "dd/MM/yyyy", "dd/MM/yyyy HH:mm", "dd/MM/yyyy HH:mm:ss", "d/M/yyyy", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "ddMMyyyy" };

        public static DateTime ToDateTime(object valor) => valor is DateTime d ? d : Convert.ToDateTime(valor, CultureInfo.CurrentCulture);

        public static DateTime? FromString(string texto) =>
            DateTime.TryParseExact((texto ?? "").Trim(), formatos, CultureInfo.InvariantCulture, DateTimeStyles.None, out var data) ? data : (DateTime?)null;
    }
}
