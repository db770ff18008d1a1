/*
 * Gives lookups over the V_OpComponentesLotes view rows and returns them inside ObjGlobal
 * envelopes, using the same lazily cached Entities context and the same DataManager that is
 * rebuilt on every read as the other repositories. The view can be read by Id or listed by
 * operation series and number.
 */
using BelteFen;
using Globales;
using System;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
    public class V_OpComponentesLotesRepository : Repository<V_OpComponentesLotes>
    {
        public DataManager _dataManager;

        public VariablesServicio variablesConexion = new VariablesServicio();

        public V_OpComponentesLotesRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            this.variablesConexion = aux;
        }

        private Entities _db;
        /// <summary>
        /// Creates an Entities context from CadenaConexio on first use and then reuses it; it is
        /// separate from the constructor's context, which GetById uses through ObjectSet.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }

                _db = new Entities(this.variablesConexion.CadenaConexio);
                return _db;
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Returns a new DataManager on each get, so a value assigned through the setter is
        /// discarded.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                _dataManager = new DataManager(this.variablesConexion);
                return _dataManager;
            }
            set
            {
                _dataManager = value;
            }
        }

        public V_OpComponentesLotes GetById(Guid Id)
        {
            // SingleOrDefault returns null when no row matches and throws if more than one row has
            // the Id.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public Boolean Existe(Guid Id)
        {
            var result = db.V_OpComponentesLotes.SingleOrDefault(e => e.Id == Id);
            return result != null;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_OpComponentesLotes temp = aux.DeSerializa<V_OpComponentesLotes>();
            return Existe(temp.Id);
        }

        /// <summary>
        /// Estado becomes true only when a row is found; otherwise the empty result is returned
        /// with Estado left at its default.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();
            try
            {
                V_OpComponentesLotes temporal = obj.DeSerializa<V_OpComponentesLotes>();
                var resultTemporal = db.V_OpComponentesLotes.FirstOrDefault(e => e.Id == temporal.Id);
                if (resultTemporal != null)
                {
                    result.Estado = true;
                    result.Serializa(resultTemporal);
                    return result;
                }
            }
            catch (Exception exc)
            {
                result.Estado = false;
                result.Mensaje = exc.Message;
                result.Mensaje += (exc.InnerException != null && exc.InnerException.Message != null) ? "\r" + exc.InnerException.Message : string.Empty;
                result.AddException(exc);
                return result;
            }
            return result;
        }

        /// <summary>
        /// Runs the same filter twice, first with Any and then with ToList. When no rows match,
        /// Estado is false and no payload is serialized. Query errors are not caught.
        /// </summary>
        public ObjGlobal GetListByOp(ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();
            SerieNumero serienumero = obj.DeSerializa<SerieNumero>();
            if (db.V_OpComponentesLotes.Where(x => x.Fk_serie == serienumero.Serie && x.Numero == serienumero.Numero).Any())
            {
                result.Serializa(db.V_OpComponentesLotes.Where(x => x.Fk_serie == serienumero.Serie && x.Numero == serienumero.Numero).ToList());
                result.Estado = true;
                return result;
            }
            result.Estado = false;
            return result;
        }
    }
}
