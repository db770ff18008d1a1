/*
 * Two public entry points share LineasByFechas and differ only in whether calendar days without a
 * working-day profile are kept. The query joins the view to its lines and their calendar headers.
 * It filters by line date and header operator, orders by operator then date, and serializes the
 * first table into an ObjGlobal. Errors come back in the same object with Estado false and a
 * message.
 */
using Globales;
using System;
using System.Data;

// Members of V_CalendariosOperariosLineasRepository that the service (005) calls.
namespace CalreNix
{
    public partial class V_CalendariosOperariosLineasRepository
    {
        /// <summary>The operators' calendar days with a working-day profile between Fecha_desde and Fecha_hasta (operators of ListUsuarios, all when empty), as a table.</summary>
        public ObjGlobal V_CALENDARIOS_OPERARIOS_LINEAS_GET_BY_FECHAS(CrmCondicion condicion)
        {
            return LineasByFechas(condicion, false);
        }

        /// <summary>As V_CALENDARIOS_OPERARIOS_LINEAS_GET_BY_FECHAS, the days with no profile (empty) included.</summary>
        public ObjGlobal V_CALENDARIOS_OPERARIOS_LINEAS_GET_BY_FECHAS_INCLUYENDO_VACIAS(CrmCondicion condicion)
        {
            return LineasByFechas(condicion, true);
        }

        private ObjGlobal LineasByFechas(CrmCondicion condicion, bool incluyendoVacias)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                ConsultaServicio consulta = new ConsultaServicio("SELECT V.* FROM V_CalendariosOperariosLineas V INNER JOIN Calendarios_operarios_lineas L ON L.Id=V.Id INNER JOIN Calendarios_operarios C ON C.Id=L.Fk_cabecera");
                consulta.Fechas("L.Fecha", condicion.Fecha_desde, condicion.Fecha_hasta);
                consulta.En("C.Fk_operario", condicion.ListUsuarios);
                // Unless empty days are wanted, a day counts as having a profile only when
                // Fk_perfil_jornada is neither NULL nor an empty string.
                if (!incluyendoVacias)
                    consulta.Y("L.Fk_perfil_jornada IS NOT NULL AND L.Fk_perfil_jornada<>''");
                // Only the first table of the returned DataSet is serialized into the result.
                resultado.Serializa(consulta.Orden("C.Fk_operario, L.Fecha").DataSet(variablesConexion, "V_CalendariosOperariosLineas").Tables[0]);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                // The message joins the exception's message and its inner exception's message with
                // a carriage return, so "A" and "B" give "A\rB".
                resultado.Mensaje = ex.Message + (ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty);
                resultado.AddException(ex);
            }
            return resultado;
        }
    }
}
