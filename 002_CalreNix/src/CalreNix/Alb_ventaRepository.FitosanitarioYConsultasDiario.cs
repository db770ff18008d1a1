/*
 * Reads sales delivery-note data for the phytosanitary register and for the daily and full
 * delivery-note reports, building raw SQL from a list of FacturacionCondicion filters.
 * GetLineasRegistroFitosanitario runs one combined delivery-note and simplified-invoice query per
 * condition and merges the rows. GetProveedoresFitosanitario then fills each merged row's supplier
 * text from purchase notes that carry the same article and lot. The three DataSet methods turn the
 * conditions into serie/number pairs with GetListaSerieNumeroByCondiciones and build one filter
 * from them with GenerateSqlFilter. They send several semicolon-separated statements to
 * dataManager in a single call and name the returned tables by position.
 */
using BelteFen;
using Globales;
using Globales.ClasesGlobales.Documentos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;

namespace CalreNix
{
    /// <summary>
    /// Repositorio para el objeto AlbaranVenta
    /// </summary>
    public partial class Alb_ventaRepository : Repository<Alb_venta>
    {
        /// <summary>
        /// Obtenemos la información necesaria para el Registro Fitosanitario
        /// </summary>
        public List<AlbaranVentaLineaFito> GetLineasRegistroFitosanitario(List<FacturacionCondicion> ListCondiciones)
        {
            // Collects rows across all conditions and is also the reference list for skipping
            // repeats.
            List<AlbaranVentaLineaFito> result = new List<AlbaranVentaLineaFito>();

            string filtro = "";
            string filtroSeriesAV = "";
            string filtroSeriesFS = "";
            // Each condition gets its own query, so the conditions act as alternatives whose
            // results are added together. The filter strings are reset first so that one
            // condition's clauses never carry into the next.
            foreach (FacturacionCondicion cond in ListCondiciones)
            {
                filtro = "";
                filtroSeriesAV = "";
                filtroSeriesFS = "";

                // A date left at the SqlDateTime extreme means no bound on that side. The text is
                // parsed with SQL Server style 103 (dd/mm/yyyy), so the Funciones output must be
                // day-first.
                if (cond.FechaInicio > SqlDateTime.MinValue.Value)
                {
                    filtro += " AND av.Fecha_hora >= convert(datetime, '" + Funciones.FechaConHoraMinima(cond.FechaInicio) + "', 103)";
                }
                if (cond.FechaFin < SqlDateTime.MaxValue.Value)
                {
                    filtro += " AND av.Fecha_hora <= convert(datetime, '" + Funciones.FechaConHoraMaxima(cond.FechaFin) + "', 103)";
                }
                // A null or empty list adds no clause, so that field is not restricted.
                if (cond.ListClientes != null && cond.ListClientes.Any())
                {
                    filtro += string.Format(" AND av.Codigo_cliente in ({0})", Funciones.GetAggregateListSql(cond.ListClientes.ToList<string>(), false, false));
                }
                if (cond.ListArticulos != null && cond.ListArticulos.Any())
                {
                    filtro += " AND linea.Fk_articulo IN (" + Funciones.GetAggregateListSql(cond.ListArticulos.ToList<string>(), false, false) + ")";
                }
                if (cond.ListFormasPago != null && cond.ListFormasPago.Any())
                {
                    filtro += string.Format(" AND av.Forma_pago in ({0})", Funciones.GetAggregateList(cond.ListFormasPago.ToList<int>()));
                }
                // Series are split by document type: "AV" entries restrict only the delivery-note
                // half of the query and "FS" entries only the simplified-invoice half. If a
                // condition lists only AV series, the FS half gets no series clause and returns
                // simplified invoices of any series.
                if (cond.ListSeriesTipos != null)
                {
                    if (cond.ListSeriesTipos.Any(x => x.SerieTipoDoc == "AV"))
                    {
                        filtroSeriesAV = string.Format(" AND av.Serie in ({0})", Funciones.GetAggregateListSql(cond.ListSeriesTipos.Where(x => x.SerieTipoDoc == "AV").Select(x => x.Serie).ToList(), false, false));
                    }
                }
                if (cond.ListSeriesTipos != null)
                {
                    if (cond.ListSeriesTipos.Any(x => x.SerieTipoDoc == "FS"))
                    {
                        filtroSeriesFS = string.Format(" AND av.Serie in ({0})", Funciones.GetAggregateListSql(cond.ListSeriesTipos.Where(x => x.SerieTipoDoc == "FS").Select(x => x.Serie).ToList(), false, false));
                    }
                }

                // The first half returns one row per lot of each delivery-note line. Its client
                // data comes from the fiscal-address columns when Dir_fiscal_direccion is
                // non-empty, and from the note's own Alb_ columns otherwise. The second half
                // returns one row per simplified-invoice line and uses the line itself as lot
                // (IdLote is the line Id). The same filtro goes into both halves, so every column
                // it names must exist under the av/linea aliases of both sources. UNION ALL needs
                // both column lists to match in count and order.
                string SQL = @"select 
					av.Serie,  CAST(av.Numero as bigint) as Numero, av.Fecha_hora, linea.Id, CAST(linea.Fk_articulo as nvarchar(200)) as Fk_articulo, linea.Articulo_descripcion, CAST(linea.Fito_registro as nvarchar(100)) as Fito_registro,
					CAST(av.Codigo_cliente as nvarchar(20)) AS Fk_cliente, 
					CASE ISNULL(av.Dir_fiscal_direccion,'') WHEN '' THEN av.Alb_Nombre_cliente ELSE av.Nombre_cliente END As Nombre_cliente, 
					CASE ISNULL(av.Dir_fiscal_direccion,'') WHEN '' THEN av.Alb_Identificacion_cliente ELSE av.Identificacion_cliente END As Identificacion_cliente, 
					CASE ISNULL(av.Dir_fiscal_direccion,'') WHEN '' THEN av.Alb_Direccion_completa ELSE av.Dir_fiscal_direccion END As Dir_fiscal_direccion, 
					CASE ISNULL(av.Dir_fiscal_direccion,'') WHEN '' THEN av.Alb_Municipio ELSE av.Dir_fiscal_municipio END As Dir_fiscal_municipio, 
					CASE ISNULL(av.Dir_fiscal_direccion,'') WHEN '' THEN av.Alb_Codigo_postal ELSE av.Dir_fiscal_cp END As Dir_fiscal_cp, 
					CASE ISNULL(av.Dir_fiscal_direccion,'') WHEN '' THEN av.Alb_Provincia ELSE av.Dir_fiscal_provincia END As Dir_fiscal_provincia,
					CASE ISNULL(av.Dir_fiscal_direccion,'') WHEN '' THEN '' ELSE CAST(av.Dir_fiscal_numero as nvarchar(20)) END As Dir_fiscal_numero, 
					CASE ISNULL(av.Dir_fiscal_direccion,'') WHEN '' THEN '' ELSE CAST(av.Dir_fiscal_puerta as nvarchar(20))  END As Dir_fiscal_puerta, 
					CASE ISNULL(av.Dir_fiscal_direccion,'') WHEN '' THEN '' ELSE CAST(av.Dir_fiscal_piso as nvarchar(20))  END As Dir_fiscal_piso, 
					av.Num_carnet_aplicador, av.Dni_propietario_carnet_aplicador, V_Personas.Num_carnet_aplicador AS Num_carnet_aplicador_ficha_persona,V_Personas.Fecha_caducidad_carnet_aplicador,
					lote.Lote As Lote, lote.Lote_etiqueta as Lote_etiqueta, lote.Cantidad, lote.Id as IdLote
                    , av.Alb_nombre_cliente AS Nombre_cliente_ropo, av.Direccion_completa AS Direccion_completa_ropo, av.Municipio AS Municipio_ropo, av.Codigo_postal AS Codigo_postal_ropo, av.Pais AS Pais_ropo, av.Telefono AS Telefono_ropo, av.email AS Email_ropo
                    , av.Codigo_ropo
					from albaranesventalineas linea
					inner join albaranesventa av on linea.serie = av.Serie and linea.numero = av.numero
					inner join albaranesventalineaslotes lote on lote.fk_Id_linea = linea.Id 
					INNER JOIN V_Personas ON av.Codigo_cliente = V_Personas.Codigo
					where linea.Fito_categoria is not null  " + filtro +
                    " " + filtroSeriesAV + @"
                    
                    UNION ALL

                    select  
					av.Serie, CAST(av.Numero as bigint) as Numero, av.Fecha_hora, linea.Id, CAST(linea.Fk_articulo as nvarchar(200)) as Fk_articulo, linea.Articulo_descripcion, CAST(linea.Fito_registro as nvarchar(100)) as Fito_registro,
					CAST(av.Fk_cliente as nvarchar(20)) AS Fk_cliente, 
					CASE ISNULL(av.Nombre_cliente,'') WHEN '' THEN av.Nombre_cliente ELSE av.NombreCompleto END As Nombre_cliente, 
					CASE ISNULL(av.Identificacion_cliente,'') WHEN '' THEN av.Identificacion_cliente ELSE av.identificacion_ficha_cliente END As Identificacion_cliente, 
					CASE ISNULL(av.Direccion_completa,'') WHEN '' THEN av.Direccion_completa ELSE av.Fis_direccion END As Dir_fiscal_direccion, 
					CASE ISNULL(av.Municipio,'') WHEN '' THEN av.Municipio ELSE av.Fis_municipio END As Dir_fiscal_municipio, 
					CASE ISNULL(av.Codigo_postal,'') WHEN '' THEN av.Codigo_postal ELSE av.Fis_codigo_postal END As Dir_fiscal_cp, 
					CASE ISNULL(av.Provincia,'') WHEN '' THEN av.Provincia ELSE av.Fis_provincia END As Dir_fiscal_provincia,
					CASE ISNULL(av.Direccion_completa,'') WHEN '' THEN '' ELSE CAST(P.Fis_numero as nvarchar(20))  END As Dir_fiscal_numero, 
					CASE ISNULL(av.Direccion_completa,'') WHEN '' THEN '' ELSE CAST(av.Fis_puerta as nvarchar(20))  END As Dir_fiscal_puerta,	
					CASE ISNULL(av.Direccion_completa,'') WHEN '' THEN '' ELSE CAST(av.Fis_piso as nvarchar(20))  END As Dir_fiscal_piso, 
					av.Num_carnet_aplicador, av.Dni_propietario_carnet_aplicador, P.Num_carnet_aplicador AS Num_carnet_aplicador_ficha_persona,P.Fecha_caducidad_carnet_aplicador,
					linea.Lote As Lote, linea.Lote_etiqueta as Lote_etiqueta, linea.Cantidad, linea.Id as IdLote
                    , av.Nombre_cliente AS Nombre_cliente_ropo, av.Direccion_completa AS Direccion_completa_ropo, av.Municipio AS Municipio_ropo, av.Codigo_postal AS Codigo_postal_ropo, av.Pais AS Pais_ropo, av.Telefono AS Telefono_ropo, av.email AS Email_ropo
                    , av.Codigo_ropo
					from V_FacturasSimplLineas linea
					inner join V_FacturasSimplCabecera av on linea.serie = av.Serie and linea.numero = av.numero					
					INNER JOIN V_Personas P ON av.Fk_cliente = P.Codigo
					where linea.Fito_categoria is not null " + filtro + " " + filtroSeriesFS + @"
";

                // Rows already present in result are skipped. Contains relies on whatever equality
                // AlbaranVentaLineaFito defines, so two conditions that match the same line add it
                // only once under that equality.
                IEnumerable<AlbaranVentaLineaFito> queryResult = ((IEnumerable<AlbaranVentaLineaFito>)db.ExecuteStoreQuery<AlbaranVentaLineaFito>(SQL).ToList())
                    .Where(x => (!result.Contains(x)));
                // The result is then passed to GetProveedoresFitosanitario, which runs once for
                // each merged row after the loop.
                result.AddRange(queryResult);
            }

            //BUSQUEDA DE LOS PROVEEDORES FITOSANITARIO
            GetProveedoresFitosanitario(result);

            return result;
        }

        /// <summary>
        /// Fills IdentificadorProveedor on each row in place with the suppliers whose purchase
        /// notes contain the same article and lot code. It runs two database queries per row that
        /// has matches, and one per row that does not.
        /// </summary>
        private void GetProveedoresFitosanitario(List<AlbaranVentaLineaFito> list)
        {
            foreach (AlbaranVentaLineaFito linea in list)
            {
                // Copied into locals so the LINQ expression compares against plain values.
                string articulo = linea.Fk_articulo;
                string lote = linea.Lote;
                // Distinct person codes of the purchase notes that have a line for this article
                // with at least one lot whose code equals the row's lot. The query stays
                // unexecuted here and is reused as a subquery below.
                var nombres = (db.Alb_compra_lineas.Include("Alb_compra_lineas_lotes").Include("Alb_compra").Where(x => x.Fk_articulo == articulo && x.Alb_compra_lineas_lotes.Any(y => y.Lote == lote)).Select(x => x.Alb_compra.Codigo_persona)).Distinct();
                // With no matching supplier the row keeps its current IdentificadorProveedor.
                if (nombres.Any())
                {
                    // Loads only the name, identification and fiscal address fields of the matched
                    // persons.
                    var personas = (from persona in db.V_Personas where nombres.Contains(persona.Codigo) select new { persona.NombreCompleto, persona.Identificacion, persona.Fis_direccion, persona.Fis_numero, persona.Fis_municipio, persona.Fis_codigo_postal, persona.Fis_provincia }).ToList();
                    foreach (var item in personas)
                    {
                        // The double break only goes between blocks. For two suppliers A and B the
                        // text becomes "A-block</br></br>B-block", with nothing before A.
                        if (linea.IdentificadorProveedor != null)
                            linea.IdentificadorProveedor += "</br></br>";

                        // Each block holds five lines separated by </br>: name, identification,
                        // street and number, municipality, and postal code with province.
                        linea.IdentificadorProveedor += string.Format("{0}</br>{1}</br>{2} {3}</br>{4}</br>{5} {6}", item.NombreCompleto, item.Identificacion, item.Fis_direccion, item.Fis_numero, item.Fis_municipio, item.Fis_codigo_postal, item.Fis_provincia);
                    }
                }

            }
        }

        /// <summary>
        /// Builds the daily delivery-note report with header, VAT/tax lines, detail lines and
        /// amount summary. ListCondiciones must contain at least one element, because Detallado is
        /// read from the first condition only.
        /// </summary>
        public DataSet GetDataSetConsultaDiarioAlbVenta(List<FacturacionCondicion> ListCondiciones)
        {

            #region Sentencia WHERE
            List<SerieNumero> listaSerieNumero = GetListaSerieNumeroByCondiciones(ListCondiciones);
            bool existenSeries = listaSerieNumero.Count > 0;
            bool detallado = ListCondiciones[0].Detallado.ToBool();

            #endregion

            // With no matching documents an empty DataSet without tables is returned, so callers
            // must not index its tables.
            if (existenSeries)
            {
                string cadenaFiltroDatosCompletos = GenerateSqlFilter(listaSerieNumero);


                #region CONSULTA CABECERA DIARIO SM

                // Header statement text for the AlbVentaCompleto listing, with the serie/number
                // filter appended and terminated by a semicolon.
                string strSQLAux = Facturas_ventaRepository.GetSQLConsultaDiario(ListadosEnum.AlbVentaCompleto);
                StringBuilder SQL = new StringBuilder();
                SQL.Append(string.Format(strSQLAux + " {0};", cadenaFiltroDatosCompletos));

                #endregion

                #region CONSULTA LINEAS IVAS IMPUESTOS DIARIO
                string strSQLLineasIvaImpuestos = Facturas_ventaRepository.GetSQLConsultaLineasIvasDiario(ListadosEnum.AlbVentaCompleto);
                SQL.Append(string.Format(strSQLLineasIvaImpuestos + " {0};", cadenaFiltroDatosCompletos));
                #endregion
                #region CONSULTA LINEAS FACTURA DIARIO

                //se cambia el nombre de los campos para que no dé error.                
                string cadenaFiltroLineas = cadenaFiltroDatosCompletos.Replace("SERIE", "a.Serie");
                // Replace is case-sensitive, so only upper-case SERIE and NUMERO in the filter are
                // requalified with the a alias used by the lines statement.
                cadenaFiltroLineas = cadenaFiltroLineas.Replace("NUMERO", "a.Numero");

                if (!detallado)
                {
                    // A filter that matches nothing still yields an empty Lineas result set. This
                    // keeps the table positions used below unchanged.
                    cadenaFiltroLineas = " WHERE 1=0"; //no existen lineas completas, solo lineasIvasImpuestos
                }


                string strLineasSQLDatosCompletos = Facturas_ventaRepository.GetSQLConsultaLineasDiario(ListadosEnum.AlbVentaCompleto);
                SQL.Append(string.Format(strLineasSQLDatosCompletos + " {0}", cadenaFiltroLineas));

                #endregion
                #region ARTICULOS
                if (ListCondiciones != null)
                {
                    foreach (FacturacionCondicion cond in ListCondiciones)
                    {
                        // These clauses follow the lines filter before its terminating semicolon,
                        // so they narrow only the detail lines statement. Several qualifying
                        // conditions add several AND clauses, which must all hold.
                        if (cond.SoloArtFiltro && cond.ListArticulos.Count > 0)
                        {
                            SQL.Append(Environment.NewLine + "AND (a.Fk_articulo IN " + Funciones.GetAggregateListSql(cond.ListArticulos, true, false) + ")");
                        }
                    }
                }

                #endregion

                // Closes the lines statement. The article clauses above must come before this
                // point.
                SQL.Append(";");

                #region CONSULTA RESUMEN IMPORTES DIARIO
                string strSQLResumenImportes = Facturas_ventaRepository.GetSQLConsultaResumenImportes(ListadosEnum.AlbVentaCompleto);
                SQL.Append(string.Format(strSQLResumenImportes + " {0};", cadenaFiltroDatosCompletos));
                #endregion

                // Result sets arrive in statement order: header, VAT/tax lines, detail lines,
                // amount summary.
                DataSet dataSetCabAux = dataManager.TornaDataSetConsulta(SQL.ToString());
                // Tables are renamed only when the header has rows. Otherwise they keep whatever
                // names the data manager gave them.
                if (dataSetCabAux.Tables[0].Rows.Count != 0)
                {
                    // The Cabecera name is what links header and lines downstream.
                    dataSetCabAux.Tables[0].TableName = "Cabecera"; //se cambia el nombre para la asociación entre Cabecera y Lineas                             
                    dataSetCabAux.Tables[1].TableName = "LineasIvasImpuestos";
                    dataSetCabAux.Tables[2].TableName = "Lineas";
                    dataSetCabAux.Tables[3].TableName = "ResumenImportes";
                }


                return dataSetCabAux;
            }
            return new DataSet();


        }

        /// <summary>
        /// Same four-statement batch as the daily report, built for the AlbVentaCompPersDirEnvio
        /// listing. It has no Detallado switch, so detail lines are always included.
        /// </summary>
        public DataSet GetDataSetConsultaDiarioAlbVentaPersonaDirEnvio(List<FacturacionCondicion> ListCondiciones)
        {


            #region Sentencia WHERE
            List<SerieNumero> listaSerieNumero = GetListaSerieNumeroByCondiciones(ListCondiciones);
            #endregion

            // With no matching documents an empty DataSet without tables is returned.
            if (listaSerieNumero.Count > 0)
            {
                string cadenaFiltroDatosCompletos = GenerateSqlFilter(listaSerieNumero);


                #region CONSULTA CABECERA DIARIO SM

                string strSQLAux = Facturas_ventaRepository.GetSQLConsultaDiario(ListadosEnum.AlbVentaCompPersDirEnvio);
                StringBuilder SQL = new StringBuilder();
                SQL.Append(string.Format(strSQLAux + " {0};", cadenaFiltroDatosCompletos));

                #endregion

                #region CONSULTA LINEAS IVAS IMPUESTOS DIARIO
                string strSQLLineasIvaImpuestos = Facturas_ventaRepository.GetSQLConsultaLineasIvasDiario(ListadosEnum.AlbVentaCompPersDirEnvio);
                SQL.Append(string.Format(strSQLLineasIvaImpuestos + " {0};", cadenaFiltroDatosCompletos));
                #endregion
                #region CONSULTA LINEAS FACTURA DIARIO

                //se cambia el nombre de los campos para que no dé error.                
                string cadenaFiltroLineas = cadenaFiltroDatosCompletos.Replace("SERIE", "a.Serie");
                // Requalifies the upper-case column names for the a alias of the lines statement.
                cadenaFiltroLineas = cadenaFiltroLineas.Replace("NUMERO", "a.Numero");

                string strLineasSQLDatosCompletos = Facturas_ventaRepository.GetSQLConsultaLineasDiario(ListadosEnum.AlbVentaCompPersDirEnvio);
                SQL.Append(string.Format(strLineasSQLDatosCompletos + " {0}", cadenaFiltroLineas));

                #endregion
                #region ARTICULOS
                if (ListCondiciones != null)
                {
                    foreach (FacturacionCondicion cond in ListCondiciones)
                    {
                        // The article clauses narrow only the lines statement, because they come
                        // before its closing semicolon.
                        if (cond.SoloArtFiltro && cond.ListArticulos.Count > 0)
                        {
                            SQL.Append(Environment.NewLine + "AND (a.Fk_articulo IN " + Funciones.GetAggregateListSql(cond.ListArticulos, true, false) + ")");
                        }
                    }
                }

                #endregion

                SQL.Append(";");

                #region CONSULTA RESUMEN IMPORTES DIARIO
                string strSQLResumenImportes = Facturas_ventaRepository.GetSQLConsultaResumenImportes(ListadosEnum.AlbVentaCompPersDirEnvio);
                SQL.Append(string.Format(strSQLResumenImportes + " {0};", cadenaFiltroDatosCompletos));
                #endregion

                // Result sets arrive in statement order: header, VAT/tax lines, detail lines,
                // amount summary.
                DataSet dataSetCabAux = dataManager.TornaDataSetConsulta(SQL.ToString());
                // Renaming happens only when the header returned rows.
                if (dataSetCabAux.Tables[0].Rows.Count != 0)
                {
                    dataSetCabAux.Tables[0].TableName = "Cabecera"; //se cambia el nombre para la asociación entre Cabecera y Lineas                             
                    dataSetCabAux.Tables[1].TableName = "LineasIvasImpuestos";
                    dataSetCabAux.Tables[2].TableName = "Lineas";
                    dataSetCabAux.Tables[3].TableName = "ResumenImportes";
                }


                return dataSetCabAux;
            }
            return new DataSet();


        }

        /// <summary>
        /// Returns the raw delivery-note tables and their related tables for the matched
        /// serie/number pairs, plus parameters, VAT rates and messages, in a single batch.
        /// </summary>
        public DataSet GetDataSetConsultaAlbVenta(List<FacturacionCondicion> ListCondiciones)
        {

            #region Sentencia WHERE
            List<SerieNumero> listaSerieNumero = GetListaSerieNumeroByCondiciones(ListCondiciones);
            bool existenSeries = listaSerieNumero.Count > 0;

            #endregion
            // Inside this branch existenSeries is true, so the filter below is always built from
            // the pairs.
            if (existenSeries)
            {
                string cadenaFiltroDatosCompletos = existenSeries ? GenerateSqlFilter(listaSerieNumero) : String.Empty;

                #region CONSULTA TABLAS

                string strSQLCabecera = @"SELECT * FROM AlbaranesVenta";
                StringBuilder SQL = new StringBuilder();
                SQL.Append(string.Format(strSQLCabecera + " {0}", cadenaFiltroDatosCompletos));

                // The same filter is appended to each document table, so each of them must expose
                // the columns the filter names.
                SQL.Append(string.Format(";SELECT * FROM AlbaranesVentaLineas {0}", cadenaFiltroDatosCompletos));
                SQL.Append(string.Format(";SELECT * FROM AlbaranesVentaIvas {0}", cadenaFiltroDatosCompletos));
                SQL.Append(string.Format(";SELECT * FROM AlbaranesVentaImpuestos {0}", cadenaFiltroDatosCompletos));
                SQL.Append(string.Format(";SELECT * FROM AlbaranesVentaLineasLotes {0}", cadenaFiltroDatosCompletos));
                SQL.Append(string.Format(";SELECT * FROM AlbaranesVentaLineasImpuestos {0}", cadenaFiltroDatosCompletos));
                // These three statements are not filtered by document. Only the first Parametros
                // row is returned, and only messages flagged for delivery notes or phytosanitary
                // delivery notes are included.
                SQL.Append(string.Format(";SELECT TOP 1 * FROM Parametros;"));
                SQL.Append(string.Format(";SELECT * FROM Ivas;"));
                SQL.Append(string.Format(";select * from mensaje  where Alb_venta = 1 or Alb_venta_fito=1;"));

                #endregion


                DataSet dataSet = dataManager.TornaDataSetConsulta(SQL.ToString());
                // Table positions follow the statement order above. Renaming happens only when the
                // header table has rows.
                if (dataSet.Tables[0].Rows.Count != 0)
                {
                    dataSet.Tables[0].TableName = "AlbaranesVenta";
                    dataSet.Tables[1].TableName = "AlbaranesVentaLineas";
                    dataSet.Tables[2].TableName = "AlbaranesVentaIvas";
                    dataSet.Tables[3].TableName = "AlbaranesVentaImpuestos";
                    dataSet.Tables[4].TableName = "AlbaranesVentaLineasLotes";
                    dataSet.Tables[5].TableName = "AlbaranesVentaLineasImpuestos";
                    dataSet.Tables[6].TableName = "Parametros";
                    dataSet.Tables[7].TableName = "Ivas";
                    dataSet.Tables[8].TableName = "Mensajes";
                }

                return dataSet;
            }          
            // With no matching documents an empty DataSet without tables is returned.
            return new DataSet();


        }

    }


}
