/*
 * Reads Alb_liq documents and their lines by series and number, and builds paged free-text
 * searches over Alb_liq. Lines are read from a view, mapped with Mapster into LineaDocumentoDTO,
 * then filled with header data and with quantities from a line-state view. Associated lines are
 * found by matching composite "serie-numero-linea" text keys through a raw SQL query, and the
 * lines of each matching document are loaded through LiquidacioneRepository. GetWPages and GetWPag
 * build the same Entity SQL filter over the alias "it": the first counts pages and the second
 * fetches one page ordered by Serie and Numero. Most queries use the db context, which is created
 * on first use from the connection variables the constructor stores.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Aplicacion;
using BelteFen;
using Globales;
using Mapster;

namespace CalreNix
{
    public partial class Alb_liqRepository : Repository<Alb_liq>
    {

        /// <summary>
        /// Collects the lines of other documents that point at this document's lines. Each
        /// Alb_liq_lin row becomes a text key, V_LiquidacionesLineas is asked which documents have
        /// a line with one of those keys, and the lines of each such document are appended. The
        /// result is empty when the document has no lines or nothing matches.
        /// </summary>
        public List<LineaDocumentoDTO> GetLineasAsociadasFromSerieNumero(string serie, long numero)
        {
            List<LineaDocumentoDTO> LineasR = new List<LineaDocumentoDTO>();
            // ToList runs before Select, so the key string is built in memory and not translated
            // by the provider. Serie "A", numero 12, linea 3 gives "A-12-3", the same shape the
            // SQL below builds from the view columns with nvarchar casts.
            var lineas = db.Alb_liq_lin.Where(x => x.Serie == serie && x.Numero == numero).ToList().Select(x => x.Serie + "-" + x.Numero + "-" + x.Linea).ToList();
            // With no lines the query is skipped entirely, so the IN clause is never built from an
            // empty list.
            if (lineas.Any())
            {
                // Funciones.GetAggregateListSql turns the key list into the contents of IN(...).
                // The view side concatenates Albaran_serie, Albaran_numero and Albaran_linea with
                // '-' so that each row compares as text against keys shaped like the ones built
                // above.
                var sql = "select Serie,Numero  from V_LiquidacionesLineas WHERE Albaran_serie + '-' + CAST(Albaran_numero as nvarchar) + '-' + cast(Albaran_linea as nvarchar) IN(" + Funciones.GetAggregateListSql(lineas.Select(x => x).ToList(), true, false) + ")";

                // ExecuteStoreQuery fills SerieNumero by column name, so the select list must keep
                // the Serie and Numero names.
                var series = db.ExecuteStoreQuery<SerieNumero>(sql).ToList();
                foreach (var item in series)
                {
                    // A LiquidacioneRepository is created for each returned row, sharing this db
                    // context and the Variables of dataManager. The query has no DISTINCT, so a
                    // document whose lines match several keys is returned once per matching row
                    // and its lines are appended that many times.
                    LineasR.AddRange(new LiquidacioneRepository(db, this.dataManager.Variables).GetLineasFromSerieNumero(item.Serie, item.Numero));
                }
            }

            return LineasR;
        }
        /// <summary>
        /// Returns the lines of one document as DTOs. The first row of the view supplies the header
        /// values copied onto every line; when the view has no row for the key, an empty list is
        /// returned.
        /// </summary>
        public List<LineaDocumentoDTO> GetLineasFromSerieNumero(string serie, long numero)
        {
            var aux = db.V_AlbLiqLinParametrosFijosSociosColumnas.Where(x => x.Serie == serie && x.Numero == numero).FirstOrDefault();

            if (aux != null)
            {
                // The same rows are read again in full. ToList comes before Adapt so that the
                // MC_Olds mapping configuration runs in memory on the loaded rows.
                List<LineaDocumentoDTO> Lineas = db.V_AlbLiqLinParametrosFijosSociosColumnas.Where(x => x.Serie == serie && x.Numero == numero).ToList().Select(x => x.Adapt<LineaDocumentoDTO>(MapsterConfigClass.MC_Olds)).ToList();
                // ids is deferred over Lineas; Contains becomes a single IN query that loads the
                // states of all lines at once instead of one query per line.
                var ids = Lineas.Select(x => x.Id);
                var lineas_estados = db.V_DocLinEstados.Where(x => ids.Contains(x.Id)).ToList();
                foreach (var linea in Lineas)
                {
                    // Every line is tagged "AL" and receives the person codes, names and date of
                    // the first row, so any difference between rows in those columns is replaced
                    // by the first row's values.
                    linea.SerieTipoDoc = "AL";
                    linea.Fk_persona = aux.Codigos_persona;
                    linea.NombreCompleto = aux.Nombres_persona;
                    linea.Fecha_hora = aux.Fecha;

                    // The state is looked up in the already loaded list; lines with no state row
                    // keep the quantities produced by the mapping.
                    var aux2 = lineas_estados.Where(x => x.Id == linea.Id).FirstOrDefault();

                    if (aux2 != null)
                    {
                        linea.Cantidad_asociada = aux2.Cantidad_asociada;
                        linea.Cantidad_anulada = aux2.Cantidad_anulada;
                        linea.Cantidad_pendiente = aux2.Cantidad_pendiente;
                    }
                }
                return Lineas;
            }


            return new List<LineaDocumentoDTO>();
        }

        /// <summary>
        /// Connection variables: CadenaConexio is the connection string used to build db, and the
        /// whole object is passed to each new DataManager. The default instance is replaced by the
        /// constructor.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// context goes to the base Repository, whose ObjectSet is read by GetById, while aux is
        /// kept for db, which builds its own Entities; so GetById and the other methods read
        /// through different contexts.
        /// </summary>
        public Alb_liqRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            // Entities is created on first access and then reused; the setter lets a caller supply
            // a context instead.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            // Each read builds a new DataManager from variablesConexion and stores it in
            // _dataManager, so a value assigned through the setter is replaced on the next read.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }


        /// <summary>
        /// SingleOrDefault returns null when no row has the key and throws when more than one row
        /// does.
        /// </summary>
        public Alb_liq GetById(string Serie, long Numero)
        {
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }

        public bool Existe(string Serie, long Numero)
        {
            // Same key test as GetById, but run through db rather than the base ObjectSet.
            return db.Alb_liq.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero) != null;
        }


        /// <summary>
        /// Devuelve Paginacion de Busqueda 
        /// </summary>
        /// <param name="sqlWhere">Busqueda Campo Texto (Campos "like '%XX%'")</param>
        /// <param name="sqlAnd">Busqueda QueryString (Campos negocio)</param>
        /// <returns></returns>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            // Counts the pages of a search. With search text, single quotes are doubled so the
            // text stays inside the literal ("O'B" becomes "O''B"), each column is tested with
            // LIKE '%text%', numeric ones cast to System.String first, and the tests are joined
            // with || (Entity SQL OR). Without search text the filter is just the sqlAnd fragment,
            // or "1=1" to match every row.
            string where = "";
            // Construimos consulta Dinamica
            // ##### PARTE CAMPOS LIKE #####
            // ##### PARTE CAMPOS CLAVE WEB #####
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");
                    // sqlAnd is inserted unchanged after "it.", so it must begin with an Alb_liq
                    // property name; it is wrapped as "(it.<sqlAnd> AND ( ... ))" around the OR
                    // group.
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) where += "(it." + sqlAnd + " AND (";
                    where += "  it.Serie LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_seccion AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_campaña AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Portador_codigo LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Portador_nif LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Portador_nombre LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Serie_doc_origen LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Doc_origen LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Tipo_liq AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Centro_trabajo AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Tarjeta_rvc_no_socios LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Aux_codigo LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Municipio_no_socios AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Fk_transportista LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Fk_corredor LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Socio2_codigo LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Solsavik AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Vector AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Su_referencia LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Usuario_validacion LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Fk_serie_padre LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_numero_padre AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Fk_serie_variedad_pri LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_numero_variedad_pri AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Fk_serie_variedad_ori LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_numero_variedad_ori AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Serie_solsavik LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Tipo_doc_asociado LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Serie_doc_asociado LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Numero_doc_asociado AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Id_filtro LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Fk_serie_liq_def LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_numero_liq_def AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Volante_eco LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Volante_otros LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Matricula2 LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Replica_serie LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Replica_numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Socio_doc_origen LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Asociacion_compra LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Venta_deposito_serie LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Venta_deposito_numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Venta_deposito_seccion_albaran LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Venta_deposito_numero_albaran AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Venta_deposito_numero_linea_albaran AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Numero_EMCS LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Id_gen_otra_empresa LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Usuario_anulacion LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Precintos LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_buzon_documentos AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Analizador_ticket LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Fk_socio_primer_grado LIKE '%" + sqlWhere + "%'";

                    // Closes the two parentheses opened before the OR group, which are added only
                    // when sqlAnd was present.
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) where += "))";
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        where += "(it." + sqlAnd + ")";
                    else
                        where = "1=1";
                }
                // Where(string) takes an Entity SQL predicate in which "it" is the row alias,
                // which is why every column is written as it.Column.
                var cuantos = db.Alb_liq.Where(where).Count();
                // Ceiling division by the page size: with TAMAÑO_PAG 20, 45 rows give 45 % 20 = 5,
                // so 2 + 1 = 3 pages; 40 rows give 2; 0 rows give 0 pages.
                return cuantos % VariablesGlobales.TAMAÑO_PAG == 0 ? cuantos / VariablesGlobales.TAMAÑO_PAG : (cuantos / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception e)
            {
                // Any failure, including an invalid sqlAnd fragment, reaches the caller as an
                // exception.
                throw e;
            }
        }
        /// <summary>
        /// Devuelve pagina de Busqueda 
        /// </summary>
        /// <param name="nPag">Pagina seleccionada Paginador</param>
        /// <param name="sqlWhere">Busqueda busqueda Campo Texto (Campos "like '%XX%'")</param>
        /// <param name="sqlAnd">Busqueda QueryString (Campos negocio)</param>
        /// <returns></returns>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            // Returns one page of the search. The filter built here must match the one in
            // GetWPages, or the page count shown to the user will not fit the pages returned.
            string where = "";
            // Construimos consulta Dinamica
            // ##### PARTE CAMPOS LIKE #####
            // ##### PARTE CAMPOS CLAVE WEB #####
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) where += "(it." + sqlAnd + " AND (";
                    where += "  it.Serie LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_seccion AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_campaña AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Portador_codigo LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Portador_nif LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Portador_nombre LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Serie_doc_origen LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Doc_origen LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Tipo_liq AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Centro_trabajo AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Tarjeta_rvc_no_socios LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Aux_codigo LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Municipio_no_socios AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Fk_transportista LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Fk_corredor LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Socio2_codigo LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Solsavik AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Vector AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Su_referencia LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Usuario_validacion LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Fk_serie_padre LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_numero_padre AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Fk_serie_variedad_pri LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_numero_variedad_pri AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Fk_serie_variedad_ori LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_numero_variedad_ori AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Serie_solsavik LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Tipo_doc_asociado LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Serie_doc_asociado LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Numero_doc_asociado AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Id_filtro LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Fk_serie_liq_def LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_numero_liq_def AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Volante_eco LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Volante_otros LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Matricula2 LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Replica_serie LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Replica_numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Socio_doc_origen LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Asociacion_compra LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Venta_deposito_serie LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Venta_deposito_numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Venta_deposito_seccion_albaran LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Venta_deposito_numero_albaran AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Venta_deposito_numero_linea_albaran AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Numero_EMCS LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Id_gen_otra_empresa LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Usuario_anulacion LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Precintos LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_buzon_documentos AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Analizador_ticket LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Fk_socio_primer_grado LIKE '%" + sqlWhere + "%'";

                    if (!String.IsNullOrWhiteSpace(sqlAnd)) where += "))";
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        where += "(it." + sqlAnd + ")";
                    else
                        where = "1=1";
                }
                // nPag is zero-based: with TAMAÑO_PAG 20, page 0 skips 0 rows and page 2 skips 40
                // and returns rows 41 to 60. The ordering by Serie, Numero gives Skip and Take a
                // stable order; the last page may be shorter and a page past the end returns an
                // empty list.
                var lTabla = db.Alb_liq.Where(where).OrderBy("it.Serie, it.Numero").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal res = new ObjGlobal();
                // The page is loaded here and serialised into ObjGlobal; Estado is left at its
                // default.
                res.Serializa(lTabla.ToList());
                return res;
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only Serie and Numero of the deserialised object are used for the check.
            Alb_liq obj = aux.DeSerializa<Alb_liq>();
            return Existe(obj.Serie, obj.Numero);
        }
        /// <summary>
        /// Returns the record with Estado true when found. When not found, the fresh ObjGlobal is
        /// returned with Estado at its default and nothing serialised; on any exception Estado is
        /// false and the message and exception are attached.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal res = new ObjGlobal();
            try
            {
                Alb_liq aux = obj.DeSerializa<Alb_liq>();

                // FirstOrDefault returns the first row when several share the key, unlike the
                // SingleOrDefault used by GetById.
                Alb_liq auxObj = db.Alb_liq.FirstOrDefault(e => e.Serie == aux.Serie && e.Numero == aux.Numero);

                if (auxObj != null)
                {
                    res.Estado = true;
                    res.Serializa<Alb_liq>(auxObj);
                    return res;
                }
            }
            catch (Exception ex)
            {
                res.Estado = false;
                // The inner message, when present, is appended after a carriage return, for
                // example "Outer error\rInner error".
                res.Mensaje = ex.Message + (ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : String.Empty);
                res.AddException(ex);
                return res;
            }
            return res;
        }

    }
}
