using System.Collections.Generic;
using System.Linq;

namespace BelteFen
{
    /// <summary>Sharing of an amount among distribution percentages.</summary>
    public static class RepartosCalculo
    {
        /// <summary>
        /// The part of importe of each percentage, rounded to cents; the last part takes what rounding
        /// leaves, so the parts add up to importe when the percentages add up to 100.
        /// </summary>
        public static decimal[] CalcularImportes(decimal importe, List<decimal> porcentajes)
        {
            var partes = new decimal[porcentajes?.Count ?? 0];
            if (partes.Length == 0)
                return partes;
            decimal repartido = 0m;
            for (int i = 0; i < partes.Length - 1; i++)
            {
                partes[i] = System.Math.Round(importe * porcentajes[i] / 100m, 2, System.MidpointRounding.AwayFromZero);
                repartido += partes[i];
            }
            decimal ultimo = System.Math.Round(importe * porcentajes[partes.Length - 1] / 100m, 2, System.MidpointRounding.AwayFromZero);
            partes[partes.Length - 1] = porcentajes.Sum() == 100m ? importe - repartido : ultimo;
            return partes;
        }
    }
}
