/*
 * Saves purchase invoices and their print date through a lazily built Entities context that the
 * repository's members share. GuardaFactura validates the invoice first, and only then applies its
 * tracked changes and saves them inside a transaction. Fecha_impresion_existe and
 * Fecha_impresion_update look the invoice up by series and number. The data manager is created on
 * first use over the same context and connection variables.
 */
using Globales;
using System;
using System.Linq;
using System.Transactions;

namespace CalreNix
{
    /// <summary>Context, connection variables and data manager of the repository (as in the other repositories).</summary>
    public partial class Fac_compraRepository
    {
        private Entities _db;
        public DataManager _dataManager;
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Fac_compraRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
            // The cast gives null when the context is not an Entities; db then builds its own
            // context from the connection string on first use.
            _db = context as Entities;
        }

        public Entities db { get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); } set { this._db = value; } }

        /// <summary>
        /// Validates the invoice and, when it is valid, saves it with what hangs from it in the state
        /// its change tracker records, in one transaction. The answer carries the saved invoice.
        /// </summary>
        public ObjGlobal GuardaFactura(Fac_compra factura)
        {
            ObjGlobal ret = ValidaObjeto(factura);
            // On validation errors nothing is written, and the answer keeps the validation
            // literals.
            if (ret.LiteralList.HasErrors())
            {
                ret.Estado = false;
                return ret;
            }
            try
            {
                using (var scope = new TransactionScope())
                {
                    db.Fac_compra.ApplyChanges(factura);
                    db.SaveChanges();
                    // Without Complete, for instance when SaveChanges throws, disposing the scope
                    // rolls the save back.
                    scope.Complete();
                }
                ret.Estado = true;
                ret.Mensaje = "Actualizado correctamente";
                ret.Serializa(factura);
            }
            catch (Exception ex)
            {
                ret.Estado = false;
                // When there is an inner exception, its message follows the outer one after a
                // carriage return.
                ret.Mensaje = ex.Message + (ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty);
                ret.AddException(ex);
            }
            return ret;
        }

        public bool Fecha_impresion_existe(string Serie, long Numero)
        {
            var obj = db.Fac_compra.FirstOrDefault(x => x.Serie == Serie && x.Numero == Numero);
            // False both when no invoice has that series and number and when the invoice has never
            // been printed.
            return obj != null && obj.Ultima_fecha_impresion.HasValue;
        }

        /// <summary>Records the date the invoice was last printed; Tag carries the date.</summary>
        public ClsEstado<DateTime> Fecha_impresion_update(string Serie, long Numero, DateTime fecha)
        {
            var ret = new ClsEstado<DateTime> { Tag = fecha };
            try
            {
                var obj = db.Fac_compra.FirstOrDefault(x => x.Serie == Serie && x.Numero == Numero);
                if (obj == null)
                {
                    ret.Mensaje = "No se actualizó la fecha";
                    return ret;
                }
                obj.Ultima_fecha_impresion = fecha;
                db.Fac_compra.ApplyChanges(obj);
                db.SaveChanges();
                ret.Estado = true;
                ret.Mensaje = "Actualizado correctamente";
            }
            catch (Exception ex)
            {
                ret.Mensaje = ex.Message;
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
