/*
 * Reads and updates article barcode rows identified by the pair Codigo and Fk_articulo, and hands
 * results to callers in Globales.ObjGlobal envelopes. The ObjGlobal overrides deserialize the
 * incoming entity, then look it up or save it through the lazily built db context. They report
 * success in Estado and failure text in Mensaje. GetById is the one lookup that goes through the
 * base repository's ObjectSet instead of db.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Validation;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Data.SqlTypes;
using BelteFen;
using System.Data.Entity;
namespace CalreNix
{
    public class Articulos_codigos_barrasRepository : Repository<Articulos_codigos_barras>
    {
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public Articulos_codigos_barrasRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context) { this.variablesConexion = aux; }
        #region "GetGlobal"

        /// <summary>
        /// Returns only the article's barcodes whose Tipo_codigo is 1, 2, 4 or 5, so rows of any
        /// other type, such as 3, are left out. An unknown article yields an empty list.
        /// </summary>
        public List<Articulos_codigos_barras> GetCodigosBarrasArticulo(string fk_articulo)
        {
            int GETIN13 = 1;
            int GETIN14 = 2;
            int UPC13 = 4;
            int UPC14 = 5;
            return db.Articulos_codigos_barras.Where(x => x.Fk_articulo == fk_articulo && (x.Tipo_codigo == GETIN13 || x.Tipo_codigo == GETIN14 || x.Tipo_codigo == UPC13 || x.Tipo_codigo == UPC14)).ToList();

        }

        #endregion
        #region "CRUD"

        /// <summary>
        /// Built from variablesConexion.CadenaConexio on first read and then reused for every query
        /// in this repository; assigning it replaces that shared context.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db == null)
                {
                    _db = new Entities(variablesConexion.CadenaConexio);
                }
                return _db;
            }
            set { _db = value; }
        }
        public DataManager _dataManager;
        /// <summary>
        /// Each read creates a new DataManager and overwrites _dataManager, so a value stored
        /// through the setter is never returned by a later get.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set { _dataManager = value; }
        }
        private Entities _db;
        #region "GetById"
        /// <summary>
        /// Queries the context passed to the constructor rather than db; SingleOrDefault throws if
        /// more than one row shares the key.
        /// </summary>
        public Articulos_codigos_barras GetById(string Codigo, string Fk_articulo)
        {
            return this.ObjectSet.SingleOrDefault(e => e.Codigo.Equals(Codigo) && e.Fk_articulo.Equals(Fk_articulo));
        }
        #endregion
        #region "Existe"
        /// <summary>
        /// Looks in db rather than the base ObjectSet, and likewise throws if the key matches more
        /// than one row.
        /// </summary>
        public bool Existe(string Codigo, string Fk_articulo)
        {
            var Entidad = db.Articulos_codigos_barras.SingleOrDefault(e => e.Codigo.Equals(Codigo) && e.Fk_articulo.Equals(Fk_articulo));
            return Entidad != null;
        }
        #endregion

        override public bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Articulos_codigos_barras entidad = aux.DeSerializa<Articulos_codigos_barras>();
            return this.Existe(entidad.Codigo, entidad.Fk_articulo);
        }

        /// <summary>
        /// On a match the envelope holds the row with Estado true. When no row matches it comes
        /// back without Estado or data set. On an exception Estado is false and Mensaje holds the
        /// message, plus any inner message after a carriage return.
        /// </summary>
        override public Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal objGlobal = new Globales.ObjGlobal();
            try
            {
                Articulos_codigos_barras Articulos_codigos_barras = obj.DeSerializa<Articulos_codigos_barras>();
                Articulos_codigos_barras Articulos_codigos_barrasRes = this.db.Articulos_codigos_barras.FirstOrDefault(e => e.Codigo.Equals(Articulos_codigos_barras.Codigo) && e.Fk_articulo.Equals(Articulos_codigos_barras.Fk_articulo));
                if (Articulos_codigos_barrasRes != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa(Articulos_codigos_barrasRes);
                    return objGlobal;
                }
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                objGlobal.Mensaje += ((ex.InnerException != null && ex.InnerException.Message != null) ? ("\r" + ex.InnerException.Message) : string.Empty);
                objGlobal.AddException(ex);
                return objGlobal;
            }
            return objGlobal;
        }

        override public Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {
            Articulos_codigos_barras entidad = aux.DeSerializa<Articulos_codigos_barras>();

            return this.Update(entidad);

        }

        /// <summary>
        /// ApplyChanges merges the entity's tracked changes into db before SaveChanges writes them.
        /// The entity is serialized into the reply on both success and failure, so the caller gets
        /// it back either way.
        /// </summary>
        public Globales.ObjGlobal Update(Articulos_codigos_barras obj)
        {
            Globales.ObjGlobal objGlobal = new Globales.ObjGlobal();
            try
            {
                db.Articulos_codigos_barras.ApplyChanges(obj);

                db.SaveChanges();
                objGlobal.Estado = true;
                objGlobal.Mensaje = "Actualizado correctamente";
                objGlobal.Serializa(obj);
                return objGlobal;

            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                objGlobal.Mensaje += (ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty);
                objGlobal.AddException(ex);
                objGlobal.Serializa(obj);
                return objGlobal;
            }
        }


        #endregion
    }
}
