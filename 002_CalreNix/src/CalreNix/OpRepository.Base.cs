/*
 * Holds the production-order repository's entity context and data manager, each created on first
 * use from the connection variables. It uses them to read one order by series and number and to
 * delete an order with an audit entry. The delete marks the order as deleted, saves it and writes
 * the audit row inside one transaction. Errors come back in the result instead of as exceptions.
 */
using Globales;
using BelteFen;
using System;
using System.Linq;
using System.Transactions;

namespace CalreNix
{
    /// <summary>Context, connection variables and data manager of the repository (as in the other repositories).</summary>
    public partial class OpRepository
    {
        private Entities _db;
        public DataManager _dataManager;
        public VariablesServicio variablesConexion = new VariablesServicio();

        public OpRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
            // When the context given is not an Entities, _db stays null, and db later builds its
            // own context from the connection string.
            _db = context as Entities;
        }

        public Entities db { get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); } set { this._db = value; } }

        /// <summary>The production order of the series and number, with its components and closings; null when there is none.</summary>
        public Op OP_GetBySerieNumero(string serie, long numero)
        {
            return db.Ops.Include("Op_Componentes").Include("Op_cierres").FirstOrDefault(x => x.Fk_serie == serie && x.Numero == numero);
        }

        /// <summary>Deletes the production order and audits it, in one transaction.</summary>
        public ObjGlobal DeleteObjeto(Op op)
        {
            var ret = new ObjGlobal();
            try
            {
                using (var scope = new TransactionScope())
                {
                    op.MarkAsDeleted();
                    db.Ops.ApplyChanges(op);
                    db.SaveChanges();
                    // This runs before Complete, so if the audit throws, the scope is never
                    // completed and the deletion is rolled back.
                    dataManager.Auditoria_Insertar(DateTime.Now, variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.Op, TipoObjeto.Op.ToString(), AuditoriaTipoAccion.Delete, $"Eliminar Op {op.Fk_serie}-{op.Numero}");
                    scope.Complete();
                }
                ret.Estado = true;
                ret.Mensaje = "Eliminado correctamente";
            }
            catch (Exception ex)
            {
                ret.Estado = false;
                ret.Mensaje = ex.Message + (ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty);
                ret.AddException(ex);
            }
            return ret;
        }

        public DataManager dataManager
        {
            get { return _dataManager ?? (_dataManager = new DataManager(variablesConexion, db)); }
            set { _dataManager = value; }
        }
    }
}
