// Framework: small helpers of the report library.
using System;
using System.ComponentModel;
using System.Reflection;

namespace AlsaRel.Infra
{
    public static class Utils
    {
        /// <summary>The enum value's Description attribute, or its name when it has none.</summary>
        public static string GetEnumItemLabel(Enum valor) =>
            valor.GetType().GetField(valor.ToString())?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? valor.ToString();
    }
}
