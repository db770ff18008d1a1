namespace FuncionsControladorsNamespace
{
    /// <summary>Date bounds of the period endpoints of the controllers.</summary>
    public static class FuncionsControladors
    {
        /// <summary>
        /// Periodicity of the GetAllPagedByPeriod endpoints (sent in the route as a byte). Periods
        /// are calendar ones; a value with no member means the whole requested range.
        /// </summary>
        public enum periodicityEnum : byte
        {
            Diaria = 0,
            Semanal = 1,
            Mensual = 2,
            Trimestral = 3,
            Semestral = 4,
            Anual = 5
        }

        /// <summary>
        /// First day of period number periodNumber (1 = the period holding dataInici) of the
        /// given periodicity, counted from dataInici: with Mensual, 2 is the calendar month after
        /// the month of dataInici. The result never falls before dataInici. Numbers below 1 count as 1.
        /// </summary>
        public static DateTime GetDataInici(periodicityEnum periodicity, int periodNumber, DateTime dataInici, DateTime dataFinal)
        {
            DateTime? inici = IniciPeriode(periodicity, periodNumber, dataInici);
            if (inici == null) return dataInici;
            return inici.Value < dataInici ? dataInici : inici.Value;
        }

        /// <summary>
        /// Last day of period number periodNumber of the given periodicity (see GetDataInici).
        /// The result never falls after dataFinal.
        /// </summary>
        public static DateTime GetDataFinal(periodicityEnum periodicity, int periodNumber, DateTime dataInici, DateTime dataFinal)
        {
            DateTime? inici = IniciPeriode(periodicity, periodNumber, dataInici);
            if (inici == null) return dataFinal;
            DateTime final = SeguentPeriode(periodicity, inici.Value).AddDays(-1);
            return final > dataFinal ? dataFinal : final;
        }

        /// <summary>Start of the calendar period periodNumber counted from the one holding dataInici; null for an unknown periodicity.</summary>
        private static DateTime? IniciPeriode(periodicityEnum periodicity, int periodNumber, DateTime dataInici)
        {
            int desplazamiento = Math.Max(periodNumber, 1) - 1;
            DateTime dia = dataInici.Date;
            switch (periodicity)
            {
                case periodicityEnum.Diaria:
                    return dia.AddDays(desplazamiento);
                case periodicityEnum.Semanal:
                    // Weeks start on Monday.
                    return dia.AddDays(-(((int)dia.DayOfWeek + 6) % 7)).AddDays(7 * desplazamiento);
                case periodicityEnum.Mensual:
                    return new DateTime(dia.Year, dia.Month, 1).AddMonths(desplazamiento);
                case periodicityEnum.Trimestral:
                    return new DateTime(dia.Year, (dia.Month - 1) / 3 * 3 + 1, 1).AddMonths(3 * desplazamiento);
                case periodicityEnum.Semestral:
                    return new DateTime(dia.Year, (dia.Month - 1) / 6 * 6 + 1, 1).AddMonths(6 * desplazamiento);
                case periodicityEnum.Anual:
                    return new DateTime(dia.Year, 1, 1).AddYears(desplazamiento);
                default:
                    return null;
            }
        }

        private static DateTime SeguentPeriode(periodicityEnum periodicity, DateTime inici)
        {
            switch (periodicity)
            {
                case periodicityEnum.Diaria: return inici.AddDays(1);
                case periodicityEnum.Semanal: return inici.AddDays(7);
                case periodicityEnum.Mensual: return inici.AddMonths(1);
                case periodicityEnum.Trimestral: return inici.AddMonths(3);
                case periodicityEnum.Semestral: return inici.AddMonths(6);
                default: return inici.AddYears(1);
            }
        }
    }
}
