/*
 * Data access for AlbaranesCompra records, which are identified by Serie and Numero, plus a paged
 * free-text search over them. The constructor stores the connection settings. The db context is
 * created from those settings on its first read, and each DataManager is created from them on
 * every read. GetWPages and GetWPag build the same Entity SQL filter from a search term and an
 * optional extra condition. GetWPages turns the match count into a page count, and GetWPag returns
 * one page ordered by Serie and Numero, serialized into an ObjGlobal. The ObjGlobal overloads
 * deserialize an entity and look it up by its Serie and Numero.
 */
using System;
using System.Linq;
using System.Data.Objects;
using System.Linq.Expressions;
using Globales;

namespace CalreNix
{
    public partial class AlbaranesCompraRepository : Repository<AlbaranesCompra>
    {
        /// <summary>
        /// Passes the context to the base repository and keeps aux as the connection settings. The
        /// variablesConexion field initializer runs before this body, so its default instance is
        /// replaced here.
        /// </summary>
        public AlbaranesCompraRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Connection settings used by db on its first access and by dataManager on every access.
        /// Changing them after db has been read does not change the context already cached in _db.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Entities db
        {
            get
            {
                // Creates the Entities context from CadenaConexio only while _db is still null,
                // then keeps it. Later reads reuse that same context until the setter assigns
                // another one.
                return _db = (_db == null) ? new Entities(variablesConexion.CadenaConexio) : _db;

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
                // Every read builds a new DataManager from the current variablesConexion, stores
                // it in _dataManager and returns it. A value assigned through the setter is
                // overwritten on the next read.
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }

        /// <summary>
        /// Obtiene la entidad a través de su serie y número
        /// </summary>
        /// <param name="Serie">Serie del albarán</param>
        /// <param name="Numero">Número del albarán</param>
        /// <returns>Entidad AlbaranesCompra</returns>
        public AlbaranesCompra GetById(
            string Serie, long Numero)
        {
            // Queries the base class ObjectSet. SingleOrDefault returns null when no row matches
            // and throws when more than one row has the same Serie and Numero.
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }

        /// <summary>
        /// Comprueba si existe la entidad a través de su serie y número
        /// </summary>
        /// <param name="Serie">Serie del albarán</param>
        /// <param name="Numero">Número del albarán</param>
        /// <returns>true o false</returns>
        public bool Existe(
            string Serie, long Numero)
        {
            // Queries db.AlbaranesCompras rather than ObjectSet. As in GetById, a duplicated Serie
            // and Numero pair makes SingleOrDefault throw instead of returning true.
            return db.AlbaranesCompras.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero) != null;
        }

        /// <summary>
        /// Determina el número de pagina total de la consulta parametrizable
        /// </summary>
        /// <param name="sqlWhere">Condiciones de búsqueda</param>
        /// <returns>Número de pagina</returns>
        public override Int32 GetWPages(string sqlWhere, string sqlAnd)
        {
            // Builds an Entity SQL predicate over the row alias it. sqlWhere is searched as a
            // substring in many columns joined by ||. When sqlAnd is given, 'it.' is put in front
            // of it, so it must start with a property name. For example, sqlAnd "Fk_centro = 3"
            // with sqlWhere "ab" gives "(it.Fk_centro = 3 AND (  it.Serie LIKE '%ab%'  ||  ...))".
            string eFilter = "";

            try
            {

                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Doubling single quotes keeps the term inside the LIKE string literals, so
                    // O'Neil becomes O''Neil. The characters % and _ are left untouched and still
                    // act as wildcards.
                    sqlWhere = sqlWhere.Replace("'", "''");

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Opens two parentheses so the whole OR chain is grouped under the AND.
                        // The block after the last column closes them under the same sqlAnd test.
                        eFilter += "(it." + sqlAnd + " AND (";
                    }

                    // Numeric columns are cast to System.String so LIKE can find digits inside
                    // them; for example, the term 12 matches Numero 3120. This column list must
                    // stay identical to the one in GetWPag, or the page count will not match the
                    // pages returned.
                    eFilter += "  it.Serie LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Codigo_persona LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  CAST( it.Divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  CAST( it.Forma_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  CAST( it.Forma_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  CAST( it.Codigo_direccion_fiscal AS System.String) LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Codigo_transportista LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Representante1 LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Representante2 LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Su_referencia LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Notas_factura LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_fiscal_desc LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_fiscal_via LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_fiscal_direccion LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_fiscal_numero LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_fiscal_piso LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_fiscal_puerta LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_fiscal_municipio LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_fiscal_cp LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_fiscal_comarca LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_fiscal_provincia LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_fiscal_pais LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Desc_forma_pago LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Desc_divisa LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Desc_forma_envio LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Nombre_cliente LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Nombre_transportista LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Nombre_representante1 LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Nombre_representante2 LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Identificacion_cliente LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_envio_desc LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_envio_via LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Direccion_envio LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_envio_numero LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_envio_piso LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_envio_puerta LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_envio_cp LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_envio_municipio LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_envio_comarca LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_envio_provincia LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_envio_pais LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Nuestro_cod_cliente LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Tags_cliente LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Desc_serie LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dev_serie LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dev_numero LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dev_descripcion LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  CAST( it.Fk_mot_devolucion AS System.String) LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Centros_via_publica LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Centros_direccion LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Centro_direccion_numero LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Centros_puerta LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Centro_municipio LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Centro_codigo_postal LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Centro_provincia LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Centro_pais LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Centro_telefono1 LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Centro_telefono2 LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Centro_movil LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Centro_email1 LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Centro_email2 LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Centro_piso LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  CAST( it.Numero_lineas AS System.String) LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  CAST( it.Estado_asociado AS System.String) LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Tipo_identificacion_cliente LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_fiscal_warehouse LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_fiscal_rc LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_envio_warehouse LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_envio_rc LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_envio_cae LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_fiscal_cae LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  CAST( it.Fk_calidad AS System.String) LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Acta_m_observaciones LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Acta_m_rep_vendedor LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Acta_m_rep_comprador LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Conductor_nombre LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Conductor_dni LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Tipo_precio_descripcion LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Serie_carga_descarga LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  CAST( it.Numero_carga_descarga AS System.String) LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Persona_contacto LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Numero_EMCS LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Precintos LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Contenedores LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Id_filtro LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Op_agricultura_eco LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Codigo_autorizacion_eco LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Asociacion_cosecha LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Representante3 LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Representante4 LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Representante5 LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Nombre_representante3 LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Nombre_representante4 LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Nombre_representante5 LIKE '%" + sqlWhere + "%'";


                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Closes the group opened before the column list. Changing one of these
                        // two sqlAnd blocks without the other leaves the Entity SQL unbalanced and
                        // makes Where fail.
                        eFilter += "))";
                    }

                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // With no search term, only the extra condition filters the rows. It is
                        // still prefixed with 'it.'.
                        eFilter += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // With neither input, the predicate 1=1 matches every row, so the count
                        // covers the whole set.
                        eFilter = "1=1";
                    }
                }

                // ObjectQuery.Where(string) parses eFilter as Entity SQL, in which it names the
                // current row. Count then runs in the database.
                int registers = db.AlbaranesCompras.Where(eFilter).Count();
                // Ceiling division by the page size. With a size of 20, 45 rows give 45 / 20 + 1 =
                // 3 pages, 40 rows give exactly 2, and zero rows give 0.
                return registers % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? registers / Globales.VariablesGlobales.TAMAÑO_PAG : (registers / Globales.VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                // Any failure is passed on to the caller, including an Entity SQL parse error from
                // a malformed sqlAnd.
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag, counted from zero, of the same search that GetWPages counts. The
        /// filter text is built the same way, with the same rules for sqlWhere, sqlAnd and the 1=1
        /// fallback.
        /// </summary>
        public override ObjGlobal GetWPag(
                ushort nPag,
                string sqlWhere,
                string sqlAnd)
        {
            string eFilter = "";

            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // As in GetWPages, only single quotes are doubled so that the term stays
                    // inside the LIKE literals.
                    sqlWhere = sqlWhere.Replace("'", "''");

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        eFilter += "(it."+sqlAnd+" AND (";
                    }

                    // Same column list as GetWPages. Keep both lists in step when a column is
                    // added or renamed.
                    eFilter += "  it.Serie LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Codigo_persona LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  CAST( it.Divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  CAST( it.Forma_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  CAST( it.Forma_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  CAST( it.Codigo_direccion_fiscal AS System.String) LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Codigo_transportista LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Representante1 LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Representante2 LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Su_referencia LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Notas_factura LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_fiscal_desc LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_fiscal_via LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_fiscal_direccion LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_fiscal_numero LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_fiscal_piso LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_fiscal_puerta LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_fiscal_municipio LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_fiscal_cp LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_fiscal_comarca LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_fiscal_provincia LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_fiscal_pais LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Desc_forma_pago LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Desc_divisa LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Desc_forma_envio LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Nombre_cliente LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Nombre_transportista LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Nombre_representante1 LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Nombre_representante2 LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Identificacion_cliente LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_envio_desc LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_envio_via LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Direccion_envio LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_envio_numero LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_envio_piso LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_envio_puerta LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_envio_cp LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_envio_municipio LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_envio_comarca LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_envio_provincia LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_envio_pais LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Nuestro_cod_cliente LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Tags_cliente LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Desc_serie LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dev_serie LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dev_numero LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dev_descripcion LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  CAST( it.Fk_mot_devolucion AS System.String) LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Centros_via_publica LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Centros_direccion LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Centro_direccion_numero LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Centros_puerta LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Centro_municipio LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Centro_codigo_postal LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Centro_provincia LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Centro_pais LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Centro_telefono1 LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Centro_telefono2 LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Centro_movil LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Centro_email1 LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Centro_email2 LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Centro_piso LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  CAST( it.Numero_lineas AS System.String) LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  CAST( it.Estado_asociado AS System.String) LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Tipo_identificacion_cliente LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_fiscal_warehouse LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_fiscal_rc LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_envio_warehouse LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_envio_rc LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_envio_cae LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Dir_fiscal_cae LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  CAST( it.Fk_calidad AS System.String) LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Acta_m_observaciones LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Acta_m_rep_vendedor LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Acta_m_rep_comprador LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Conductor_nombre LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Conductor_dni LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Tipo_precio_descripcion LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Serie_carga_descarga LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  CAST( it.Numero_carga_descarga AS System.String) LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Persona_contacto LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Numero_EMCS LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Precintos LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Contenedores LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Id_filtro LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Op_agricultura_eco LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Codigo_autorizacion_eco LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Asociacion_cosecha LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Representante3 LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Representante4 LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Representante5 LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Nombre_representante3 LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Nombre_representante4 LIKE '%" + sqlWhere + "%'";
                    eFilter += "  ||  it.Nombre_representante5 LIKE '%" + sqlWhere + "%'";
                    

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Closes the parentheses opened under the same sqlAnd test above.
                        eFilter += "))";
                    }

                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        eFilter += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        eFilter = "1=1";
                    }
                }
                // Ordering by Serie and Numero gives a stable order, which LINQ to Entities needs
                // before Skip. With a page size of 20, nPag 2 skips 40 rows and takes rows 41 to
                // 60. A page past the end gives an empty list.
                var auxPag = db.AlbaranesCompras.Where(eFilter).OrderBy("it.Serie, it.Numero").
                    Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal obj = new ObjGlobal();
                // ToList runs the query here, inside the try, so database errors are raised in
                // this method. The materialized list is what gets serialized for the caller.
                obj.Serializa(auxPag.ToList());
                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

       

        /// <summary>
        /// Only Serie and Numero of the deserialized entity are used. The check goes through Existe
        /// and follows its SingleOrDefault behaviour.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            AlbaranesCompra obj = aux.DeSerializa<AlbaranesCompra>();

            return Existe(obj.Serie, obj.Numero);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal ret = new ObjGlobal();
            try
            {
                // The incoming ObjGlobal must carry a serialized AlbaranesCompra whose Serie and
                // Numero identify the row to load.
                AlbaranesCompra AlbaranesCompra = obj.DeSerializa<AlbaranesCompra>();
               
                // Unlike GetById, FirstOrDefault returns the first of several matches instead of
                // throwing.
                var auxRet = db.AlbaranesCompras.FirstOrDefault(e => e.Serie == AlbaranesCompra.Serie && e.Numero == AlbaranesCompra.Numero);

                if (auxRet != null)
                {
                    // Estado is set to true only here, together with the serialized row.
                    ret.Estado = true;
                    ret.Serializa(auxRet);
                    return ret;
                }
                
            }
            catch (Exception ex)
            {
                // Errors are reported in the returned ObjGlobal instead of being thrown. It
                // carries Estado false, the message with any inner message after a carriage
                // return, and the exception itself.
                ret.Estado = false;
                ret.Mensaje = ex.Message;
                ret.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                ret.AddException(ex);
                return ret;
            }
            // When no row matches, the new ObjGlobal is returned without setting Estado or
            // serializing an entity. Estado keeps whatever value a new ObjGlobal starts with.
            return ret;
        }

    }
}
