using BelteFen;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

// Members of AlbaranesVentaRepository that the service (005) calls.
namespace CalreNix
{
    public partial class AlbaranesVentaRepository
    {
        /// <summary>
        /// Data of the sample certificate (acta de muestras) of the sales delivery notes of the list,
        /// with the columns the purchase one (AlbaranesCompraRepository) gives: table ActaMuestras.
        /// </summary>
        public DataSet GetDatasetActaMuestras(List<SerieNumero> listaSerieNumero)
        {
            List<SqlParameter> parametros = new List<SqlParameter>();
            StringBuilder filtro = new StringBuilder();
            foreach (SerieNumero sn in listaSerieNumero ?? new List<SerieNumero>())
            {
                int i = parametros.Count / 2;
                filtro.Append(filtro.Length == 0 ? "" : " OR ").AppendFormat("(Serie = @serie{0} AND Numero = @numero{0})", i);
                parametros.Add(new SqlParameter("@serie" + i, sn.Serie ?? ""));
                parametros.Add(new SqlParameter("@numero" + i, sn.Numero));
            }
            string sql = @"SELECT 0 AS TipoVenta0Compra1, Serie, Numero, ISNULL(Fk_empresa, 0) AS Fk_empresa, Codigo_cliente AS Codigo_persona, Cantidad,
Nombre_cliente AS Nombre_persona, Acta_m_fecha, Acta_m_rep_vendedor, Acta_m_rep_comprador, Conductor_nombre, Conductor_dni, Nombre_transportista, Matricula, Acta_m_observaciones
FROM AlbaranesVenta WHERE " + (filtro.Length == 0 ? "1=0" : filtro.ToString());
            DataSet ds = RepositorioServicio.DataSetConsulta(variablesConexion, sql, parametros.ToArray());
            ds.Tables[0].TableName = "ActaMuestras";
            return ds;
        }
    }
}
