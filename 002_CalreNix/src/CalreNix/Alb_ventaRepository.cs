/*
 * Collects the product lines for a regulatory file by running three SQL queries for each
 * condition, over purchase notes, sales notes and simplified invoices. Their rows go into one
 * result list, and a row is skipped when its document Id is already in the list. Filter values are
 * not written into the SQL text. Instead, ListaParametrosSql puts indexed "{n}" markers in the
 * text and appends the values to one shared list, which goes to every query. The result, or the
 * error text, is returned in an ObjGlobal whose Estado tells the two cases apart.
 * GenerateSqlFilter is a separate helper that builds a WHERE clause that picks documents by series
 * and number.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace CalreNix
{
    public partial class Alb_ventaRepository : Repository<Alb_venta>
    {
        /// <summary>
        /// Builds a WHERE clause that matches rows whose series and number, joined with a slash,
        /// are in the given list. It starts with a newline so it can be appended straight after an
        /// existing query.
        /// </summary>
        public string GenerateSqlFilter(List<SerieNumero> ListSerieNumero)
        {
            var Prelista = new List<string>();
            foreach (var serienum in ListSerieNumero)
            {
                // For example, Serie "A" and Numero 15 give "A/15", the same text the SQL
                // expression SERIE + '/' + cast(NUMERO as varchar) builds for that row.
                Prelista.Add(serienum.Serie + "/" + serienum.Numero.ToString());
            }

            var sqlext = Environment.NewLine + "WHERE SERIE + '/' + cast(NUMERO as varchar) IN " + Globales.Funciones.GetAggregateListSql(Prelista);
            return sqlext;
        }

        /// <summary>
        /// Appends each value to parametros and returns comma-separated "{n}" markers, where n is
        /// the value's index in that list. For example, with 2 parameters already stored and values
        /// [7, 9], it returns "{2},{3}" and the list grows to 4. Because n comes from the running
        /// count, markers from different calls never collide. An empty input gives an empty string,
        /// which is why callers check Any() first.
        /// </summary>
        private static string ListaParametrosSql<T>(IEnumerable<T> valores, List<object> parametros)
        {
            var marcas = new List<string>();
            foreach (var valor in valores)
            {
                marcas.Add("{" + parametros.Count + "}");
                parametros.Add(valor);
            }
            return string.Join(",", marcas);
        }

        /// <summary>
        /// Builds the combined file rows for every condition. On success Estado is true. On any
        /// exception Estado is false, Mensaje holds the error text, and no rows are returned.
        /// </summary>
        public Globales.ObjGlobal GetList_Dto_fichero_reto(List<FacturacionCondicion> ListCondiciones)
        {
            var OG = new Globales.ObjGlobal();
            try
            {
                var listret = new List<Dto_fichero_reto>();
                var sqlext = "";
                var sqlcliente = "";
                var sqlfs = "";
                var sqlfsp = "";
                // Shared by all conditions and never cleared, so marker indices keep growing from
                // one condition to the next, and every query receives the full list.
                var parametros = new List<object>();

                // sqlext, sqlcliente, sqlfs and sqlfsp are reset for each condition, so the three
                // queries run again for every condition with its own filters only.
                foreach (var cond in ListCondiciones)
                {
                    sqlext = "";
                    sqlcliente = "";
                    sqlfs = "";
                    sqlfsp = "";
                    // A default DateTime is below the smallest SQL datetime, so an unset start
                    // date adds no lower bound. Style 103 in convert reads the text as
                    // day/month/year.
                    if (cond.FechaInicio > System.Data.SqlTypes.SqlDateTime.MinValue.Value)
                    {
                        sqlext += " AND C.Fecha_hora >= convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(cond.FechaInicio) + "', 103)";
                    }

                    // Likewise, an end date at or above the largest SQL datetime adds no upper
                    // bound.
                    if (cond.FechaFin < System.Data.SqlTypes.SqlDateTime.MaxValue.Value)
                    {
                        sqlext += " AND C.Fecha_hora <= convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(cond.FechaFin) + "', 103)";
                    }

                    if (cond.Centro != null || cond.ListCentros.Any())
                    {
                        // The single Centro value is added into the condition's own ListCentros,
                        // so the caller's object is changed. It is only added if it is not already
                        // there, so the list stays free of duplicates.
                        if (cond.Centro != null && !cond.ListCentros.Any(x => x == cond.Centro)) { cond.ListCentros.Add(cond.Centro.Value); }


                        // Part of sqlext, so the centre filter applies to all three queries.
                        sqlext += " AND C.Fk_centro IN (" + ListaParametrosSql(cond.ListCentros, parametros) + ")";
                    }

                    if (cond.ListClientes != null && cond.ListClientes.Any())
                    {
                        // Each of the three calls appends the client values again under new
                        // indices. For example, clients [5] with an empty list give {0}, {1} and
                        // {2}. Each filter is tied to a different client column: Fk_cliente for
                        // simplified invoices and Codigo_cliente for sales notes.
                        sqlfs += " AND C.Fk_cliente in (" + ListaParametrosSql(cond.ListClientes.ToList(), parametros) + ")";
                        sqlcliente += " AND C.Codigo_cliente in (" + ListaParametrosSql(cond.ListClientes.ToList(), parametros) + ")";
                        sqlfsp += " AND C.Codigo_persona in (" + ListaParametrosSql(cond.ListClientes.ToList(), parametros) + ")";
                    }

                    if (cond.ListArticulos != null && cond.ListArticulos.Any())
                    {
                        // Article and category filters go into sqlext, so they narrow the lines of
                        // all three document kinds.
                        sqlext += " AND L.Fk_articulo IN (" + ListaParametrosSql(cond.ListArticulos.ToList(), parametros) + ")";
                    }
                    if (cond.ListFitoCategorias != null && cond.ListFitoCategorias.Any())
                    {
                        sqlext += " AND ART.Fito_categoria IN (" + ListaParametrosSql(cond.ListFitoCategorias.ToList(), parametros) + ")";
                    }

                    if (cond.ListFormasPago != null && cond.ListFormasPago.Any())
                    {
                        sqlext += " AND C.Forma_pago in (" + ListaParametrosSql(cond.ListFormasPago.ToList(), parametros) + ")";
                    }



                    if (cond.ListSeriesTipos != null)
                    {
                        // Series filters are split by document type, so purchase notes are never
                        // limited by series.
                        if (cond.ListSeriesTipos.Any(x => x.SerieTipoDoc == "AV"))
                        {
                            // The AV series are added to the client filter of the sales notes.
                            sqlcliente += " AND C.Serie in (" + ListaParametrosSql(cond.ListSeriesTipos.Where(x => x.SerieTipoDoc == "AV").Select(x => x.Serie).ToList(), parametros) + ")";
                        }
                    }


                    if (cond.ListSeriesTipos != null)
                    {
                        if (cond.ListSeriesTipos.Any(x => x.SerieTipoDoc == "FS"))
                        {
                            // The FS series are added to the client filter of the simplified invoices.
                            sqlfs += " AND C.Serie in (" + ListaParametrosSql(cond.ListSeriesTipos.Where(x => x.SerieTipoDoc == "FS").Select(x => x.Serie).ToList(), parametros) + ")";
                        }
                    }

                    //filtrado de facturas con reto_fecha a NULL
                    if (!cond.RepetirYaFacturados.ToBool() == true)
                    {
                        // Applied when ToBool returns false. Because it goes into sqlext, all
                        // three queries keep only rows whose Fecha_reto is null.
                        sqlext = sqlext + " AND C.Fecha_reto IS NULL";
                    }

                    // Purchase notes, tagged 'AC' with operation '11'. Only sqlext is applied, so
                    // client and series filters do not affect them. Each line with lots gives one
                    // row per lot with that lot's quantity; a line without lots keeps the line
                    // quantity. Nif takes the applicator card holder's DNI when it is not empty,
                    // otherwise the person's Identificacion. The centre's ROPO code wins over the
                    // one in Parametros when it is not empty.
                    var sql1 = @"
            select             
            C.Id
            ,C.Fk_centro
            ,C.Fecha_hora
            ,'AC' as SerieTipoDoc
            ,C.Serie
            ,C.Numero
            ,C.Codigo_persona as Persona
            ,CASE WHEN ISNULL(Centros.Codigo_ropo,'')<>'' THEN Centros.Codigo_ropo ELSE Par.Codigo_ropo END as Codigo_ropo_empresa
            ,PAR.Sel_empresa_cif
            ,'11' as Operacion
            ,CASE WHEN ISNULL(P.Dni_propietario_carnet_aplicador,'')='' THEN P.Identificacion ELSE  P.Dni_propietario_carnet_aplicador   END As Nif  
            ,'' AS Identificacion_cliente
            ,P.Codigo_ropo
            ,P.NombreCompleto
            ,P.Email1
            ,CASE WHEN P.Telefono_particular IS NULL THEN  P.Telefono_trabajo ELSE P.Telefono_particular END as Telefono
            ,P.Fis_direccion
            ,P.Fis_codigo_postal
            ,P.Fis_pais
            ,P.Fis_provincia
            ,P.Fis_municipio
            ,'' as Autorizada_nombre
            ,'' as Autorizada_apellido1
            ,'' as Autorizada_apellido2
            ,PAR.Sel_empresa_nombre as Autorizada_empresa
            ,ART.Fito_registro
            ,CASE WHEN ISNULL(ART.Reto_nombre_oficial,'')<>'' THEN ART.Reto_nombre_oficial ELSE ART.Descripcion END as Desc_articulo
            ,LOTES.Lote
            ,ISNULL(Lotes.cantidad, L.Cantidad) as Cantidad
            ,Unidades.Codigo_unidad_reto as Unidad
            ,ART.Capacidad
            ,'' AS Dni_propietario_carnet_aplicador        
            ,'' as Num_carnet_aplicador
            ,ART.Codigo as Fk_articulo
            ,ART.Descripcion as Desc_articulo_original
            ,ART.Reto_denominacion_comun
            from alb_compra C
            INNER JOIN Alb_compra_lineas L ON C.Serie = L.Serie AND C.Numero = L.Numero
            LEFT OUTER JOIN Alb_compra_lineas_lotes as LOTES ON L.Id = LOTES.fk_Id_linea
            INNER JOIN V_Personas P ON C.Codigo_persona = P.Codigo
            INNER JOIN V_ArticulosNombre ART ON L.Fk_articulo = ART.Codigo
            LEFT OUTER JOIN Unidades ON ART.Fk_unidad_salida=Unidades.Codigo
            LEFT OUTER JOIN Centros ON  Centros.Codigo=C.Fk_centro
            INNER JOIN Parametros PAR ON 1 = 1
            where ART.Fito_categoria is not null  " + sqlext + @"
";

                    // Id here is the header Id, so all lines of one document share it. The check
                    // runs against listret before this batch is added, so every row of this batch
                    // is kept. However, a document already collected by an earlier query or
                    // condition is dropped as a whole.
                    var sqllista1 = db.ExecuteStoreQuery<Dto_fichero_reto>(sql1, parametros.ToArray()).ToList().Where(x => listret.Select(y => y.Id).Contains(x.Id) == false).ToList();
                    listret.AddRange(sqllista1);

                    // Sales notes, tagged 'AV' with operation '2'. Values stored on the note
                    // (client name, phone, identification, ROPO code, applicator DNI) override the
                    // client's person record when present. sqlcliente adds the client and AV
                    // series filters.
                    var sql2 = @"                    
            select 
            C.Id
            ,C.Fk_centro
            ,C.Fecha_hora
            ,'AV' as SerieTipoDoc
            ,C.Serie
            ,C.Numero
            ,C.Codigo_cliente as Persona
            ,CASE WHEN ISNULL(Centros.Codigo_ropo,'')<>'' THEN Centros.Codigo_ropo ELSE Par.Codigo_ropo END as Codigo_ropo_empresa
            ,PAR.Sel_empresa_cif
            ,'2' as Operacion
            ,P.Identificacion as Nif          
            ,ISNULL(C.Identificacion_cliente,P.Identificacion) as Identificacion_cliente 
            ,ISNULL(C.Codigo_ropo, P.Codigo_ropo) as Codigo_ropo
            ,CASE WHEN ISNULL(C.Nombre_cliente,'')<>'' THEN C.Nombre_cliente ELSE  P.NombreCompleto END AS NombreCompleto
            ,P.Email1
            ,CASE WHEN ISNULL(C.Telefono,'')<>'' THEN C.Telefono ELSE CASE WHEN P.Telefono_particular IS NULL THEN  P.Telefono_trabajo ELSE P.Telefono_particular END END as Telefono
            ,P.Fis_direccion
            ,P.Fis_codigo_postal
            ,P.Fis_pais
            ,P.Fis_provincia
            ,P.Fis_municipio
            ,P.NombreCompleto as Autorizada_nombre
            ,'' as Autorizada_apellido1
            ,'' as Autorizada_apellido2
            ,P.NombreCompleto as Autorizada_empresa
            ,ART.Fito_registro
            ,CASE WHEN ISNULL(ART.Reto_nombre_oficial,'')<>'' THEN ART.Reto_nombre_oficial ELSE ART.Descripcion END as Desc_articulo
            ,LOTES.Lote
            ,ISNULL(Lotes.cantidad, L.Cantidad) as Cantidad
            ,Unidades.Codigo_unidad_reto as Unidad
            ,ART.Capacidad
            ,CASE WHEN ISNULL(C.Dni_propietario_carnet_aplicador,'')='' THEN P.Dni_propietario_carnet_aplicador ELSE C.Dni_propietario_carnet_aplicador END AS Dni_propietario_carnet_aplicador
            ,C.Num_carnet_aplicador
            ,ART.Codigo as Fk_articulo
            ,ART.Descripcion as Desc_articulo_original
            ,ART.Reto_denominacion_comun
            from alb_venta C
            INNER JOIN Alb_venta_lineas L ON C.Serie = L.Serie AND C.Numero = L.Numero
            LEFT OUTER JOIN Alb_venta_lineas_lotes as LOTES ON L.Id = LOTES.fk_Id_linea
            INNER JOIN V_Personas P ON C.Codigo_cliente = P.Codigo
            INNER JOIN V_ArticulosNombre ART ON L.Fk_articulo = ART.Codigo
            LEFT OUTER JOIN Unidades ON ART.Fk_unidad_salida=Unidades.Codigo
            LEFT OUTER JOIN Centros ON  Centros.Codigo=C.Fk_centro
            INNER JOIN Parametros PAR ON 1 = 1
            where ART.Fito_categoria is not null  " + sqlext + " " + sqlcliente + @"
";
                    // Same Id check as for the purchase notes, so a sales note already collected
                    // by an earlier condition is not added again.
                    var sqllista2 = db.ExecuteStoreQuery<Dto_fichero_reto>(sql2, parametros.ToArray()).ToList().Where(x => listret.Select(y => y.Id).Contains(x.Id) == false).ToList();
                    listret.AddRange(sqllista2);
                    //Consulta para Facturas_simpl

                    var sql3 = @"
            select 
			 C.Id
			,C.Fk_centro
			,C.Fecha_hora
			,C.SerieTipoDoc
			,C.Serie
			,C.Numero
			,C.Persona
			,C.Codigo_ropo_empresa
			,C.Sel_empresa_cif
			,C.Operacion
			,CASE ISNULL(C.Identificacion_cliente,'') WHEN '' THEN P.Identificacion ELSE  C.Identificacion_cliente   END As Nif
            ,ISNULL(C.Identificacion_cliente,P.Identificacion) as Identificacion_cliente 
			,ISNULL(C.Codigo_ropo, P.Codigo_ropo) as Codigo_ropo
			,CASE ISNULL(C.Nombre_cliente,'') WHEN '' THEN P.NombreCompleto  ELSE C.Nombre_cliente END As NombreCompleto
			, P.Email1   As Email1
			, CASE ISNULL(C.Telefono, '') WHEN '' THEN CASE WHEN P.Telefono_particular IS NULL THEN  P.Telefono_trabajo ELSE P.Telefono_particular END ELSE  C.Telefono END As Telefono
			, CASE ISNULL(C.Direccion_completa, '') WHEN '' THEN P.Fis_direccion  ELSE C.Direccion_completa END As Fis_direccion
                  , CASE ISNULL(C.Codigo_postal, '') WHEN '' THEN P.Fis_codigo_postal ELSE  C.Codigo_postal END As Fis_codigo_postal
                    , CASE ISNULL(C.Pais, '') WHEN '' THEN P.Fis_pais ELSE  C.Pais END As Fis_pais
                      , CASE ISNULL(C.Provincia, '') WHEN '' THEN P.Fis_provincia ELSE  C.Provincia  END As Fis_provincia
                        , CASE ISNULL(C.Municipio, '') WHEN '' THEN P.Fis_municipio ELSE   C.Municipio END As Fis_municipio
			, CASE ISNULL(C.Nombre_cliente, '') WHEN '' THEN P.NombreCompleto ELSE  C.Nombre_cliente END As Autorizada_nombre
			,'' as Autorizada_apellido1
            ,'' as Autorizada_apellido2
			,CASE ISNULL(C.Nombre_cliente,'') WHEN '' THEN C.Nombre_cliente ELSE P.NombreCompleto END as Autorizada_empresa
			,C.Fito_registro
			,C.Desc_articulo
			,C.Lote
			,C.Cantidad
			,C.Unidad
			,C.Capacidad
			,CASE WHEN ISNULL(C.Dni_propietario_carnet_aplicador,'')='' THEN P.Dni_propietario_carnet_aplicador ELSE C.Dni_propietario_carnet_aplicador END AS Dni_propietario_carnet_aplicador
			,C.Num_carnet_aplicador
			,C.Fk_articulo
            ,C.Desc_articulo_original
            ,C.Reto_denominacion_comun
			from (
						select 
						NEWID() as Id
						,C.Fk_centro
						,C.Fecha_hora
						,'FS' as SerieTipoDoc
						,C.Serie
						,C.Numero
						,C.Fk_cliente as Persona
						,CASE WHEN ISNULL(Centros.Codigo_ropo,'')<>'' THEN Centros.Codigo_ropo ELSE Par.Codigo_ropo END as Codigo_ropo_empresa
						,PAR.Sel_empresa_cif
						,'2' as Operacion
						,C.Identificacion_cliente,C.Codigo_ropo,C.Nombre_cliente,C.Telefono,C.Direccion_completa,C.Codigo_postal,C.Pais,C.Provincia,C.Municipio,Dni_propietario_carnet_aplicador
            
						,ART.Fito_registro
						,CASE WHEN ISNULL(ART.Reto_nombre_oficial,'')<>'' THEN ART.Reto_nombre_oficial ELSE ART.Descripcion END as Desc_articulo
						,L.Lote
						,L.Cantidad
						,Unidades.Codigo_unidad_reto as Unidad
						,ART.Capacidad
            
						,C.Num_carnet_aplicador
						,ART.Codigo as Fk_articulo
                        ,ART.Descripcion as Desc_articulo_original
                        ,ART.Reto_denominacion_comun
						from Facturas_simpl_cabecera C WITH (NOLOCK) 
						INNER JOIN Facturas_simpl_lineas L WITH (NOLOCK) ON C.Serie = L.Serie AND C.Numero = L.Numero
					   left outer join Personas_TPV PTPV WITH (NOLOCK) ON C.Fk_persona_tpv = PTPV.Id
					   LEFT OUTER JOIN V_ArticulosNombre ART WITH (NOLOCK) ON L.Fk_articulo = ART.Codigo
						LEFT OUTER JOIN Unidades WITH (NOLOCK)  ON ART.Fk_unidad_salida=Unidades.Codigo
						LEFT OUTER JOIN Centros WITH (NOLOCK) ON  Centros.Codigo=C.Fk_centro
						INNER JOIN Parametros PAR WITH (NOLOCK) ON 1 = 1
						where  ART.Fito_categoria is not null " + sqlext + " " + sqlfs + @"
			)
			C left outer join  V_Personas P WITH (NOLOCK) ON C.Persona = P.Codigo";
                    // Runs the simplified invoice query. Its inner select gets a new NEWID() per
                    // row, so this Id check never drops one of these rows. Lot and quantity come
                    // straight from the invoice line. The outer left join keeps invoices without a
                    // matching person, and for each address or contact field it uses the invoice's
                    // value, falling back to the person's when that value is empty. NOLOCK reads
                    // these tables without taking shared locks.
                    var sqllista3 = db.ExecuteStoreQuery<Dto_fichero_reto>(sql3, parametros.ToArray()).ToList().Where(x => listret.Select(y => y.Id).Contains(x.Id) == false).ToList();
                    listret.AddRange(sqllista3);

                }
                // An empty condition list runs no query, so an empty list is serialized and Estado
                // is still true.
                OG.Serializa(listret);
                OG.Estado = true;
                return OG;
            }
            catch (Exception ex)
            {
                // Adds the inner exception's message when there is one, since the outer message
                // alone may not say what failed in the database call.
                var mes = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                OG.Estado = false;
                OG.Mensaje = mes;
                return OG;
            }
        }
    }
}
