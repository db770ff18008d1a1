using Globales;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

// Members of Asientos_lineaRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Asientos_lineaRepository
    {
        /// <summary>
        /// Balance (debit minus credit) up to the end of the date of the ledger accounts of the
        /// company's bank accounts (Cuentas_banco_empresa.Fk_cuenta_contable).
        /// </summary>
        public decimal Asientos_Linea_GetSaldoBancosHastaFecha(DateTime fecha)
        {
            Entities contexto = (Entities)Context;
            List<string> cuentas = contexto.Cuentas_banco_empresa.Where(x => x.Fk_cuenta_contable != null)
                .Select(x => x.Fk_cuenta_contable).Distinct().ToList();
            if (!cuentas.Any()) return 0;
            return Asientos_cabeceraRepository.SaldoCuentas(contexto, cuentas, fecha);
        }

        /// <summary>Saves the line and its counterpart line, as their change trackers record, in one transaction.</summary>
        public ClsEstado<Asientos_linea> Asientos_linea_Update_Contrapartida(Asientos_linea Entitat, Asientos_linea Contrapartida)
        {
            ClsEstado<Asientos_linea> resultado = new ClsEstado<Asientos_linea>();
            Entities contexto = (Entities)Context;
            try
            {
                using (var scope = new System.Transactions.TransactionScope())
                {
                    contexto.Asientos_linea.ApplyChanges(Entitat);
                    if (Contrapartida != null)
                        contexto.Asientos_linea.ApplyChanges(Contrapartida);
                    contexto.SaveChanges();
                    scope.Complete();
                }
                resultado.Tag = Entitat;
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.AddException(ex);
            }
            return resultado;
        }

        /// <summary>
        /// The balance sheet: for each account with movements, its debit, credit and balance in
        /// the detail period and its balance in the accumulated period (dates of the entries).
        /// </summary>
        public List<LineaBalance> Asientos_Lineas_GetBalance(DateTime fechaInicioDetalle, DateTime fechaFinDetalle, DateTime fechaInicioAcumulado, DateTime fechaFinAcumulado)
        {
            const string sql = @"SELECT M.Cuenta, ISNULL(CC.Descripcion, '') AS Descripcion,
    CAST(ISNULL(SUM(CASE WHEN M.Fecha BETWEEN @inicioDetalle AND @finDetalle THEN M.Debe ELSE 0 END), 0) AS decimal(18,2)) AS Debe,
    CAST(ISNULL(SUM(CASE WHEN M.Fecha BETWEEN @inicioDetalle AND @finDetalle THEN M.Haber ELSE 0 END), 0) AS decimal(18,2)) AS Haber,
    CAST(ISNULL(SUM(CASE WHEN M.Fecha BETWEEN @inicioDetalle AND @finDetalle THEN M.Debe - M.Haber ELSE 0 END), 0) AS decimal(18,2)) AS SaldoDetalle,
    CAST(ISNULL(SUM(CASE WHEN M.Fecha BETWEEN @inicioAcumulado AND @finAcumulado THEN M.Debe - M.Haber ELSE 0 END), 0) AS decimal(18,2)) AS SaldoAcumulado
FROM (
    SELECT L.fk_cuenta_debe AS Cuenta, C.fecha AS Fecha, L.importe AS Debe, 0 AS Haber
    FROM Asientos_linea L INNER JOIN Asientos_cabecera C ON C.id = L.fk_asientos_cabecera WHERE L.fk_cuenta_debe IS NOT NULL
    UNION ALL
    SELECT L.fk_cuenta_haber, C.fecha, 0, L.importe
    FROM Asientos_linea L INNER JOIN Asientos_cabecera C ON C.id = L.fk_asientos_cabecera WHERE L.fk_cuenta_haber IS NOT NULL
) M LEFT OUTER JOIN Asientos_cuentas_contables CC ON CC.Codigo = M.Cuenta
WHERE M.Fecha BETWEEN @inicioDetalle AND @finDetalle OR M.Fecha BETWEEN @inicioAcumulado AND @finAcumulado
GROUP BY M.Cuenta, CC.Descripcion
ORDER BY M.Cuenta";
            return ((Entities)Context).ExecuteStoreQuery<LineaBalance>(sql,
                new SqlParameter("@inicioDetalle", Funciones.FechaConHoraMinima(fechaInicioDetalle)),
                new SqlParameter("@finDetalle", Funciones.FechaConHoraMaxima(fechaFinDetalle)),
                new SqlParameter("@inicioAcumulado", Funciones.FechaConHoraMinima(fechaInicioAcumulado)),
                new SqlParameter("@finAcumulado", Funciones.FechaConHoraMaxima(fechaFinAcumulado))).ToList();
        }

        /// <summary>
        /// Not written: nothing in the tree says what SQL text sqlOperacion holds nor how the kind
        /// (debtor, creditor, not generated) and the dates turn into the returned string.
        /// </summary>
        public string GetValoresAsientos(string sqlOperacion, char tipo, DateTime fechaInicio, DateTime fechaFin, short? codigoAsiento)
        {
            throw new NotImplementedException("GetValoresAsientos: no source in the tree defines its result.");
        }

        /// <summary>
        /// Not written: V_AsientosCabecera has no columns in the model (no properties, no store
        /// mapping), so its rows cannot be read.
        /// </summary>
        public List<V_AsientosCabecera> V_AsientosCabecera_GetByCuenta(out decimal saldoAnterior, out decimal saldoActual, string codigoCuenta, DateTime desde, DateTime hasta)
        {
            throw new NotImplementedException("V_AsientosCabecera_GetByCuenta: V_AsientosCabecera has no columns in the model.");
        }
    }
}
