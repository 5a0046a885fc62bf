// Framework: rounding helpers for decimals.
using System;

namespace Infra.TypeExtension
{
    public static class DecimalExtension
    {
        public static decimal RoundToHalfPoint(this decimal valor) => Math.Round(valor * 2, MidpointRounding.AwayFromZero) / 2;
    }
}
