// Framework: decimal helpers.
using System;

namespace Infra.TypeExtension
{
    public static class DecimalExtensions
    {
        /// <summary>Rounds to the nearest half point: 12.24 gives 12.0, 12.25 gives 12.5, 12.76 gives 13.0.</summary>
        public static decimal RoundToHalfPoint(this decimal valor) => Math.Round(valor * 2, MidpointRounding.AwayFromZero) / 2;
    }
}
