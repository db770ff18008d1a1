using Globales;
using Globales.ClasesGlobales.Asientos;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

// Members of Asientos_cabeceraRepository that the service (005) calls.
namespace CalreNix
{
    /// <summary>A journal entry with its lines and their analytic distributions (the model has no association between them).</summary>
    [Serializable]
    public class AsientoLineasRepartos
    {
        public Asientos_cabecera Cabecera { get; set; }
        public List<Asientos_linea> Lineas { get; set; }
        public List<Asientos_reparto> Repartos { get; set; }
    }

    public partial class Asientos_cabeceraRepository
    {
        /// <summary>
        /// The entry of the financial year with the number; without a number, the first entry of
        /// the date. Null when there is none.
        /// </summary>
        public Asientos_cabecera Asientos_cabecera_GetByAsiento(short codigoEjercicio, DateTime fecha, short? codigoAsiento)
        {
            if (codigoAsiento.HasValue)
            {
                int numero = codigoAsiento.Value;
                return ObjectSet.FirstOrDefault(x => x.fk_ejercicio_contable == codigoEjercicio && x.numero_asiento == numero);
            }
            DateTime desde = fecha.Date, hasta = fecha.Date.AddDays(1);
            return ObjectSet.Where(x => x.fk_ejercicio_contable == codigoEjercicio && x.fecha >= desde && x.fecha < hasta)
                .OrderBy(x => x.numero_asiento).FirstOrDefault();
        }

        /// <summary>
        /// The next entry number of the company (the service sends its code; the entries and the
        /// financial years of the model have no company, the database is the company's): one more
        /// than the highest of the entries and of the last numbers the years record (ultimo_asiento).
        /// </summary>
        public int Asientos_cabeceraNextLastCodigoAsiento(short codigoEmpresa)
        {
            Entities contexto = (Entities)Context;
            int ultimo = ObjectSet.Select(x => (int?)x.numero_asiento).Max() ?? 0;
            int ultimoEjercicio = contexto.Asientos_ejercicio_contable.Select(x => (int?)x.ultimo_asiento).Max() ?? 0;
            return Math.Max(ultimo, ultimoEjercicio) + 1;
        }

        /// <summary>
        /// Statement of an account: the lines charged or credited to it in the period (dates of
        /// their entries), in entry order, with the running balance kept in Saldo (RecalculaSaldoCuenta).
        /// </summary>
        public List<Asientos_linea> Asientos_cabecera_GetExtracto(AsientosConsultaExtractoDTO condiciones)
        {
            Entities contexto = (Entities)Context;
            string cuenta = condiciones.Cuenta;
            DateTime? desde = condiciones.FechaInicio.HasValue ? Funciones.FechaConHoraMinima(condiciones.FechaInicio.Value) : (DateTime?)null;
            DateTime? hasta = condiciones.FechaFin.HasValue ? Funciones.FechaConHoraMaxima(condiciones.FechaFin.Value) : (DateTime?)null;
            return (from l in contexto.Asientos_linea
                    join c in contexto.Asientos_cabecera on l.fk_asientos_cabecera equals c.id
                    where (l.fk_cuenta_debe == cuenta || l.fk_cuenta_haber == cuenta)
                        && (desde == null || c.fecha >= desde) && (hasta == null || c.fecha <= hasta)
                    orderby c.fecha, c.numero_asiento, l.Num_linea
                    select l).ToList();
        }

        /// <summary>The entry with its lines and the distributions of its lines; null when there is none.</summary>
        public AsientoLineasRepartos Asientos_cabecera_GetByIdIncludesLineasRepartos(Guid id)
        {
            Entities contexto = (Entities)Context;
            Asientos_cabecera cabecera = ObjectSet.FirstOrDefault(x => x.id == id);
            if (cabecera == null) return null;
            List<Asientos_linea> lineas = contexto.Asientos_linea.Where(x => x.fk_asientos_cabecera == id).OrderBy(x => x.Num_linea).ToList();
            List<Guid> ids = lineas.Select(x => x.id).ToList();
            List<Asientos_reparto> repartos = contexto.Asientos_reparto.Where(x => ids.Contains(x.fk_linea)).ToList();
            return new AsientoLineasRepartos { Cabecera = cabecera, Lineas = lineas, Repartos = repartos };
        }

        /// <summary>
        /// Recomputes Saldo of each line of the account: its running balance (debit plus, credit
        /// minus) in entry order (date, entry number, line number).
        /// </summary>
        public ObjGlobal RecalculaSaldoCuenta(string cuenta)
        {
            ObjGlobal og = new ObjGlobal();
            try
            {
                using (var scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, TimeSpan.FromHours(1)))
                {
                    RecalculaSaldo(cuenta);
                    scope.Complete();
                }
                og.Estado = true;
            }
            catch (Exception ex)
            {
                og.Estado = false;
                og.Mensaje = ex.Message + "\r" + ex.InnerException?.Message;
                og.LiteralList.AddError(og.Mensaje);
            }
            return og;
        }

        /// <summary>Recomputes Saldo of the lines of every account that has lines (see RecalculaSaldoCuenta(string)).</summary>
        public ObjGlobal RecalculaSaldoCuenta()
        {
            ObjGlobal og = new ObjGlobal();
            try
            {
                Entities contexto = (Entities)Context;
                List<string> cuentas = contexto.Asientos_linea.Select(x => x.fk_cuenta_debe)
                    .Union(contexto.Asientos_linea.Select(x => x.fk_cuenta_haber))
                    .Where(x => x != null && x != "").Distinct().ToList();
                using (var scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, TimeSpan.FromHours(1)))
                {
                    foreach (string cuenta in cuentas)
                        RecalculaSaldo(cuenta);
                    scope.Complete();
                }
                og.Estado = true;
            }
            catch (Exception ex)
            {
                og.Estado = false;
                og.Mensaje = ex.Message + "\r" + ex.InnerException?.Message;
                og.LiteralList.AddError(og.Mensaje);
            }
            return og;
        }

        private void RecalculaSaldo(string cuenta)
        {
            const string sql = @"UPDATE L SET Saldo = X.Saldo
FROM Asientos_linea L INNER JOIN (
    SELECT L2.id, SUM((CASE WHEN L2.fk_cuenta_debe = @cuenta THEN L2.importe ELSE 0 END) - (CASE WHEN L2.fk_cuenta_haber = @cuenta THEN L2.importe ELSE 0 END))
        OVER (ORDER BY C.fecha, C.numero_asiento, L2.Num_linea ROWS UNBOUNDED PRECEDING) AS Saldo
    FROM Asientos_linea L2 INNER JOIN Asientos_cabecera C ON C.id = L2.fk_asientos_cabecera
    WHERE L2.fk_cuenta_debe = @cuenta OR L2.fk_cuenta_haber = @cuenta) X ON X.id = L.id";
            ((Entities)Context).ExecuteStoreCommand(sql, new SqlParameter("@cuenta", cuenta));
        }

        /// <summary>
        /// Balance of the account (debit minus credit) of the entries up to the end of the date;
        /// of all its entries without a date.
        /// </summary>
        public decimal GetSaldoCuenta(string cuenta, DateTime? fecha = null)
        {
            return SaldoCuentas((Entities)Context, new List<string> { cuenta }, fecha);
        }

        /// <summary>Debit minus credit of the accounts in the entries up to the end of the date (all without one).</summary>
        internal static decimal SaldoCuentas(Entities contexto, List<string> cuentas, DateTime? fecha)
        {
            DateTime? hasta = fecha.HasValue ? Funciones.FechaConHoraMaxima(fecha.Value) : (DateTime?)null;
            var lineas = from l in contexto.Asientos_linea
                         join c in contexto.Asientos_cabecera on l.fk_asientos_cabecera equals c.id
                         where (hasta == null || c.fecha <= hasta)
                         select l;
            decimal debe = lineas.Where(x => cuentas.Contains(x.fk_cuenta_debe)).Sum(x => (decimal?)x.importe) ?? 0;
            decimal haber = lineas.Where(x => cuentas.Contains(x.fk_cuenta_haber)).Sum(x => (decimal?)x.importe) ?? 0;
            return debe - haber;
        }
    }
}
