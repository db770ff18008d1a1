/*
 * Checks for, reads and updates asset-split rows, using an ObjGlobal envelope as both input and
 * result for most calls. Each method that takes an ObjGlobal first deserializes an
 * Activos_repartos from it and then uses only the key fields it needs: id, or the asset and
 * split-code pair. Queries, existence checks and updates go through the lazily created db context,
 * while GetById reads the ObjectSet from the base constructor. Read failures in GetByIdGlobal and
 * write failures in Update are reported in the returned ObjGlobal instead of being thrown.
 */
using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
    public class Activos_repartosRepository : Repository<Activos_repartos>
    {
        public DataManager _dataManager;
        private Entities _db;

        public ObjGlobal ExisteByObjGlobal(ObjGlobal obj)
        {
            ObjGlobal res = new ObjGlobal { Estado = false };

            // Only fk_activo and fk_codigo_reparto of the deserialized object are used; other
            // fields may be left empty by the caller.
            Activos_repartos fk_repartos = obj.DeSerializa<Activos_repartos>();

            res.Estado = ExisteByObjActivoCodigoReparto(fk_repartos.fk_activo, fk_repartos.fk_codigo_reparto);

            return res;
        }

        public bool ExisteByObjActivoCodigoReparto(string activo, short codigoReparto)
        {
            
           // Matches on both columns at once, so an asset with a different split code, or the same
           // split code on another asset, gives false.
           return db.Activos_repartos.FirstOrDefault(e => e.fk_activo == activo && e.fk_codigo_reparto == codigoReparto)!= null;
        }

        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        public Activos_repartosRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            this.variablesConexion = aux;
        }

        /// <summary>
        /// Built on first read from variablesConexion.CadenaConexio and then reused, so the
        /// connection settings must be set before the first query; assigning a context through the
        /// setter skips that construction.
        /// </summary>
        public Entities db
        {
            get
            {
                if (this._db != null)
                    return this._db;
                return this._db = new Entities(variablesConexion.CadenaConexio);
            }
            set { this._db = value; }
        }

        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it, so a value
        /// given to the setter is replaced on the next read.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return this._dataManager = new DataManager(this.variablesConexion);
            }
            set
            {
                this._dataManager = value;
            }
        }

        /// <summary>
        /// Reads through the inherited ObjectSet, whereas Existe and the other methods query db.
        /// </summary>
        public Activos_repartos GetById(Guid id)
        {
            return ObjectSet.SingleOrDefault(e => e.id == id);
        }

        public bool Existe(Guid id)
        {
            // SingleOrDefault throws if more than one row has this id instead of returning true.
            return db.Activos_repartos.SingleOrDefault(e => e.id == id) != null;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Activos_repartos Activos_repartos = aux.DeSerializa<Activos_repartos>();
            return this.Existe(Activos_repartos.id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal res = new ObjGlobal();
            try
            {
                Activos_repartos Activos_repartos = obj.DeSerializa<Activos_repartos>();
                // Only the id of the deserialized object is used to look up the stored row.
                Activos_repartos fact = db.Activos_repartos.FirstOrDefault(e => e.id == Activos_repartos.id);


                // When no row matches, the new ObjGlobal is returned with nothing serialized and
                // Estado not set here.
                if (fact != null)
                {
                    res.Estado = true;
                    res.Serializa(fact);
                    return res;
                }
            }
            catch (Exception e)
            {
                res.Estado = false;
                res.Mensaje = e.Message;
                // The inner exception message, when there is one, is appended after a carriage
                // return so callers see the underlying cause.
                res.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty; ;
                res.AddException(e);
                return res;
            }
            return res;
        }

        /// <summary>
        /// Actualiza el reparto del activo
        /// </summary>
        /// <param name="aux">Objeto global</param>
        /// <returns>ObjGlobal con el reparto del activo actualizado</returns>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Activos_repartos obj = aux.DeSerializa<Activos_repartos>();
            return this.Update(obj);
        }

        /// <summary>
        /// Actualiza el reparto del activo
        /// </summary>
        /// <returns>Objeto global con el reparto del activo actualizado</returns>
        public ObjGlobal Update(Activos_repartos obj)
        {
            ObjGlobal res = new ObjGlobal();
            try
            {
                // The incoming object's changes are applied to db and written in a single
                // SaveChanges; nothing is persisted if either step throws.
                db.Activos_repartos.ApplyChanges(obj);
                db.SaveChanges();

                res.Estado = true;
                res.Mensaje = "Actualizado correctamente";
                res.Serializa(obj);
            }
            catch (Exception e)
            {
                res.Estado = false;
                res.Mensaje = e.Message;
                res.Mensaje += e.InnerException != null ? e.Message + "\r" + e.InnerException.Message : e.Message;
                res.AddException(e);
                // The object passed in is serialized back even on failure, so the caller gets its
                // input returned along with the error.
                res.Serializa(obj);
            }

            return res;
        }

    }
}
