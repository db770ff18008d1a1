using System;
using System.Linq;
using System.Data.Objects;
using Globales;
using System.Data.Objects.DataClasses;
using System.Data;
using System.Data.SqlClient;
using BelteFen;

namespace CalreNix
{
    public partial class V_estoc_articuloRepository : Repository<V_estoc_articulo>
    {

        public VariablesServicio variablesConexion = new VariablesServicio();

        private Entities _db;

        public V_estoc_articuloRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Created on first use and then reused for the lifetime of this repository.
        /// </summary>
        public Entities db
        {
            get {
                if (_db != null)
                    return _db;
                return _db = new CalreNix.Entities(variablesConexion.CadenaConexio);

            }
            set { _db = value; }
        }
        public DataManager _dataManager;
        public DataManager dataManager
        {
            get {
                // Each read builds a new DataManager from the current connection variables; the
                // stored field is overwritten every time.
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }

        /// <summary>
        /// Throws if more than one row shares the item and site, because SingleOrDefault allows at
        /// most one.
        /// </summary>
        public V_estoc_articulo GetById(string Articulo, int Fk_centro)
        {
            return ObjectSet.Where(e => e.Articulo == Articulo
                    && e.Fk_centro == Fk_centro).SingleOrDefault();
        }

        //Evalua si el registro de una vista existe
        public bool Existe(string Articulo, int Fk_centro)
        {
            // Queries through db rather than ObjectSet, so it may see a different context than
            // GetById.
            return db.V_estoc_articulo.Where(e => e.Articulo == Articulo
                    && e.Fk_centro == Fk_centro).SingleOrDefault() != null;
        }

        //Evalua si el registro de una vista existe
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_estoc_articulo V_estoc_articulo = aux.DeSerializa<V_estoc_articulo>();
            return Existe(V_estoc_articulo.Articulo, V_estoc_articulo.Fk_centro);
        }

        /// <summary>
        /// Metodo que busca un objeto en la base de datos, envuelto en un objeto global
        /// </summary>
        /// <param name="obj">objeto encapsulado que contiene la clave del registro a buscar</param>
        /// <returns> objeto encapsulado que contiene el atributo Estado con que el metodo termino correctamente y el objeto </returns>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal ret = new ObjGlobal();
            try
            {
                V_estoc_articulo V_estoc_articulo = obj.DeSerializa<V_estoc_articulo>();

                V_estoc_articulo result = null;

                // FirstOrDefault here tolerates duplicate item and site rows, unlike GetById and
                // Existe.
                result = db.V_estoc_articulo.Where(e => e.Articulo == V_estoc_articulo.Articulo
                    && e.Fk_centro == V_estoc_articulo.Fk_centro).FirstOrDefault();

                if (result != null)
                {
                    ret.Estado = true;
                    ret.Serializa(result);
                    return ret;
                }
            }
            catch (System.Exception ex)
            {
                ret.Estado = false;
                ret.Mensaje = ex.Message;
                ret.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                ret.AddException(ex);
                return ret;
            }
            return ret;
        }
    }
}
