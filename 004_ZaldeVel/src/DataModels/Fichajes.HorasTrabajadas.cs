using System;

namespace ZaldeVel.DataModels
{
    public partial class Fichajes
    {
        public Fichajes()
        {
        }

        public Double? HorasTrabajadas
        {
            get
            {
                // Null when either Fecha_entrada or Fecha_salida is null, because lifted DateTime
                // subtraction yields a null TimeSpan. The result is negative if the exit precedes
                // the entry.
                TimeSpan? diff = this.Fecha_salida - this.Fecha_entrada;
                if (diff == null)
                {
                    return null;
                }
                // TotalHours keeps the fraction, so 08:00 to 16:30 gives 8.5.
                return diff.Value.TotalHours;
            }
        }

        public string? HorasTrabajadasText
        {
            get
            {
                // Both the exit and the entry are checked before the cast below.
                if (this.Fecha_salida == null || this.Fecha_entrada == null)
                {
                    return "";
                }
                TimeSpan ts = (TimeSpan)(this.Fecha_salida - this.Fecha_entrada);
                // Hours is the hour component, not the total, so spans of 24 hours or more wrap. A
                // 26h15m span prints "02:15". Negative spans give strings such as "0-3".
                return HorasMinToString(ts.Hours) + ":" + HorasMinToString(ts.Minutes);

            }
        }

        /// <summary>
        /// Añade un 0 si los minutos o las horas son inferiores a 10
        /// </summary>
        /// <param name="hora"></param>
        /// <returns></returns>
        private string HorasMinToString(int hora)
        {
            string horaString = "";

            // Negative values also take the leading zero, so -3 becomes "0-3".
            if (hora < 10)
            {
                horaString = "0" + hora;
            }
            else
            {
                horaString = hora.ToString();
            }

            return horaString;

        }
    }
}
