using Globales;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

// Members of Precios_campañasRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Precios_campañasRepository
    {
        /// <summary>
        /// The lines of the campaign price list (its Id carried in obj) with the article's and the
        /// calibre's descriptions, as a dataset (table Precios_campañas_lineas).
        /// </summary>
        public ObjGlobal GetListaPreciosCampañasLineasCalibres(ObjGlobal obj)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                Guid id = obj.DeSerializa<Guid>();
                DataSet ds = RepositorioServicio.DataSetConsulta(variablesConexion, @"SELECT PCL.*, A.Descripcion AS Articulo_descripcion, C.Descripcion AS Calibre_descripcion
FROM Precios_campañas_lineas PCL
LEFT OUTER JOIN Articulos A ON A.Codigo = PCL.Fk_articulo
LEFT OUTER JOIN Calibres C ON C.Codigo = PCL.Fk_calibre
WHERE PCL.Fk_Id = @id
ORDER BY PCL.Fk_articulo, PCL.Fk_calibre", new SqlParameter("@id", id));
                ds.Tables[0].TableName = "Precios_campañas_lineas";
                resultado.Serializa(ds);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.AddException(ex);
            }
            return resultado;
        }

        /// <summary>
        /// The price list of the section, campaign and settlement type of the one carried in obj:
        /// the existing one with Estado true, or a new one (new Id, not saved) with Estado false.
        /// </summary>
        public ObjGlobal RecuperaExistenteTrueONuevoFalse(ObjGlobal obj)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                Precios_campañas buscado = obj.DeSerializa<Precios_campañas>();
                Precios_campañas existente = ObjectSet.FirstOrDefault(x => x.Fk_seccion == buscado.Fk_seccion && x.Fk_campaña == buscado.Fk_campaña && x.Tipo_liq == buscado.Tipo_liq);
                if (existente != null)
                {
                    resultado.Serializa(existente);
                    resultado.Estado = true;
                }
                else
                {
                    resultado.Serializa(new Precios_campañas
                    {
                        Id = Guid.NewGuid(),
                        Fk_seccion = buscado.Fk_seccion,
                        Fk_campaña = buscado.Fk_campaña,
                        Tipo_liq = buscado.Tipo_liq,
                        Descripcion = buscado.Descripcion,
                        Codigo_plantilla_precios_persona = buscado.Codigo_plantilla_precios_persona
                    });
                    resultado.Estado = false;
                }
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.AddException(ex);
            }
            return resultado;
        }
    }
}
