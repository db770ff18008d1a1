/*
 * Data-access helpers on the partial DataManager: they propose the next free "XX" person code, run
 * raw SQL text into a DataSet, DataTable or reader, build "general search" filters from a table's
 * column catalog, and compose stock queries that add a user's temporary movements to posted ones.
 * The search builders first call TornaDataSetCamposTabla to get column names and type codes, then
 * append one OR condition per column whose code they handle; only TornaDataSetBusquedaGeneral also
 * runs the query. Stock SQL is built by GetSqlEstocTemporalConsultarOValidar and run by
 * GetDatasetConsultaValidaEstoc through TornaDataSetConsulta, while CreaVistasEstocTemporal stores
 * similar per-user logic as views. Text placed inside SQL literals or bracketed names goes through
 * the two private escape helpers. The ADO.NET methods each build their own SqlConnection from
 * Variables.CadenaConexioClasica, and the number lookup and stock builder read through the db
 * context.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using Globales;
using Mapster;
using System.Text.Json;
using BelteFen;
using Parametro = CalreNix.Parametro;
using System.Data.SqlTypes;
namespace CalreNix
{
    public partial class DataManager
    {
        #region Numeros libres

        
        /// <summary>
        /// Returns an ObjGlobal with Estado true and the proposed code serialized into it, or
        /// Estado false with the error text; it never throws. The code is only computed here and
        /// nothing is reserved, so two callers running at once can get the same value.
        /// </summary>
        public Globales.ObjGlobal PERSONA_GET_NUMERO_LIBRE_POTENCIAL_XX()
        {
            Globales.ObjGlobal Ret = new Globales.ObjGlobal();
            Ret.Estado = true;
    
            try
            {

                // Ordering is by text, so the highest code is found only while every XX code keeps
                // the same zero-padded width after the prefix.
                string sql = @"SELECT TOP 1 Codigo FROM Personas WHERE Codigo LIKE 'XX%' ORDER BY Codigo DESC";

                // FirstOrDefault yields null when no XX code exists yet, which the next check
                // treats as the start of the sequence.
                string Codigo = db.ExecuteStoreQuery<string>(sql).ToList().FirstOrDefault();

                if (Codigo.IsNullOrEmptyOrWhiteSpace())
                {
                    // First code of the sequence: "1" padded on the left to five characters gives
                    // "XX00001".
                    Codigo = "XX" + Funciones.GetFilledStringByLeft("1", 5, '0');
                }
                else
                {
                    // Takes the last five characters as a number and adds one, e.g. "XX00042"
                    // gives 42 + 1 = 43, padded to "XX00043".
                    Codigo = "XX" + Funciones.GetFilledStringByLeft((Codigo.Right(5).ToLong() + 1).ToString(), 5, '0');
                }

                // The code travels back inside the result object through Serializa, not as a plain
                // return value.
                Ret.Serializa(Codigo);
            }
            catch (Exception Ex)
            {
                // On any failure the caller sees Estado false; the message joins the outer and
                // inner exception texts with a carriage return, and the exception itself is
                // attached too.
                Ret.Estado = false;
                Ret.Mensaje = Ex.Message;
                Ret.Mensaje += Ex.InnerException != null && Ex.InnerException.Message != null ? "\r" + Ex.InnerException.Message : string.Empty;
                Ret.AddException(Ex);
            }

            return Ret;
        }
        #endregion
        #region Data set
        /// <summary>
        /// Metodo que me retorna un dataset con los datos de la consulta
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet TornaDataSetConsulta(string Sql)
        {
            // Runs arbitrary SQL text and returns every result set it produces as tables of one
            // DataSet.
            DataSet ds = new DataSet();
            try
            {
                SqlConnection conex = new SqlConnection();
                conex.ConnectionString = Variables.CadenaConexioClasica;

                SqlCommand com = new SqlCommand(Sql);
                com.CommandType = CommandType.Text;
                // Timeout in seconds, far longer than the 90 seconds used for single tables, which
                // suits the heavy stock queries sent here by GetDatasetConsultaValidaEstoc.
                com.CommandTimeout = 3600;
                com.Connection = conex;
                SqlDataAdapter da = new SqlDataAdapter(com);
                // Fill opens the still-closed connection itself and closes it again after reading,
                // so no explicit Open is needed.
                da.Fill(ds);
                conex.Close();
                conex = null;
            }
            catch (SqlException Ex)
            {
                throw Ex;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            return ds;
        }
        public DataTable TornaDataTableConsulta(string Sql)
        {
            // Same as TornaDataSetConsulta, but the result is one DataTable named "Tabla" holding
            // the first result set, with a 90-second command timeout.
            DataTable DataTableRetorno = null;
            try
            {
                SqlConnection conex = new SqlConnection();
                conex.ConnectionString = Variables.CadenaConexioClasica;

                SqlDataAdapter da = new SqlDataAdapter(new SqlCommand(Sql, conex) { CommandTimeout = 90 });
                // The table is created inline so that the variable returned below points at the
                // filled instance.
                da.Fill(DataTableRetorno = new DataTable("Tabla"));
                conex.Close();
                conex = null;
            }
            catch (SqlException Ex)
            {
                throw Ex;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            return DataTableRetorno;
        }
        /// <summary>
        /// Meotodo que me retorna un DataSet de un SP con o parámetros 
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet TornaDataSetSP(string nombre)
        {
            DataSet ds = new DataSet();
            return ds;
        }

        /// <summary>
        /// Metodo que me retorna un DataSet con los campos de una tabla
        /// </summary>
        /// <param name="NombreTabla"></param>
        /// <returns>DataSet</returns>
        public DataSet TornaDataSetCamposTabla(string NombreTabla)
        {
            // Reads the column catalog of the named table: column name plus xtype code, in column
            // order. The search builders depend on the "name" and "xtype" column names of this
            // result.
            string Consulta = "";
            Consulta = "SELECT syscolumns.name,syscolumns.xtype FROM syscolumns " +
                " INNER JOIN sysobjects " +
                " ON sysobjects.id = syscolumns.id";
            Consulta = Consulta + " WHERE sysobjects.name = @NombreTabla ORDER BY colid";
            DataSet ds = new DataSet();
            try
            {
                SqlConnection conex = new SqlConnection();
                conex.ConnectionString = Variables.CadenaConexioClasica;
                SqlDataAdapter da = new SqlDataAdapter(Consulta, conex);
                // The table name is a real parameter; null is sent as DBNull, which matches no
                // table and leaves the result with zero rows.
                da.SelectCommand.Parameters.AddWithValue("@NombreTabla", (object)NombreTabla ?? DBNull.Value);
                da.Fill(ds);
                conex.Close();
                conex = null;
            }
            catch (SqlException Ex)
            {
                throw Ex;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            return ds;
        }


        /// <summary>
        /// Returns, without running it, "SELECT * FROM table" plus a WHERE built from the search
        /// text, then " AND " plus sqlAnd when that is not empty. Example: text "12" on a table
        /// with an xtype 56 column Id and an xtype 231 column Nombre gives "SELECT * FROM T WHERE
        /// (1=0 OR Id =12 OR Nombre LIKE '%12%')".
        /// </summary>
        public string TornaQueryBusquedaGeneral(string busquedaGeneral, string nombreTabla, string sqlAnd)
        {
            DataSet resul = new DataSet();
            string Sql = "";
            string Tipo;

            // The table name is concatenated as given, without brackets or escaping.
            Sql = "SELECT * FROM " + nombreTabla;

            try
            {
                SqlConnection conex = new SqlConnection();
                conex.ConnectionString = Variables.CadenaConexioClasica;


                // The column list decides which OR terms exist; a table with no rows here leaves
                // only "1=0", which matches nothing when search text is given.
                resul = TornaDataSetCamposTabla(nombreTabla);
                if (busquedaGeneral != "")
                {
                    // Starting from "1=0" lets every column add its term with a leading OR,
                    // whatever column comes first.
                    Sql += " WHERE (1=0";
                    foreach (DataRow row in resul.Tables[0].Rows)
                    {
                        Tipo = row["xtype"].ToString();
                        switch (Tipo)
                        {
                            // Codes 127, 56 and 52 get an equality test, and only when the text
                            // passes IsNumeric; otherwise the column is silently left out. The
                            // number is inserted as typed, without quotes.
                            case "127":
                                if (!busquedaGeneral.IsNumeric())
                                    break;

                                Sql += " OR " + row["name"].ToString() + " =" + busquedaGeneral;
                                break;
                            case "56":
                                if (!busquedaGeneral.IsNumeric())
                                    break;
                                Sql += " OR " + row["name"].ToString() + " =" + busquedaGeneral;
                                break;
                            case "52":
                                if (!busquedaGeneral.IsNumeric())
                                    break;
                                Sql += " OR " + row["name"].ToString() + " =" + busquedaGeneral;
                                break;
                            // Codes 239 and 231 get a contains search with the text between %
                            // wildcards and its quotes doubled.
                            case "239":
                                Sql += " OR " + row["name"].ToString() + " LIKE '%" + EscapaComillasSql(busquedaGeneral) + "%'";
                                break;
                            case "231":
                                Sql += " OR " + row["name"].ToString() + " LIKE '%" + EscapaComillasSql(busquedaGeneral) + "%'";
                                break;
                            // Codes 61 and 40 are compared as text through CONVERT style 103 with
                            // LIKE but no added wildcards, so only an exact rendering of the value
                            // matches unless the user types % or _ themselves.
                            case "61":
                                Sql += " OR  CONVERT(varchar," + row["name"].ToString() + ",103) LIKE '" + EscapaComillasSql(busquedaGeneral) + "'";
                                break;
                            case "40":
                                Sql += " OR  CONVERT(varchar," + row["name"].ToString() + ",103) LIKE '" + EscapaComillasSql(busquedaGeneral) + "'";
                                break;
                        }

                    }
                    // Closes the parenthesis opened by "1=0" so that a later AND applies to the
                    // whole OR group.
                    Sql += ")";
                }
                else
                    Sql += " WHERE 1=1";

                // An empty search text still ends in "WHERE 1=1", so this extra condition can
                // always be joined with AND.
                if (sqlAnd != "")
                    Sql += " AND " + sqlAnd;

            }
            catch (SqlException Ex)
            {
                throw Ex;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            return Sql;
        }


        
        /// <summary>
        /// Same column-driven filter as TornaQueryBusquedaGeneral, but returns only the clause,
        /// starting with " WHERE", for the caller to append to its own SELECT. The variables
        /// parameter is not read by this code.
        /// </summary>
        public string TornaQueryWhereBusquedaGeneral(string busquedaGeneral, string nombreTabla,Globales.VariablesServicio variables)
        {
            DataSet resul = new DataSet();
            string Sql = "";
            string Tipo;                        

            try
            {
                SqlConnection conex = new SqlConnection();
                conex.ConnectionString = Variables.CadenaConexioClasica;


                resul = TornaDataSetCamposTabla(nombreTabla);
                if (busquedaGeneral != "")
                {
                    // With search text the result is " WHERE (1=0 OR ...)"; with empty text it is
                    // " WHERE 1=1".
                    Sql += " WHERE (1=0";
                    foreach (DataRow row in resul.Tables[0].Rows)
                    {
                        Tipo = row["xtype"].ToString();
                        switch (Tipo)
                        {
                            case "127":
                                if (!busquedaGeneral.IsNumeric())
                                    break;

                                Sql += " OR " + row["name"].ToString() + " =" + busquedaGeneral;
                                break;
                            case "56":
                                if (!busquedaGeneral.IsNumeric())
                                    break;
                                Sql += " OR " + row["name"].ToString() + " =" + busquedaGeneral;
                                break;
                            case "52":
                                if (!busquedaGeneral.IsNumeric())
                                    break;
                                Sql += " OR " + row["name"].ToString() + " =" + busquedaGeneral;
                                break;
                            case "239":
                                Sql += " OR " + row["name"].ToString() + " LIKE '%" + EscapaComillasSql(busquedaGeneral) + "%'";
                                break;
                            case "231":
                                Sql += " OR " + row["name"].ToString() + " LIKE '%" + EscapaComillasSql(busquedaGeneral) + "%'";
                                break;
                            case "61":
                                Sql += " OR  CONVERT(varchar," + row["name"].ToString() + ",103) LIKE '" + EscapaComillasSql(busquedaGeneral) + "'";
                                break;
                            case "40":
                                Sql += " OR  CONVERT(varchar," + row["name"].ToString() + ",103) LIKE '" + EscapaComillasSql(busquedaGeneral) + "'";
                                break;
                        }

                    }
                    Sql += ")";
                }
                else
                    Sql += " WHERE 1=1";                
            }
            catch (SqlException Ex)
            {
                throw Ex;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            return Sql;
        }
        /// <summary>
        /// Builds the same kind of query as TornaQueryBusquedaGeneral and runs it, returning the
        /// rows. It handles fewer type codes: 56 and 239 columns are not searched here.
        /// </summary>
        public DataSet TornaDataSetBusquedaGeneral(string BusquedaGeneral, string NombreTabla, string SqlAND)
        {
            DataSet resul = new DataSet();
            DataSet Retorno = new DataSet();
            string Sql = "SELECT * FROM " + NombreTabla;

            try
            {
                SqlConnection conex = new SqlConnection();
                conex.ConnectionString = Variables.CadenaConexioClasica;


                resul = TornaDataSetCamposTabla(NombreTabla);
                if (BusquedaGeneral != "")
                {
                    Sql += " WHERE (1=0";
                    foreach (DataRow row in resul.Tables[0].Rows)
                    {
                        // Only five codes are matched here; columns of any other code add no term.
                        switch (row["xtype"].ToString())
                        {
                            case "127":
                                if (!BusquedaGeneral.IsNumeric())
                                    break;

                                Sql += " OR " + row["name"].ToString() + " =" + BusquedaGeneral;
                                break;
                            case "52":
                                if (!BusquedaGeneral.IsNumeric())
                                    break;

                                Sql += " OR " + row["name"].ToString() + " =" + BusquedaGeneral;
                                break;
                            case "231":
                                Sql += " OR " + row["name"].ToString() + " LIKE '%" + EscapaComillasSql(BusquedaGeneral) + "%'";
                                break;
                            // Unlike the two builders above, date columns here get % on both
                            // sides, so a partial date such as "03/2024" matches inside the
                            // converted text.
                            case "61":
                                Sql += " OR  CONVERT(varchar," + row["name"].ToString() + ",103) LIKE '%" + EscapaComillasSql(BusquedaGeneral) + "%'";
                                break;
                            case "40":
                                Sql += " OR  CONVERT(varchar," + row["name"].ToString() + ",103) LIKE '%" + EscapaComillasSql(BusquedaGeneral) + "%'";
                                break;
                        }

                    }
                    Sql += ")";
                }
                else
                    Sql += " WHERE 1=1";
                // sqlAnd is joined after the search group, so it narrows the results and is not
                // one more alternative.
                if (SqlAND != "")
                    Sql += " AND " + SqlAND;
                // Runs with the default command timeout; Fill opens and closes the connection
                // itself.
                SqlDataAdapter da = new SqlDataAdapter(Sql, conex);
                da.Fill(Retorno);
                conex.Close();
                conex = null;
            }
            catch (SqlException Ex)
            {
                throw Ex;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            return Retorno;
        }

        #endregion
        #region Data reader
        /// <summary>
        /// Metodo que me retorna un data reader con los datos del Sql pasado documento
        /// </summary>
        /// <returns>SqlDataReader</returns>
        public SqlDataReader TornaDataReaderConsulta(string Sql)
        {
            // The connection is opened here and stays open while the reader lives; the caller must
            // read the reader and then close or dispose it.
            SqlDataReader dr;
            try
            {
                SqlConnection conex = new SqlConnection();
                conex.ConnectionString = Variables.CadenaConexioClasica;
                conex.Open();

                SqlCommand com = new SqlCommand(Sql, conex);

                // CloseConnection ties the connection to the reader, so closing the reader is the
                // only step that closes it.
                dr = com.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (SqlException Ex)
            {
                throw Ex;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            return dr;
        }
        #endregion

        #region Funciones para buscar

        /// <summary>
        /// Creates two views named after the user with running stock per article, warehouse and
        /// lot: "consultar" and "validar". In SQL Server, CREATE VIEW fails if a view with that
        /// name already exists, so each user's views can be created only once unless they are
        /// dropped first.
        /// </summary>
        public void CreaVistasEstocTemporal(string usuario)
        {

            string Sql;

            Sql = "CREATE VIEW [dbo].[V_estoc_lote_consultar_" + EscapaCorchetesSql(usuario) + "] AS " +
                    "SELECT     ISNULL(A.Articulo, '') AS Articulo, ISNULL(A.Almacen, '') AS Almacen, ISNULL(A.Lote, '') AS Lote, SUM(ISNULL(A.Cantidad, 0)) AS Cantidad" +
                    @"
			FROM         (

			SELECT     dbo.Movimientos.Id, dbo.Movimientos.Fecha_hora, dbo.Movimientos.Fecha_hora_real, dbo.Movimientos.SerieTipoDoc, 
								  dbo.Movimientos.Tipo_movimiento AS Serie_tipo_mov, dbo.Movimientos.Movimiento AS Num_movimiento, dbo.Movimientos.Linea, NULLIF (Movimientos.Articulo, 0) 
								  Articulo, dbo.Movimientos.Almacen, dbo.Movimientos.Lote, dbo.Movimientos.Articulo_descripcion, dbo.Movimientos.Precio_coste_articulo, dbo.Movimientos.Precio, 
								  dbo.Movimientos.Precio_coste_lote, + dbo.Movimientos.Cantidad, dbo.Movimientos.Importe_base
			FROM         dbo.Movimientos
			WHERE     E_S_N = 'E'
			UNION
			SELECT     dbo.Movimientos.Id, dbo.Movimientos.Fecha_hora, dbo.Movimientos.Fecha_hora_real, dbo.Movimientos.SerieTipoDoc, 
								  dbo.Movimientos.Tipo_movimiento AS Serie_tipo_mov, dbo.Movimientos.Movimiento AS Num_movimiento, dbo.Movimientos.Linea, NULLIF (Movimientos.Articulo, 0) 
								  Articulo, dbo.Movimientos.Almacen, dbo.Movimientos.Lote, dbo.Movimientos.Articulo_descripcion, dbo.Movimientos.Precio_coste_articulo, dbo.Movimientos.Precio, 
								  dbo.Movimientos.Precio_coste_lote, - dbo.Movimientos.Cantidad, - dbo.Movimientos.Importe_base
			FROM         dbo.Movimientos
			WHERE     E_S_N = 'S'
			UNION
			SELECT     Mov_facturas_venta.Id, Mov_facturas_venta.Fecha_hora, Mov_facturas_venta.Fecha_hora_real, Mov_facturas_venta.SerieTipoDoc, 
								  Mov_facturas_venta.Serie AS Serie_tipo_mov, Mov_facturas_venta.Numero AS Num_movimiento, Mov_facturas_venta.Linea, NULLIF (Mov_facturas_venta.Articulo, 0) 
								  Articulo, Mov_facturas_venta.Almacen, Mov_facturas_venta.lote, Mov_facturas_venta.articulo_descripcion, Mov_facturas_venta.Precio_coste_articulo, 
								  Mov_facturas_venta.Precio_neto AS Precio, Mov_facturas_venta.Precio_coste_lote, - Mov_facturas_venta.Cantidad, + Mov_facturas_venta.Importe_base
			FROM         Mov_facturas_venta

			UNION

			SELECT     dbo.Movimientos_temporales.Id, dbo.Movimientos_temporales.Fecha_hora, dbo.Movimientos_temporales.Fecha_hora_real, dbo.Movimientos_temporales.SerieTipoDoc, 
								  dbo.Movimientos_temporales.Tipo_movimiento AS Serie_tipo_mov, dbo.Movimientos_temporales.Movimiento AS Num_movimiento, dbo.Movimientos_temporales.Linea, NULLIF (Movimientos_temporales.Articulo, 0) 
								  Articulo, dbo.Movimientos_temporales.Almacen, dbo.Movimientos_temporales.Lote, dbo.Movimientos_temporales.Articulo_descripcion, dbo.Movimientos_temporales.Precio_coste_articulo, dbo.Movimientos_temporales.Precio, 
								  dbo.Movimientos_temporales.Precio_coste_lote, CASE WHEN dbo.Movimientos_temporales.E_S_N = 'S' THEN - dbo.Movimientos_temporales.Cantidad ELSE + dbo.Movimientos_temporales.Cantidad END, dbo.Movimientos_temporales.Importe_base
			FROM         dbo.Movimientos_temporales
			WHERE     Usuario='" + EscapaComillasSql(usuario) + @"'
			) A
			GROUP BY A.Articulo, A.Almacen, A.Lote";
            // The consult view is sent first; the validate view below is built only after this
            // call returns.
            EjecutarSql(Sql);

            // VALIDADOR
            Sql = "CREATE VIEW [dbo].[V_estoc_lote_validar_" + EscapaCorchetesSql(usuario) + "] AS " +
                    "SELECT     ISNULL(A.Articulo, 0) AS Articulo, ISNULL(A.Almacen, '') AS Almacen, ISNULL(A.Lote, '') AS Lote, SUM(ISNULL(A.Cantidad, 0)) AS Cantidad" +
                    @"
			FROM         (

			SELECT     dbo.Movimientos.Id, dbo.Movimientos.Fecha_hora, dbo.Movimientos.Fecha_hora_real, dbo.Movimientos.SerieTipoDoc, 
								  dbo.Movimientos.Tipo_movimiento AS Serie_tipo_mov, dbo.Movimientos.Movimiento AS Num_movimiento, dbo.Movimientos.Linea, NULLIF (Movimientos.Articulo, 0) 
								  Articulo, dbo.Movimientos.Almacen, dbo.Movimientos.Lote, dbo.Movimientos.Articulo_descripcion, dbo.Movimientos.Precio_coste_articulo, dbo.Movimientos.Precio, 
								  dbo.Movimientos.Precio_coste_lote, + dbo.Movimientos.Cantidad, dbo.Movimientos.Importe_base
			FROM         dbo.Movimientos
			WHERE     E_S_N = 'E'
			UNION
			SELECT     dbo.Movimientos.Id, dbo.Movimientos.Fecha_hora, dbo.Movimientos.Fecha_hora_real, dbo.Movimientos.SerieTipoDoc, 
								  dbo.Movimientos.Tipo_movimiento AS Serie_tipo_mov, dbo.Movimientos.Movimiento AS Num_movimiento, dbo.Movimientos.Linea, NULLIF (Movimientos.Articulo, 0) 
								  Articulo, dbo.Movimientos.Almacen, dbo.Movimientos.Lote, dbo.Movimientos.Articulo_descripcion, dbo.Movimientos.Precio_coste_articulo, dbo.Movimientos.Precio, 
								  dbo.Movimientos.Precio_coste_lote, - dbo.Movimientos.Cantidad, - dbo.Movimientos.Importe_base
			FROM         dbo.Movimientos
			WHERE     E_S_N = 'S'
			UNION
			SELECT     Mov_facturas_venta.Id, Mov_facturas_venta.Fecha_hora, Mov_facturas_venta.Fecha_hora_real, Mov_facturas_venta.SerieTipoDoc, 
								  Mov_facturas_venta.Serie AS Serie_tipo_mov, Mov_facturas_venta.Numero AS Num_movimiento, Mov_facturas_venta.Linea, NULLIF (Mov_facturas_venta.Articulo, 0) 
								  Articulo, Mov_facturas_venta.Almacen, Mov_facturas_venta.lote, Mov_facturas_venta.articulo_descripcion, Mov_facturas_venta.Precio_coste_articulo, 
								  Mov_facturas_venta.Precio_neto AS Precio, Mov_facturas_venta.Precio_coste_lote, - Mov_facturas_venta.Cantidad, + Mov_facturas_venta.Importe_base
			FROM         Mov_facturas_venta

			UNION

			SELECT     dbo.Movimientos_temporales.Id, dbo.Movimientos_temporales.Fecha_hora, dbo.Movimientos_temporales.Fecha_hora_real, dbo.Movimientos_temporales.SerieTipoDoc, 
								  dbo.Movimientos_temporales.Tipo_movimiento AS Serie_tipo_mov, dbo.Movimientos_temporales.Movimiento AS Num_movimiento, dbo.Movimientos_temporales.Linea, NULLIF (Movimientos_temporales.Articulo, 0) 
								  Articulo, dbo.Movimientos_temporales.Almacen, dbo.Movimientos_temporales.Lote, dbo.Movimientos_temporales.Articulo_descripcion, dbo.Movimientos_temporales.Precio_coste_articulo, dbo.Movimientos_temporales.Precio, 
								  dbo.Movimientos_temporales.Precio_coste_lote, + dbo.Movimientos_temporales.Cantidad, dbo.Movimientos_temporales.Importe_base
			FROM         dbo.Movimientos_temporales
			WHERE     Usuario='" + EscapaComillasSql(usuario) + @"' AND E_S_N='E'
			) A
			GROUP BY A.Articulo, A.Almacen, A.Lote";
            // Validate view: same posted and invoice sources, but only the user's temporary
            // entries (E_S_N='E') count, so pending exits do not lower it. Missing articles become
            // 0 here instead of the empty string used by the consult view.
            EjecutarSql(Sql);
        }


        /// <summary>
        /// Al ser consultar util para el inventario general, filtrará por las cantidades superiores a 0
        /// </summary>
        /// <param name="usuario"></param>
        /// <param name="articulos"></param>
        /// <param name="centro"></param>
        /// <returns></returns>
        public string GetSqlEstocTemporalConsultarOValidar(BelteFen.TipoSerie TipoTemporal, bool ConsultarTrue_ValidarFalse, string usuario, string almacen,List<string> articulos, string lote, int? centro, bool mostrarEtiquetas,DateTime? AFecha=null,bool Km0Primero=false)
        {
            // Only the first Parametros row is read; its Mostrar_negativos_en_f12 flag decides
            // below whether negative totals are listed.
            CalreNix.Parametro parametro = db.Parametros.FirstOrDefault();
            //Si solo hay un articulo, verificar si es sellabe. Si no lo es, no se mostraran las etiquetas.
            if (articulos.Count() == 1)
            {
                //Si la consulta esta vacia tampoco se mostraran las etiquetas.
                if (articulos.FirstOrDefault() == null || articulos.FirstOrDefault() == "")
                {
                    // One null or empty article means "no article filter": labels are turned off
                    // and the caller's list is emptied, so no IN clause is added.
                    mostrarEtiquetas = false;
                    articulos.Clear();
                }
                else
                {
                    // With exactly one real article, its Art_sello_do flag replaces the caller's
                    // mostrarEtiquetas, and an unknown article gives false. With two or more
                    // articles the passed value is kept.
                    mostrarEtiquetas = db.Articulos.Where(x => x.Codigo == articulos.FirstOrDefault()).FirstOrDefault()?.Art_sello_do.ToBool() ?? false;
                }
            }





            SqlDateTime FechaConsolidacion = SqlDateTime.MinValue;
            // Without AFecha the upper bound starts from the current time; either way it is then
            // passed through FechaConHoraMaxima.
            if (!AFecha.HasValue)
                AFecha = Funciones.FechaConHoraMaxima(DateTime.Now);

            AFecha = Funciones.FechaConHoraMaxima(AFecha);
            // The lower bound comes from getFechaInicioConsolidacionInventario for the upper-bound
            // date, passed through FechaConHoraMinima, so posted movements before that date are
            // left out.
            FechaConsolidacion = (SqlDateTime)Funciones.FechaConHoraMinima(getFechaInicioConsolidacionInventario(AFecha.ToDateTime()));



            // Returns the SQL without running it. Inner part: posted rows from v_Movimientos_estoc
            // between the two dates, plus this user's temporary entries for the series of
            // TipoTemporal, plus, only when ConsultarTrue_ValidarFalse is true, the same temporary
            // exits subtracted. The date bounds apply only to the posted rows. Both dates are
            // written in their default text form and read by CONVERT style 103, so that form must
            // be one style 103 accepts. Example: posted 10 and a temporary exit of 3 give 7 when
            // consulting and 10 when validating.
            string Sql = @"SELECT R.Centro, R.Articulo,Articulos.Descripcion as Articulo_descripcion, R.Almacen, Almacenes.Descripcion as Almacen_descripcion, R.Lote, Lotes.Lote_etiqueta, R.Cantidad
            , (SELECT Cantidad_reservada FROM V_CantidadesReservadas WHERE R.Articulo=V_CantidadesReservadas.Articulo AND R.Centro=V_CantidadesReservadas.Centro AND R.Almacen=V_CantidadesReservadas.Almacen AND R.Lote=V_CantidadesReservadas.Lote) As Cantidad_reservada
            , R.Fecha_hora, Lotes.Añada, Lotes.Fecha_caducidad, Lotes.Fecha_consumo_preferente, Lotes.Fecha_lote, Lotes.Grado, Lotes.Grado_oficial, Lotes.Fk_ficha_tecnica, FT.Descripcion as Desc_ficha_tecnica
            , Lotes.Fk_persona, PN.NombreCompleto, Lotes.Observaciones as Obs_lote, Lotes.Km0"
            + (mostrarEtiquetas ? ", R.Eti_disp_desde, R.Eti_origen_hasta" : "")
            + @" FROM (
				SELECT ISNULL(A.fk_centro, 0) AS Centro , ISNULL(A.Articulo, '') AS Articulo, ISNULL(A.Almacen, '') AS Almacen, ISNULL(A.Lote, '') AS Lote, Round(SUM(ISNULL(A.Cantidad, 0)),2) AS Cantidad,MIN(A.Fecha_hora) as Fecha_hora"
            + (mostrarEtiquetas ? ",CASE WHEN ISNULL(V_estoc_sellos.eti_disp_desde,0)=0 THEN V_estoc_sellos.eti_origen_desde ELSE V_estoc_sellos.eti_disp_desde END as Eti_disp_desde, V_estoc_sellos.eti_origen_hasta as Eti_origen_hasta" : "")
            + @" FROM (
                                SELECT Id, Fecha_hora, Fecha_hora_real, SerieTipoDoc, Serie_tipo_mov, Num_movimiento, Linea, NULLIF (Articulo, '') Articulo, Almacen, Lote, Articulo_descripcion, Precio_coste_articulo, Precio, Precio_coste_lote
                                , + Cantidad, Importe_base,No_inventariable,fk_centro
			                    FROM v_Movimientos_estoc 
			                    WHERE 1=1"
                                    + (!string.IsNullOrEmpty(almacen) ? "                    AND Almacen='"+EscapaComillasSql(almacen)+"'" : "")
                                    + (articulos.Any() ? "                   AND Articulo IN (" + Funciones.GetAggregateListSql(articulos, false, false) + ")" : "")
                                    + (!string.IsNullOrEmpty(lote) ? "                    AND lote='" + EscapaComillasSql(lote) + "'" : "")
                                    + (centro != null ? "                    AND fk_centro=" + centro : "")
            + (Funciones.IsDate(FechaConsolidacion) ? "                    AND Fecha_hora>=convert(datetime, '" + FechaConsolidacion + "', 103)" : "")
            + (Funciones.IsDate(AFecha) ? "                    AND Fecha_hora<=convert(datetime, '" + AFecha + "', 103)" : "")


            + @"           UNION ALL SELECT Id, Fecha_hora, Fecha_hora_real, SerieTipoDoc, Tipo_movimiento AS Serie_tipo_mov, Movimiento AS Num_movimiento, Linea, NULLIF (Articulo,'') Articulo, Almacen, Lote,Articulo_descripcion, Precio_coste_articulo, Precio, Precio_coste_lote
                                , + Cantidad, Importe_base,No_Inventariable,fk_centro
			                    FROM Movimientos_temporales
			                    WHERE E_S_N='E' 
                                AND No_inventariable=0 
                                AND Usuario='" + EscapaComillasSql(usuario) + @"'
                                AND SerieTipoDoc='" + Globales.Funciones.TipoSerieASerieTipoDocumento(TipoTemporal) + @"'"
                                + (!string.IsNullOrEmpty(almacen) ? "                    AND Almacen='" + EscapaComillasSql(almacen) + "'" : "")
                                + (articulos.Any() ? "                   AND Articulo IN (" + Funciones.GetAggregateListSql(articulos, false, false) + ")" : "")
                                + (!string.IsNullOrEmpty(lote) ? "                    AND lote='" + EscapaComillasSql(lote) + "'" : "")
                                + (centro != null ? "                    AND fk_centro=" + centro : "")
            + (ConsultarTrue_ValidarFalse ? @"           UNION ALL SELECT Id, Fecha_hora, Fecha_hora_real, SerieTipoDoc,	Tipo_movimiento AS Serie_tipo_mov, Movimiento AS Num_movimiento, Linea, NULLIF (Articulo, '') Articulo, Almacen, Lote,Articulo_descripcion, Precio_coste_articulo, Precio, Precio_coste_lote
                                    , - Cantidad, Importe_base, No_inventariable, fk_centro
				                    FROM Movimientos_temporales
				                    WHERE E_S_N='S' 
                                    AND No_inventariable=0 
                                    AND Usuario='" + EscapaComillasSql(usuario) + @"'
                                    AND SerieTipoDoc='" + Globales.Funciones.TipoSerieASerieTipoDocumento(TipoTemporal) + @"'"
                                    + (!string.IsNullOrEmpty(almacen) ? "                    AND Almacen='" + EscapaComillasSql(almacen) + "'" : "")
                                    + (articulos.Any() ? "                   AND Articulo IN (" + Funciones.GetAggregateListSql(articulos, false, false) + ")" : "")
                                    + (!string.IsNullOrEmpty(lote) ? "                    AND lote='" + EscapaComillasSql(lote) + "'" : "")
                                    + (centro != null ? "                    AND fk_centro=" + centro : "") : "") + @"
			                    ) A";

            // With labels on, each group is joined to V_estoc_sellos on article, warehouse, centre
            // and lot to get its label range.
            if (mostrarEtiquetas)
                Sql += @" LEFT OUTER JOIN V_estoc_sellos 
                        ON A.Articulo=V_estoc_sellos.Articulo 
                        AND A.Almacen=V_estoc_sellos.Almacen 
					    AND A.fk_Centro=V_estoc_sellos.Centro 
                        AND A.Lote=V_estoc_sellos.Lote";

            // Rows are totalled per article, warehouse, centre and lot; the label CASE is added to
            // the GROUP BY because it is selected without an aggregate.
            Sql += @" GROUP BY A.Articulo, A.Almacen,A.fk_Centro, A.Lote";
            if (mostrarEtiquetas)
                Sql += @",CASE WHEN ISNULL(V_estoc_sellos.eti_disp_desde,0)=0 THEN V_estoc_sellos.eti_origen_desde ELSE V_estoc_sellos.eti_disp_desde END,V_estoc_sellos.eti_origen_hasta";

            // Totals are rounded to two decimals; with the negatives flag set every non-zero
            // balance is kept, otherwise only positive ones, so rounding leaves out a total such
            // as 0.004.
            Sql += @" HAVING ROUND(SUM(ISNULL(A.Cantidad, 0)),2)" + (Extensores.ToBool(parametro.Mostrar_negativos_en_f12) ? "<>" : ">") + " 0 ) R";


            // The outer LEFT JOINs add lot, technical sheet, person and description data without
            // removing any stock row that lacks them.
            Sql += " LEFT OUTER JOIN Lotes ON R.Articulo = Lotes.Fk_articulo AND R.Lote = Lotes.Lote";
            Sql += " LEFT OUTER JOIN FT_articulos FT ON Lotes.Fk_ficha_tecnica = FT.Codigo_FT";
            Sql += " LEFT OUTER JOIN V_PersonasSoloNombre PN ON Lotes.Fk_persona = PN.Codigo";
            Sql += " LEFT JOIN Articulos ON Articulos.codigo=R.Articulo";
            Sql += " LEFT JOIN Almacenes ON Almacenes.codigo=R.almacen";


            // Oldest stock first by the earliest movement time in each group; with Km0Primero, Km0
            // lots come before the others and a missing Km0 counts as 0.
            Sql += @" ORDER BY " + (Km0Primero ? " ISNULL(Lotes.Km0,0) DESC," : "") + " R.Fecha_hora ASC";


            return Sql;
        }

        #endregion
        /// <summary>
        /// Short form for consulting: consult series and mode, no warehouse or lot filter, labels
        /// off unless the single-article check turns them on, and the upper date defaults to now.
        /// </summary>
        public string GetSqlEstocTemporalConsultarOValidar(string usuario, List<string> articulos, int? centro)
        {
            return GetSqlEstocTemporalConsultarOValidar(TipoSerie.Consultar, true, usuario,"", articulos, "", centro,false);
        }
        /// <summary>
        /// Builds the stock SQL with the same arguments and runs it through TornaDataSetConsulta,
        /// which allows up to 3600 seconds.
        /// </summary>
        public DataSet GetDatasetConsultaValidaEstoc(BelteFen.TipoSerie TipoTemporal, bool ConsultarTrue_ValidarFalse, string usuario,string almacen, List<string> articulos,string lote, int? centro,bool mostrarEtiquetas,DateTime? AFecha=null,bool Km0Primero=false)
        {
            return TornaDataSetConsulta(GetSqlEstocTemporalConsultarOValidar(TipoTemporal, ConsultarTrue_ValidarFalse, usuario,almacen, articulos,lote, centro,mostrarEtiquetas, AFecha, Km0Primero));
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal, e.g. "l'Est"
        /// becomes "l''Est"; null comes back as null.
        /// </summary>
        private static string EscapaComillasSql(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Doubles closing brackets so the value can sit inside a [...] SQL name, e.g. "a]b"
        /// becomes "a]]b"; null comes back as null.
        /// </summary>
        private static string EscapaCorchetesSql(string valor)
        {
            return valor == null ? null : valor.Replace("]", "]]");
        }
    }
}
