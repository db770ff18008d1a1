/*
 * Looks up ContratosCompraLineasImpuesto rows by the pair Id and Codigo_impuesto and reports
 * whether one exists. GetById reads through the inherited ObjectSet, while Existe and the
 * ObjGlobal methods read through db, a separate Entities context built from the connection string
 * in variablesConexion. The ObjGlobal methods take the key pair from a serialized entity and
 * answer with a serialized entity or an error message.
 */
namespace CalreNix
{
    using System;
    using System.Data.Objects;
    using System.Linq;
    using System.Data.Entity;
    using System.Linq.Expressions;
    using System.Security.Cryptography;
    using System.Data.SqlTypes;
    using Globales;
    using Mapster;
    using BelteFen;

    public class ContratosCompraLineasImpuestoRepository : Repository<ContratosCompraLineasImpuesto>
    {
        public VariablesServicio variablesConexion = new VariablesServicio();
        public DataManager _dataManager;
        private Entities _db;
        public ContratosCompraLineasImpuestoRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        public Entities db
        {
            // Built on first read from CadenaConexio and reused after that, so the
            // VariablesServicio given to the constructor must be set before db is first read.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            // Every read creates a new DataManager and overwrites _dataManager, so a value given
            // to the setter is not what the getter returns.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        public ContratosCompraLineasImpuesto GetById(Guid Id, Int16 Codigo_impuesto)
        {

            // Both key parts must match; SingleOrDefault returns null when no row matches and
            // throws if more than one row shares the pair.
            return ObjectSet.SingleOrDefault(h => h.Id == Id && h.Codigo_impuesto == Codigo_impuesto);
        }
        public bool Existe(Guid Id, Int16 Codigo_impuesto)
        {
            return db.ContratosCompraLineasImpuestos.SingleOrDefault(h => h.Id == Id && h.Codigo_impuesto == Codigo_impuesto) != null;
        }
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            ContratosCompraLineasImpuesto t = aux.DeSerializa<ContratosCompraLineasImpuesto>();
            return this.Existe(t.Id, t.Codigo_impuesto);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal retu = new ObjGlobal();
            try
            {
                ContratosCompraLineasImpuesto t = obj.DeSerializa<ContratosCompraLineasImpuesto>();
                ContratosCompraLineasImpuesto o = db.ContratosCompraLineasImpuestos.FirstOrDefault(e => e.Id == t.Id && e.Codigo_impuesto == t.Codigo_impuesto);
                if (o != null)
                {
                    retu.Estado = true;
                    retu.Serializa<ContratosCompraLineasImpuesto>(o);
                    return retu;
                }
            }
            catch (Exception ex)
            {
                retu.Estado = false;
                retu.Mensaje = ex.Message;
                retu.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? ("\r" + ex.InnerException.Message) : String.Empty;
                retu.AddException(ex);
                return retu;
            }
            // Reached when no row matches: nothing is serialized and Estado is left as a new
            // ObjGlobal has it.
            return retu;
        }
    }
}
