/*
 * Finds Contratos_compra_impuestos records by Id and answers existence and lookup requests carried
 * in ObjGlobal. GetById goes through the inherited ObjectSet, while Existe and GetByIdGlobal go
 * through db, a second context made on demand from the connection string in variablesConexion. The
 * ObjGlobal methods deserialize an entity only to read its Id.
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

    public class Contratos_compra_impuestosRepository : Repository<Contratos_compra_impuestos>
    {
        public VariablesServicio variablesConexion = new VariablesServicio();
        public DataManager _dataManager;
        private Entities _db;
        public Contratos_compra_impuestosRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        public Entities db
        {
            // The first read creates the Entities context and later reads reuse it; assigning db
            // replaces it.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        public Contratos_compra_impuestos GetById(Guid Id)
        {

            // Null when no record has this Id; more than one match makes SingleOrDefault throw.
            return ObjectSet.SingleOrDefault(h => h.Id == Id);
        }
        public bool Existe(Guid Id)
        {
            return db.Contratos_compra_impuestos.SingleOrDefault(h => h.Id == Id) != null;
        }
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Contratos_compra_impuestos t = aux.DeSerializa<Contratos_compra_impuestos>();
            // Only the Id of the deserialized entity is used; its other fields are ignored.
            return this.Existe(t.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal retu = new ObjGlobal();
            try
            {
                Contratos_compra_impuestos t = obj.DeSerializa<Contratos_compra_impuestos>();
                // FirstOrDefault takes the first match and does not throw on duplicates, unlike
                // Existe.
                Contratos_compra_impuestos o = db.Contratos_compra_impuestos.FirstOrDefault(e => e.Id == t.Id);
                if (o != null)
                {
                    retu.Estado = true;
                    retu.Serializa<Contratos_compra_impuestos>(o);
                    return retu;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one during deserialization, is reported through Estado
                // false, the message text and the attached exception instead of being thrown.
                retu.Estado = false;
                retu.Mensaje = ex.Message;
                retu.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? ("\r" + ex.InnerException.Message) : String.Empty;
                retu.AddException(ex);
                return retu;
            }
            return retu;
        }
    }

}
