/*
 * Provides data access to User rows keyed by an integer Codigo, built on the generic Repository
 * base. GetNumeroLibre proposes the next code by taking the highest existing one. ExistsCodigo and
 * Existe answer presence checks, and GetById reads through the base class's ObjectSet. The paged
 * listing pair GetWPages and GetWPag searches several user columns with one shared pattern, and
 * lookups and updates go through db and return their outcome inside Globales.ObjGlobal.
 */
using System;
using System.Linq;

namespace CalreNix
{
    public class UserRepository : Repository<User>
    {
        /// <summary>
        /// Any tolerates duplicate codes, whereas Existe throws on them.
        /// </summary>
        public bool ExistsCodigo(int codigo)
        {
            return db.Users.Any(x => x.Codigo == codigo);
        }
        /// <summary>
        /// Highest Codigo plus one. If the highest is 41, the result is 42. For an empty table,
        /// FirstOrDefault yields 0 and the result is 1. The value is returned boxed as object.
        /// </summary>
        public override object GetNumeroLibre()
        {
            int ultimoNumero = db.Users.OrderByDescending(x => x.Codigo).Select(z => z.Codigo).FirstOrDefault();
            return ultimoNumero == 0 ? 1 : ultimoNumero + 1;
        }

        /// <summary>
        /// Set from the constructor argument. Its CadenaConexio opens db and each DataManager.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();


        public UserRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux):base(context){ variablesConexion = aux; }
        public DataManager _dataManager = null;
        private Entities _db = null;
        /// <summary>
        /// Lazily created from the connection string and cached, so queries and saves in one
        /// repository instance share the same context.
        /// </summary>
        public Entities db
        {
            get {
                if (_db != null)
                {
                    return _db;
                }
                return _db = new Entities(variablesConexion.CadenaConexio);
            }

            set { _db = value; }
        }

        /// <summary>
        /// Each read constructs a new DataManager and stores it in _dataManager, replacing any
        /// earlier or assigned value.
        /// </summary>
        public DataManager dataManager
        {
          get { return this._dataManager = new DataManager(variablesConexion); }

          set { this._dataManager = value; }
        }

        /// <summary>
        /// Goes through the base ObjectSet, not db. A duplicate Codigo makes SingleOrDefault throw.
        /// </summary>
        public User GetById(int Codigo)
        {
        return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        /// <summary>
        /// False when no user has the code. Two users with the same code cause an exception instead
        /// of true.
        /// </summary>
        public bool Existe(int Codigo)
        {
            return (db.Users.SingleOrDefault(e => e.Codigo == Codigo) != null);
        }

        /// <summary>
        /// Page count rounded up. With a page size of 10, 11 users give 2 pages and 0 users give 0.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlSelect = "";
            System.Data.Objects.ObjectParameter[] parametros = new System.Data.Objects.ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlSelect = sqlSelect + "(it." + sqlAnd + " AND (";
                    }
                    // The search text is matched with LIKE against the code cast to string, the
                    // user name, Usuario_beldedex, both Fk_ columns and Email; a row matches if
                    // any of them contains it. For example, a filter of ana with @filtro set to
                    // %ana% matches an Email such as ana@x or a Username such as mariana.
                    sqlSelect = sqlSelect + "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    sqlSelect = sqlSelect + "  ||  it.Username LIKE @filtro";
                    sqlSelect = sqlSelect + "  ||  it.Usuario_beldedex LIKE @filtro";
                    sqlSelect = sqlSelect + "  ||  it.Fk_persona LIKE @filtro";
                    sqlSelect = sqlSelect + "  ||  it.Fk_operario LIKE @filtro";
                    sqlSelect = sqlSelect + "  ||  it.Email LIKE @filtro";
                    parametros = new[] { new System.Data.Objects.ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlSelect = sqlSelect + "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Without search text, only the caller's extra condition filters, prefixed
                        // with it.
                        sqlSelect = sqlSelect + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sqlSelect = "1=1";
                    }
                }
                var count = db.Users.Where(sqlSelect, parametros).Count();
                return count % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? count / Globales.VariablesGlobales.TAMAÑO_PAG : count / Globales.VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception e)
            {
                throw e;
            }

           
        }

        /// <summary>
        /// Builds the filter exactly as GetWPages does, so both methods see the same set of users.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sqlSelect = "";
            System.Data.Objects.ObjectParameter[] parametros = new System.Data.Objects.ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlSelect = sqlSelect + "(it." + sqlAnd + " AND (";
                    }
                    sqlSelect = sqlSelect + "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    sqlSelect = sqlSelect + "  ||  it.Username LIKE @filtro";
                    sqlSelect = sqlSelect + "  ||  it.Usuario_beldedex LIKE @filtro";
                    sqlSelect = sqlSelect + "  ||  it.Fk_persona LIKE @filtro";
                    sqlSelect = sqlSelect + "  ||  it.Fk_operario LIKE @filtro";
                    sqlSelect = sqlSelect + "  ||  it.Email LIKE @filtro";
                    parametros = new[] { new System.Data.Objects.ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlSelect = sqlSelect + "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlSelect = sqlSelect + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sqlSelect = "1=1";
                    }
                }
                // Users are ordered by Codigo, and page nPag (counted from 0) skips nPag ×
                // TAMAÑO_PAG of them before taking one page. Skip needs this ordering in LINQ to
                // Entities.
                var lResult = (from it in db.Users.Where(sqlSelect, parametros).OrderBy("it.Codigo")
                                     select it).Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal retorno = new Globales.ObjGlobal();
                retorno.Serializa(lResult.ToList());

                return retorno;
            }
            catch (Exception e)
            {
                throw e;
            }

           
        }

        /// <summary>
        /// Only the deserialized Codigo is used. A duplicate code makes Existe throw.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            User obj = aux.DeSerializa<User>();
            return Existe( obj.Codigo );
        }

        /// <summary>
        /// A match sets Estado true and serializes the user. No match returns the new ObjGlobal
        /// with nothing set. An exception sets Estado false and records the message, adding the
        /// inner message when present.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal huserretorno = new Globales.ObjGlobal();
            try
            {
                User huserCriterio = obj.DeSerializa<User>();
                var huser = db.Users.FirstOrDefault(e => e.Codigo == huserCriterio.Codigo);
                if (huser != null)
                {
                    huserretorno.Estado = true;
                    huserretorno.Serializa(huser);
                    return huserretorno;
                }
            }
            catch (Exception e)
            {
                huserretorno.Estado = false;
                huserretorno.Mensaje = e.Message;
                huserretorno.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                huserretorno.AddException(e);
                return huserretorno;
            }
            return huserretorno;
        }

        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {
            User obj = aux.DeSerializa<User>();
            return Update(obj);
        }
        /// <summary>
        /// Applies obj's tracked changes to db and saves them. Errors are not rethrown: they come
        /// back as Estado false with the exception attached and obj serialized.
        /// </summary>
        public Globales.ObjGlobal Update(User obj)
        {
            Globales.ObjGlobal actualizar = new Globales.ObjGlobal();
            try
            {
                db.Users.ApplyChanges(obj);
                db.SaveChanges();
                actualizar.Estado = true;
                actualizar.Mensaje = "Actualizado correctamente";
                actualizar.Serializa(obj);
                return actualizar;
            }
            catch (Exception e)
            {
                actualizar.Estado = false;
                actualizar.Mensaje = e.Message;
                actualizar.Mensaje += e.InnerException != null ? e.Message + "\r" + e.InnerException.Message : e.Message;
                actualizar.AddException(e);
                actualizar.Serializa(obj);
                return actualizar;
            }
        }
    }
}
