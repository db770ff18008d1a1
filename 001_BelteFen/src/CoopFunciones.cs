using System;

namespace BelteFen
{
    /// <summary>Ways of rounding an amount in CoopFunciones.Redondear.</summary>
    public enum RedondeoEnum
    {
        /// <summary>Half away from zero at the given decimals.</summary>
        RedondeoNormal = 0,
        /// <summary>Half away from zero to whole units of the last of the given decimals.</summary>
        UNIDADES = 1
    }
}

namespace SolrelorFunciones
{
    public static partial class CoopFunciones
    {
        /// <summary>
        /// Rounds value to the given decimals, half away from zero: 2.345 at 2 gives 2.35,
        /// -2.345 gives -2.35.
        /// </summary>
        public static decimal Redondear(BelteFen.RedondeoEnum tipo, decimal value, int decimales)
        {
            // Both kinds round at the last of the given decimals.
            return Math.Round(value, decimales, MidpointRounding.AwayFromZero);
        }
    }
}
