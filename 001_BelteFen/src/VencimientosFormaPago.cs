using System;
using System.Collections.Generic;
using System.Linq;

namespace BelteFen
{
    /// <summary>
    /// The due dates a payment method gives a document, shared by both programs: as many as the
    /// method says (one without a method), each a share of the total and a date.
    /// </summary>
    public static class VencimientosFormaPago
    {
        /// <summary>
        /// The amount of each due date: equal shares (Importes_proporcionales, or no percentages), or
        /// the percentage of each; the last one takes the rounding remainder, so they always add up to
        /// the total. A zero total gives none.
        /// </summary>
        public static List<decimal> Importes(decimal total, Formas_de_pagoDto fp)
        {
            var res = new List<decimal>();
            if (total == 0)
                return res;
            byte numero = fp?.Numero_vencimientos > 0 ? fp.Numero_vencimientos.Value : (byte)1;
            decimal sumaPc = 0;
            for (byte i = 1; i <= numero; i++)
                sumaPc += fp == null ? 0 : Porcentaje(fp, i);
            bool repartoIgual = fp == null || fp.Importes_proporcionales == true || sumaPc == 0;

            decimal acumulado = 0;
            for (byte i = 1; i <= numero; i++)
            {
                decimal importe = i == numero
                    ? total - acumulado
                    : Math.Round(repartoIgual ? total / numero : total * Porcentaje(fp, i) / 100m, 2);
                acumulado += importe;
                res.Add(importe);
            }
            return res;
        }

        /// <summary>
        /// Document date plus the days of due date numero (Venc1..Venc12; when one is missing, the
        /// first one plus the cadence for each further due date), in months when Dias_meses is 1;
        /// then the end of the month when the method says so; then, unless No_dias_cli_prov, the
        /// next of the party's payment days (diasPago; null without a party).
        /// </summary>
        public static DateTime Fecha(DateTime fechaDocumento, Formas_de_pagoDto fp, byte?[] diasPago, byte numero)
        {
            DateTime fecha = fechaDocumento.Date;
            if (fp == null)
                return fecha;
            int dias = Dias(fp, numero) ?? (fp.Venc1 ?? 0) + (int)Math.Round((fp.Cadencia_vencimientos ?? 0) * (numero - 1));
            fecha = fp.Dias_meses == 1 ? fecha.AddMonths(dias) : fecha.AddDays(dias);
            if (fp.Vencimientos_final_mes == true || (numero == 1 && fp.Venc_1_final_mes == true))
                fecha = new DateTime(fecha.Year, fecha.Month, DateTime.DaysInMonth(fecha.Year, fecha.Month));
            if (fp.No_dias_cli_prov != true && diasPago != null)
                fecha = SiguienteDiaPago(fecha, diasPago);
            return fecha;
        }

        /// <summary>
        /// First date on or after fecha that falls on one of the payment days (1..31; a day past the
        /// end of a month counts as its last day). Without payment days, fecha itself.
        /// </summary>
        private static DateTime SiguienteDiaPago(DateTime fecha, byte?[] diasPago)
        {
            var dias = diasPago.Where(d => d >= 1 && d <= 31).Select(d => (int)d.Value).ToList();
            if (dias.Count == 0)
                return fecha;
            for (int mes = 0; mes < 2; mes++)
            {
                DateTime primero = new DateTime(fecha.Year, fecha.Month, 1).AddMonths(mes);
                int ultimo = DateTime.DaysInMonth(primero.Year, primero.Month);
                DateTime? mejor = null;
                foreach (int d in dias)
                {
                    DateTime candidato = primero.AddDays(Math.Min(d, ultimo) - 1);
                    if (candidato >= fecha && (mejor == null || candidato < mejor))
                        mejor = candidato;
                }
                if (mejor != null)
                    return mejor.Value;
            }
            return fecha;
        }

        private static short? Dias(Formas_de_pagoDto fp, byte numVenc) => numVenc switch
        {
            1 => fp.Venc1, 2 => fp.Venc2, 3 => fp.Venc3, 4 => fp.Venc4, 5 => fp.Venc5, 6 => fp.Venc6,
            7 => fp.Venc7, 8 => fp.Venc8, 9 => fp.Venc9, 10 => fp.Venc10, 11 => fp.Venc11, 12 => fp.Venc12,
            _ => null
        };

        private static decimal Porcentaje(Formas_de_pagoDto fp, byte numVenc) => (numVenc switch
        {
            1 => fp.Venc1_pc, 2 => fp.Venc2_pc, 3 => fp.Venc3_pc, 4 => fp.Venc4_pc, 5 => fp.Venc5_pc, 6 => fp.Venc6_pc,
            7 => fp.Venc7_pc, 8 => fp.Venc8_pc, 9 => fp.Venc9_pc, 10 => fp.Venc10_pc, 11 => fp.Venc11_pc, 12 => fp.Venc12_pc,
            _ => null
        }) ?? 0;
    }
}
