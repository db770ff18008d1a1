/*
 * Reads rows of the V_AlbLiqLinTotal view by extending the generic Repository base. It looks rows
 * up by the five-part key (Serie, Numero, Linea, Persona, Estado), counts and fetches pages for a
 * free-text search, and lists rows filtered by a CosechasCondicion. Key lookups and paging go
 * through the Entity Framework context, using LINQ or Entity SQL text with the alias it. The
 * filtered listing instead builds a raw T-SQL string from small helper methods and runs it as a
 * store query. Results go back packed into ObjGlobal, whose Serializa, Estado and Mensaje carry
 * the data, a success flag and the error text.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;
using Globales;
using BelteFen;

namespace CalreNix
{ 
    public class V_AlbLiqLinTotalRepository : Repository<V_AlbLiqLinTotal>
    {
        /// <summary>
        /// Backing field of dataManager. The property getter overwrites it on every read, so any
        /// value set here or through the setter is replaced at the next get.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Connection settings. The constructor replaces the initializer's instance with its
        /// argument; db reads CadenaConexio from here and dataManager passes the whole object on.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        /// <summary>
        /// The context goes to the base class, which supplies the ObjectSet used by GetById. aux
        /// becomes variablesConexion without a null check, so a null aux only shows up when db is
        /// first read.
        /// </summary>
        public V_AlbLiqLinTotalRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Cached context; null until db is first read or assigned.
        /// </summary>
        private Entities _db;
        public Entities db
        {
            get
            {
                // Lazy creation: the first read builds an Entities instance from CadenaConexio and
                // later reads reuse it. Assigning null through the setter makes the next read
                // build a fresh one.
                if (_db == null)
                    _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set
            {
                _db = value;
            }
        }

        public DataManager dataManager
        {
            get
            {
                // Every read builds a new DataManager from variablesConexion and stores it in
                // _dataManager, so two reads return two different instances.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        /// <summary>
        /// Obtiene la entidad V_AlbLiqLinTotal por medio de la clave principal
        /// </summary>
        /// <param name="Serie"></param>
        /// <param name="Numero"></param>
        /// <param name="Linea"></param>
        /// <param name="Persona"></param>
        /// <param name="Estado"></param>
        /// <returns></returns>
        public V_AlbLiqLinTotal GetById(string Serie, long Numero, short Linea, string Persona, byte Estado)
        {
            // Queries through the base class's ObjectSet, not db. SingleOrDefault yields null when
            // no row matches and throws when more than one row shares the five values, so the key
            // is expected to identify at most one row.
            return ObjectSet.Where(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea && e.Persona == Persona && e.Estado == Estado).SingleOrDefault();
        }

        /// <summary>
        /// Mira si existe un V_AlbLiqLinTotal con una determinada clave
        /// </summary>
        /// <param name="Serie"></param>
        /// <param name="Numero"></param>
        /// <param name="Linea"></param>
        /// <param name="Persona"></param>
        /// <param name="Estado"></param>
        /// <returns></returns>
        public bool Existe(string Serie, long Numero, short Linea, string Persona, byte Estado)
        {
            // Same key filter as GetById, but run on db instead of ObjectSet. A duplicated key
            // throws from SingleOrDefault rather than returning true.
            return db.V_AlbLiqLinTotal.Where(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea && e.Persona == Persona && e.Estado == Estado).SingleOrDefault() != null;
        }

        /// <summary>
        /// Mira cuantas páginas hay
        /// </summary>
        /// <param name="sqlWhere">Texto Where (el texto Where en sql sin la palabra Where)</param>
        /// <param name="sqlAnd">Texto And (el texto And en sql sin la palabra And)</param>
        /// <returns>número de páginas</returns>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            // Entity SQL predicate in which it names the current V_AlbLiqLinTotal row. Exactly one
            // of the three branches below fills it.
            string where = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Doubling single quotes keeps the search text inside the '%...%' literals.
                    // sqlAnd is not changed and is inserted as written after the it. prefix, so it
                    // must already be a valid Entity SQL condition that starts with a column of
                    // the view.
                    sqlWhere = sqlWhere.Replace("'", "''");

                    // With an extra condition the search is wrapped and later closed by the ))
                    // added below; e.g. sqlAnd "Estado = 0" and search "12" give (it.Estado = 0
                    // AND (  it.Serie LIKE '%12%'  ||  ... )).
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        where += "(" + "it." + sqlAnd + " AND (";

                    where += "  it.Serie LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_seccion AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_seccion LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_campana AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_campana LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Portador_codigo LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Portador_nif LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Portador_nombre LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Fk_transportista LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Nombre_transportista LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Serie_doc_origen LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Doc_origen LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Tipo_liq AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Tarjeta_rvc_no_socios LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Municipio_no_socios AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_municipio_no_socios LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Socio2_codigo LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Solsavik AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Vector AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Su_referencia LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Usuario_validacion LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Linea AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Articulo LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_articulo LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Id_alb_liq_lin AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_articulo_corta LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Tags_articulo LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.C_postal LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Envase AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_envase LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Bultos AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Finca AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_finca LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Parcela AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_parcela LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Almacen LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_almacen LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Lote LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Obs_linea LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Doc_guia AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Doc_relacion AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Do_1 AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_Do1 LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Do_2 AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_Do2 LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Do_3 AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_Do3 LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Paraje LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Persona LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Control_visual_calidad LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Capas_color LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Nombre_socio LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Tags_socio LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Fk_serie_padre LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_numero_padre AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Libro_tipo_mov LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Libro_num_mov AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Libro_linea AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Libro_Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_empresa LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Id_filtro LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Socio_doc_origen LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Dias_diferencia_deposito AS System.String) LIKE '%" + sqlWhere + "%'";
                    // Closes both the inner OR group and the outer parenthesis opened above;
                    // without sqlAnd nothing was opened, so nothing is closed.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        where += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    where += "(" + "it." + sqlAnd + ")";
                else
                    where = "1=1";

                // 1=1 is the no-filter predicate used when both arguments are blank. The count
                // runs in the database, not in memory.
                int rows = db.V_AlbLiqLinTotal.Where(where).Count();

                // Ceiling division. With a page size of 20, 40 rows give 40/20 = 2 pages, and 45
                // rows give 45/20 = 2 plus 1 for the remaining 5, so 3 pages; 0 rows give 0 pages.
                return (rows % VariablesGlobales.TAMAÑO_PAG == 0) ? (rows / VariablesGlobales.TAMAÑO_PAG) : (rows / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception e)
            {
                // Failures reach the caller as exceptions rather than through an ObjGlobal.
                throw e;
            }
        }

        /// <summary>
        /// Obtiene la página solicitada
        /// </summary>
        /// <param name="nPag">El numero de página solicitada</param>
        /// <param name="sqlWhere">Texto Where (el texto Where en sql sin la palabra Where)</param>
        /// <param name="sqlAnd">Texto And (el texto And en sql sin la palabra And)</param>
        /// <returns>ObjGlobal
        /// 		.Objeto	null o una serialización de un objeto tipo V_AlbLiqLinTotal
        /// 		.Estado	true or false
        /// 		.Mensaje El motivo del false o una excepción
        /// </returns>
        public override ObjGlobal GetWPag(UInt16 nPag, string sqlWhere, string sqlAnd)
        {
            // Built exactly as in GetWPages, so the same search text and sqlAnd select the rows
            // that were counted there.
            string where = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Quotes are doubled as in GetWPages; sqlAnd again goes in unchanged.
                    sqlWhere = sqlWhere.Replace("'", "''");

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        where += "(" + "it." + sqlAnd + " AND (";

                    where += "  it.Serie LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_seccion AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_seccion LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_campana AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_campana LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Portador_codigo LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Portador_nif LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Portador_nombre LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Fk_transportista LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Nombre_transportista LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Serie_doc_origen LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Doc_origen LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Tipo_liq AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Tarjeta_rvc_no_socios LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Municipio_no_socios AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_municipio_no_socios LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Socio2_codigo LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Solsavik AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Vector AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Su_referencia LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Usuario_validacion LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Linea AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Articulo LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_articulo LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Id_alb_liq_lin AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_articulo_corta LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Tags_articulo LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.C_postal LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Envase AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_envase LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Bultos AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Finca AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_finca LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Parcela AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_parcela LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Almacen LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_almacen LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Lote LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Obs_linea LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Doc_guia AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Doc_relacion AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Do_1 AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_Do1 LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Do_2 AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_Do2 LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Do_3 AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_Do3 LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Paraje LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Persona LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Control_visual_calidad LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Capas_color LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Nombre_socio LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Tags_socio LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Fk_serie_padre LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_numero_padre AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Libro_tipo_mov LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Libro_num_mov AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Libro_linea AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Libro_Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_empresa LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Id_filtro LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Socio_doc_origen LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Dias_diferencia_deposito AS System.String) LIKE '%" + sqlWhere + "%'";
                    // Closes the two groups opened when sqlAnd is present.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        where += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    where += "(" + "it." + sqlAnd + ")";
                else
                    where = "1=1";

                // nPag is zero-based: with a page size of 20, nPag 0 skips 0 rows, and nPag 2
                // skips 40 and takes rows 41 to 60. Ordering by the five key columns gives every
                // call the same row order, which Skip and Take need for consecutive pages to line
                // up. A page past the end yields an empty list.
                var rows = db.V_AlbLiqLinTotal.Where(where).OrderBy("it.Serie, it.Numero, it.Linea, it.Persona, it.Estado").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal retorno = new ObjGlobal();
                // The query runs here, when ToList materializes the page. Estado is not set on
                // this path, unlike the success path of GetByIdGlobal.
                retorno.Serializa<List<V_AlbLiqLinTotal>>(rows.ToList());

                return retorno;
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        // *************
        // General
        // *************

        /// <summary>
        /// Mira si existe la entidad a través del objeto serializado
        /// </summary>
        /// <param name="aux">Contiene un objeto tipo V_AlbLiqLinTotal serializado</param>
        /// <returns>True o lanza una Exception</returns>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the five key fields of the deserialized object are used; its other data is
            // ignored. Errors from deserializing or querying are not caught here and reach the
            // caller.
            V_AlbLiqLinTotal objRetorno = aux.DeSerializa<V_AlbLiqLinTotal>();

            return Existe(objRetorno.Serie, objRetorno.Numero, objRetorno.Linea, objRetorno.Persona, objRetorno.Estado);
        }

        /// <summary>
        /// Recupera de la BBDD una entidad V_AlbLiqLinTotal por medio de la clave principal
        /// </summary>
        /// <param name="obj">ObjGlobal
        /// 		   .Objeto	la serialización de la entidad V_AlbLiqLinTotal
        /// </param>
        /// <returns>ObjGlobal
        /// 	   .Objeto	null o la serialización de la V_AlbLiqLinTotal encontrada
        /// 	   .Estado	true or false
        /// 	   .Mensaje E motivo del false o una excepción
        /// </returns>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            // Created before the try, so the success path and the error path fill the same object.
            ObjGlobal retorno = new ObjGlobal();
            try
            {
                V_AlbLiqLinTotal objeto = obj.DeSerializa<V_AlbLiqLinTotal>();
                // Unlike GetById and Existe, FirstOrDefault returns the first of any duplicates
                // instead of throwing.
                V_AlbLiqLinTotal objRetorno = db.V_AlbLiqLinTotal.Where(e => e.Serie == objeto.Serie && e.Numero == objeto.Numero && e.Linea == objeto.Linea && e.Persona == objeto.Persona && e.Estado == objeto.Estado).FirstOrDefault();
                // When no row matches, control falls through to the final return. Estado is then
                // left at ObjGlobal's default and nothing is serialized.
                if (objRetorno != null)
                {
                    retorno.Estado = true;
                    retorno.Serializa<V_AlbLiqLinTotal>(objRetorno);
                    return retorno;
                }
            }
            catch (Exception ee)
            {
                retorno.Estado = false;
                retorno.Mensaje = ee.Message;
                // Appends the inner exception's message after a carriage return when there is one.
                // The whole exception is also attached through AddException.
                retorno.Mensaje += (ee.InnerException != null) && (ee.InnerException.Message != null) ? "\r" + ee.InnerException.Message : string.Empty;
                retorno.AddException(ee);
                return retorno;
            }
            return retorno;
        }

        /// <summary>
        /// Builds the T-SQL text run by GetV_AlbLiqLinTotalByFiltro, adding an " AND ..." clause
        /// only for each filter that is set. An empty condition returns every row whose Estado is
        /// not 1, joined to V_AlbLiqEstadosLiquidaciones on Serie and Numero. The adjusted FechaFin
        /// is written back into cond, so the caller's object changes.
        /// </summary>
        private string ConsultaSQLV_AlbLiqLinTotal(CosechasCondicion cond)
        {
            string Sql;

            // FechaFin is never null after this step. A missing end date becomes the largest
            // SqlDateTime value and a given one goes through ToDateTimeHoraMaxima, so the end-date
            // clause further down is always added.
            if (cond.FechaFin == null)
                cond.FechaFin = SqlDateTime.MaxValue.ToDateTimeHoraMaxima();
            else
                cond.FechaFin = cond.FechaFin.ToDateTimeHoraMaxima();

            // The left join keeps lines with no state row; their EST columns come back NULL, so
            // such lines drop out whenever a liquidation-state clause below is added.
            // Cantidad_estoc and Fk_alb_liq_lin are constants, 0 and NULL, on every row. WHERE 1=1
            // lets each later filter begin with AND.
            Sql = "SELECT        V_AlbLiqLinTotal.*,EST.Estado_liq_def,CAST(0 as decimal) as Cantidad_estoc,CAST(NULL as uniqueidentifier) AS Fk_alb_liq_lin\r\n" +
           "\t\t\t\tFROM            V_AlbLiqLinTotal\r\n" +
           "\t\t\t\tLEFT OUTER JOIN V_AlbLiqEstadosLiquidaciones EST WITH(NOLOCK) ON EST.Serie=V_AlbLiqLinTotal.Serie AND EST.Numero=V_AlbLiqLinTotal.Numero\t\t\t\t\t\t\t\t\r\n" +
               "\t\t\t\tWHERE 1=1 AND V_AlbLiqLinTotal.Estado<>1 ";

            // Selecciones (Filtro)
            if (cond.ListSeries != null && cond.ListSeries.Count > 0)
            {
                // Series become an OR group such as  AND ( V_AlbLiqLinTotal.Serie ='a' OR
                // V_AlbLiqLinTotal.Serie ='b').
                Sql += this.SqlSeries(cond.ListSeries);
            }

            // Selecciones (Filtro)
            if (cond.ListSecciones != null && cond.ListSecciones.Count > 0)
            {
                // Sections use the SqlAndOr extension on the list, given the view name and the
                // Fk_seccion column, rather than SqlSecciones.
                Sql += cond.ListSecciones.SqlAndOr("V_AlbLiqLinTotal", "Fk_seccion");
            }


            // Selecciones (Filtro)
            if (cond.ListCentros != null && cond.ListCentros.Count > 0)
            {
                // Centres become an IN list built by GetAggregateListSql, compared against
                // Fk_centro written without the view prefix.
                Sql = Sql + " AND Fk_centro IN " + cond.ListCentros.GetAggregateListSql();
            }

            // Selecciones (Filtro)
            if (cond.ListCampañas != null && cond.ListCampañas.Count > 0)
            {
                // Campaigns go through sqlCampañas; companies, just below, use SqlAndOr on
                // Fk_empresa.
                Sql += sqlCampañas(cond.ListCampañas);
            }
            if (cond.ListEmpresas != null && cond.ListEmpresas.Count > 0)
            {
                Sql += cond.ListEmpresas.SqlAndOr("V_AlbLiqLinTotal", "Fk_empresa");
            }

            // A bound of 0 or less means no bound. E.g. NumeroDesde 100 with NumeroHasta 0 keeps
            // every Numero from 100 upward.
            if (cond.NumeroDesde > 0)
                Sql = Sql + " AND V_AlbLiqLinTotal.Numero>=" + cond.NumeroDesde.ToString();

            if (cond.NumeroHasta > 0)
                Sql = Sql + " AND V_AlbLiqLinTotal.Numero<=" + cond.NumeroHasta.ToString();

            // Selecciones (Filtro)
            if (!cond.Codigo_transportista.IsNullOrEmptyOrWhiteSpace())
                Sql = Sql + " AND V_AlbLiqLinTotal.Portador_codigo='" + cond.Codigo_transportista.Replace("'", "''") + "'";

            // Selecciones (Filtro)
            if (cond.ListDo != null && cond.ListDo.Count > 0)
            {
                // The same ListDo values filter DO_1, DO_2 and DO_3 separately, and the three
                // groups are joined by AND. A row must therefore match a listed value in each of
                // the three columns; e.g. ListDo {5} keeps only rows where DO_1, DO_2 and DO_3 all
                // equal 5.
                Sql += this.SqlDos1(cond.ListDo);
                Sql += this.SqlDos2(cond.ListDo);
                Sql += this.SqlDos3(cond.ListDo);

            }

            // Selecciones (Filtro) 
            if (cond.ListClientes != null && cond.ListClientes.Count > 0)
            {
                // Client codes are matched against the Persona column.
                Sql = Sql + this.SqlPersonas(cond.ListClientes);
            }

            // Selecciones (Filtro) 
            if (cond.ListArticulos != null && cond.ListArticulos.Count > 0)
            {
                // Article codes are matched against the Articulo column, quoted like the client
                // codes.
                Sql = Sql + this.SqlArticulos(cond.ListArticulos);
            }

            // Farm codes are integers, so SqlFincas writes them without quotes.
            if (cond.ListFincas != null && cond.ListFincas.Count > 0)
                Sql += SqlFincas(cond.ListFincas);

            // The start date is formatted by FechaConHoraMinima and written as a quoted literal
            // compared with V_AlbLiqLinTotal.Fecha.
            if (cond.FechaInicio != null)
            {
                Sql += $" AND V_AlbLiqLinTotal.Fecha >= '{cond.FechaInicio.FechaConHoraMinima()}'";
            }

            // Always true because of the adjustment at the top of the method. An upper date bound
            // is therefore always present, at the maximum SqlDateTime when the caller gave none.
            if (cond.FechaFin != null)
            {
                Sql += $" AND V_AlbLiqLinTotal.Fecha <= '{cond.FechaFin.FechaConHoraMaxima()}'";
            }

            //Opción de liquidados

            if (cond.OpcionLiquidados != OpcionLiquidadosEnum.Aplicada)
            {
                // Estado_liq_def is kept when Clase_liquidacion is null or names a class without
                // its own column: DESHABILITADA, RESERVADA or any value that falls to default.
                string tag = "Estado_liq_def";

                //Puede existir liquidación de tipo RECIBIDO (LIQ=0, ALB y ALR) pero estos docs no están en SAT13 por lo que poniendo como valor default
                //Estado_liq_def se le devolverá siempre flag false para que no parezca en el filtro de liquidados
                if (cond.Clase_liquidacion != null)
                {
                    // The nullable value is cast to ClaseLiquidacionEnum; each of PROVISIONAL,
                    // DEFINITIVA, TRANSITORIA and CAMPAÑA picks the EST column that the state
                    // clauses below compare.
                    switch ((ClaseLiquidacionEnum)cond.Clase_liquidacion)
                    {
                        case ClaseLiquidacionEnum.DESHABILITADA:
                            //no está en este caso
                            break;

                        case ClaseLiquidacionEnum.RESERVADA:
                            //no está en este caso
                            break;

                        case ClaseLiquidacionEnum.PROVISIONAL:
                            tag = "Estado_liq_prov";
                            break;

                        case ClaseLiquidacionEnum.DEFINITIVA:
                            tag = "Estado_liq_def";
                            break;

                        case ClaseLiquidacionEnum.TRANSITORIA:
                            tag = "Estado_liq_trans";
                            break;

                        case ClaseLiquidacionEnum.CAMPAÑA:
                            tag = "Estado_valor_campaña";
                            break;

                        default:
                            //no está en este caso
                            break;
                    }
                }

                // Devuelve pendientes y/o procesados en curso.
                if (cond.OpcionLiquidados == OpcionLiquidadosEnum.SoloPendientes)
                    Sql += " AND (EST." + tag + "=1 OR  EST." + tag + "= 2)";
                

                // Devuelve solo pendientes (no tiene sentido mostrar procesados en curso ya que no se hará uso de esta opción de filtro entrando en pantalla de modo mantenimiento
                if (cond.OpcionLiquidados == OpcionLiquidadosEnum.ProcesadosNoAplicados )
                    Sql += " AND (EST." + tag + "=0)";
            }

            // The string is returned without being run. With Aplicada, or with any option other
            // than SoloPendientes (state 1 or 2) and ProcesadosNoAplicados (state 0), no
            // liquidation-state clause is added.
            return Sql;
        }

        #region Consulta por filtro

        /// <summary>
        /// Runs the SQL from ConsultaSQLV_AlbLiqLinTotal as a store query, which maps result
        /// columns by name onto fn_Get_V_AlbLiqLinTotal_Result, and returns the whole list
        /// serialized with Estado true. On error it returns Estado false with the message, plus the
        /// inner message joined by " - ". Unlike GetByIdGlobal, no exception object is attached.
        /// </summary>
        public ObjGlobal GetV_AlbLiqLinTotalByFiltro(CosechasCondicion filtro)
        {
            var objGlobal = new ObjGlobal();

            try
            {
                var listRetornar = new List<fn_Get_V_AlbLiqLinTotal_Result>();
                
                // This call also rewrites filtro.FechaFin, so a caller that reuses the same filter
                // sees the adjusted end date.
                string SQL = ConsultaSQLV_AlbLiqLinTotal(filtro);

                // ToList runs the query immediately, so database errors are raised inside the try
                // and reported through the catch below.
                listRetornar.AddRange(db.ExecuteStoreQuery<fn_Get_V_AlbLiqLinTotal_Result>(SQL).ToList());

                objGlobal.Serializa(listRetornar);
                objGlobal.Estado = true;
                return objGlobal;
            }
            catch (Exception ex)
            {
                string MensajeError = ex.Message;
                if (ex.InnerException != null)
                    MensajeError = MensajeError + " - " + ex.InnerException.Message;

                objGlobal.Estado = false;
                objGlobal.Mensaje = MensajeError;

                return objGlobal;
            }
        }
        #endregion


        #region Metodos SQL

        /// <summary>
        /// Builds  AND ( V_AlbLiqLinTotal.Persona = 'a' OR  V_AlbLiqLinTotal.Persona = 'b') from
        /// the list, doubling single quotes in each value. An empty list returns an empty string,
        /// so the caller adds no clause.
        /// </summary>
        public string SqlPersonas(List<string> listaPersonas)
        {
            System.Text.StringBuilder Sql2 = new System.Text.StringBuilder();

            foreach (string personas in listaPersonas)
            {
                // A null entry stays null, and string.Format writes it as empty text, giving
                // Persona = ''.
                string valor = personas?.Replace("'", "''");
                // The builder is empty only before the first value, so the first value opens the
                // AND ( group and each later one adds an OR. Duplicates just repeat the same
                // comparison.
                Sql2.Append(string.IsNullOrEmpty(Sql2.ToString()) ? string.Format(" AND ( V_AlbLiqLinTotal.Persona = '{0}'", valor) : string.Format(" OR  V_AlbLiqLinTotal.Persona = '{0}'", valor));
            }

            // Closes the group only if one was opened.
            if (!string.IsNullOrEmpty(Sql2.ToString()))
            {
                Sql2.Append(")");
            }

            return Sql2.ToString();
        }

        /// <summary>
        /// Same shape as SqlPersonas for the Articulo column. E.g. ["A1", "B2"] gives  AND (
        /// V_AlbLiqLinTotal.Articulo ='A1' OR  V_AlbLiqLinTotal.Articulo = 'B2').
        /// </summary>
        public string SqlArticulos(List<string> lista)
        {
            System.Text.StringBuilder Sql2 = new System.Text.StringBuilder();

            foreach (string personas in lista)
            {
                string valor = personas?.Replace("'", "''");
                Sql2.Append(string.IsNullOrEmpty(Sql2.ToString()) ? string.Format(" AND ( V_AlbLiqLinTotal.Articulo ='{0}'", valor) : string.Format(" OR  V_AlbLiqLinTotal.Articulo = '{0}'", valor));
            }

            if (!string.IsNullOrEmpty(Sql2.ToString()))
            {
                Sql2.Append(")");
            }

            return Sql2.ToString();
        }

        /// <summary>
        /// Integer farm codes are written unquoted. E.g. [3, 7] gives  AND ( V_AlbLiqLinTotal.Finca
        /// =3 OR  V_AlbLiqLinTotal.Finca = 7); an empty list gives an empty string.
        /// </summary>
        public string SqlFincas(List<int> lista)
        {
            System.Text.StringBuilder Sql2 = new System.Text.StringBuilder();

            foreach (int fincas in lista)
            {
                Sql2.Append(string.IsNullOrEmpty(Sql2.ToString()) ? string.Format(" AND ( V_AlbLiqLinTotal.Finca ={0}", fincas) : string.Format(" OR  V_AlbLiqLinTotal.Finca = {0}", fincas));
            }

            if (!string.IsNullOrEmpty(Sql2.ToString()))
            {
                Sql2.Append(")");
            }

            return Sql2.ToString();
        }

        /// <summary>
        /// Serves ListSeries in ConsultaSQLV_AlbLiqLinTotal. Quotes are doubled as in SqlPersonas,
        /// and an empty list adds nothing.
        /// </summary>
        public string SqlSeries(List<string> listaSeries)
        {
            System.Text.StringBuilder Sql2 = new System.Text.StringBuilder();

            foreach (string Series in listaSeries)
            {
                string valor = Series?.Replace("'", "''");
                Sql2.Append(string.IsNullOrEmpty(Sql2.ToString()) ? string.Format(" AND ( V_AlbLiqLinTotal.Serie ='{0}'", valor) : string.Format(" OR  V_AlbLiqLinTotal.Serie ='{0}'", valor));
            }

            if (!string.IsNullOrEmpty(Sql2.ToString()))
            {
                Sql2.Append(")");
            }

            return Sql2.ToString();
        }

        /// <summary>
        /// Same OR-group pattern on Fk_seccion with unquoted integers. The filter query builds its
        /// section clause with SqlAndOr instead.
        /// </summary>
        public string SqlSecciones(List<int> lista)
        {
            System.Text.StringBuilder Sql2 = new System.Text.StringBuilder();

            foreach (int seccion in lista)
            {
                Sql2.Append(string.IsNullOrEmpty(Sql2.ToString()) ? string.Format(" AND ( V_AlbLiqLinTotal.Fk_seccion ={0}", seccion) : string.Format(" OR V_AlbLiqLinTotal.Fk_seccion ={0}", seccion));
            }

            if (!string.IsNullOrEmpty(Sql2.ToString()))
            {
                Sql2.Append(")");
            }

            return Sql2.ToString();
        }

        /// <summary>
        /// Builds the DO_1 group. E.g. [4, 9] gives  AND ( V_AlbLiqLinTotal.DO_1 =4 OR
        /// V_AlbLiqLinTotal.DO_1 =9); ConsultaSQLV_AlbLiqLinTotal passes the same list to all three
        /// DO methods.
        /// </summary>
        public string SqlDos1(List<short> lista)
        {
            System.Text.StringBuilder Sql2 = new System.Text.StringBuilder();

            foreach (short seccion in lista)
            {
                Sql2.Append(string.IsNullOrEmpty(Sql2.ToString()) ? string.Format(" AND ( V_AlbLiqLinTotal.DO_1 ={0}", seccion) : string.Format(" OR V_AlbLiqLinTotal.DO_1 ={0}", seccion));
            }

            if (!string.IsNullOrEmpty(Sql2.ToString()))
            {
                Sql2.Append(")");
            }

            return Sql2.ToString();
        }
        /// <summary>
        /// Identical to SqlDos1 except that it compares the DO_2 column.
        /// </summary>
        public string SqlDos2(List<short> lista)
        {
            System.Text.StringBuilder Sql2 = new System.Text.StringBuilder();

            foreach (short seccion in lista)
            {
                Sql2.Append(string.IsNullOrEmpty(Sql2.ToString()) ? string.Format(" AND ( V_AlbLiqLinTotal.DO_2 ={0}", seccion) : string.Format(" OR V_AlbLiqLinTotal.DO_2 ={0}", seccion));
            }

            if (!string.IsNullOrEmpty(Sql2.ToString()))
            {
                Sql2.Append(")");
            }

            return Sql2.ToString();
        }

        /// <summary>
        /// Identical to SqlDos1 except that it compares the DO_3 column.
        /// </summary>
        public string SqlDos3(List<short> lista)
        {
            System.Text.StringBuilder Sql2 = new System.Text.StringBuilder();

            foreach (short seccion in lista)
            {
                Sql2.Append(string.IsNullOrEmpty(Sql2.ToString()) ? string.Format(" AND ( V_AlbLiqLinTotal.DO_3 ={0}", seccion) : string.Format(" OR V_AlbLiqLinTotal.DO_3 ={0}", seccion));
            }

            if (!string.IsNullOrEmpty(Sql2.ToString()))
            {
                Sql2.Append(")");
            }

            return Sql2.ToString();
        }

        /// <summary>
        /// Builds the campaign OR group on Fk_campana with unquoted integers. E.g. [5, 6] gives
        /// AND ( V_AlbLiqLinTotal.Fk_campana =5 OR  V_AlbLiqLinTotal.Fk_campana =6).
        /// </summary>
        public string sqlCampañas(List<int> lista)
        {
            System.Text.StringBuilder Sql2 = new System.Text.StringBuilder();

            foreach (int personas in lista)
            {
                Sql2.Append(string.IsNullOrEmpty(Sql2.ToString()) ? string.Format(" AND ( V_AlbLiqLinTotal.Fk_campana ={0}", personas) : string.Format(" OR  V_AlbLiqLinTotal.Fk_campana ={0}", personas));
            }

            if (!string.IsNullOrEmpty(Sql2.ToString()))
            {
                Sql2.Append(")");
            }

            return Sql2.ToString();
        }

        #endregion
    }

}
