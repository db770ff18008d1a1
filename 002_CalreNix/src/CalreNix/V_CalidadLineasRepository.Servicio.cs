using Globales;
using System;
using System.Data;

// Members of V_CalidadLineasRepository that the service (005) calls.
namespace CalreNix
{
    public partial class V_CalidadLineasRepository
    {
        /// <summary>The lines (V_CalidadLineas, its columns of parameters and values) of the latest analysis (Calidad by date), as a table.</summary>
        public ObjGlobal GetColLastAna()
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                DataTable lineas = new ConsultaServicio("SELECT * FROM V_CalidadLineas")
                    .Y("Fk_cabecera=(SELECT TOP 1 Id FROM Calidad ORDER BY Fecha_hora DESC, Numero DESC)")
                    .DataSet(variablesConexion, "V_CalidadLineas").Tables[0];
                resultado.Serializa(lineas);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message + (ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty);
                resultado.AddException(ex);
            }
            return resultado;
        }
    }
}
