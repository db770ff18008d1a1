using Globales;
using System.Collections.Generic;
using BelteFen;
using System;
using System.Linq;
using System.Transactions;

namespace CalreNix
{
    /// <summary>Context, connection variables and data manager of the repository (as in the other repositories).</summary>
    public partial class Facturas_ventaRepository
    {
        private Entities _db;
        public DataManager _dataManager;
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Facturas_ventaRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
            _db = context as Entities;
        }

        public Entities db { get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); } set { this._db = value; } }

        /// <summary>
        /// Validates the invoice and, when it is valid, saves it with what hangs from it in the state
        /// its change tracker records, in one transaction. The answer carries the saved invoice.
        /// </summary>
        public ObjGlobal GuardaFactura(Facturas_venta factura)
        {
            ObjGlobal ret = ValidaObjeto(new ObjGlobal(factura));
            if (ret.LiteralList.HasErrors())
            {
                ret.Estado = false;
                return ret;
            }
            try
            {
                using (var scope = new TransactionScope())
                {
                    GuardarFacturaInterna(factura, db);
                    scope.Complete();
                }
                ret.Estado = true;
                ret.Mensaje = "Actualizado correctamente";
                ret.Serializa(factura);
            }
            catch (Exception ex)
            {
                ret.Estado = false;
                ret.Mensaje = ex.Message + (ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty);
                ret.AddException(ex);
            }
            return ret;
        }

        /// <summary>Saves the invoice in the given context (inside the caller's transaction), without validating it.</summary>
        public void GuardarFacturaInterna(Facturas_venta factura, Entities contexto)
        {
            contexto.Facturas_venta.ApplyChanges(factura);
            contexto.SaveChanges();
        }

        /// <summary>The invoice with its lines, VAT and tax lines; null when there is none.</summary>
        public Facturas_venta GetByIdIncludeLineas(string serie, long numero)
        {
            return db.Facturas_venta.Include("Facturas_venta_lineas").Include("Facturas_venta_ivas").Include("Facturas_venta_impuestos")
                .FirstOrDefault(x => x.Serie == serie && x.Numero == numero);
        }

        /// <summary>
        /// Series and numbers of the sales invoices that meet any of the conditions (dates, customers, payment
        /// methods, series, number range), each once.
        /// </summary>
        public List<SerieNumero> GetListaSerieNumeroByCondiciones(List<FacturacionCondicion> ListCondiciones)
        {
            var lista = new List<SerieNumero>();
            foreach (FacturacionCondicion cond in ListCondiciones)
            {
                bool hasClientes = cond.ListClientes != null && cond.ListClientes.Any();
                bool hasFormasPago = cond.ListFormasPago != null && cond.ListFormasPago.Any();
                bool hasSeries = cond.ListSeries != null && cond.ListSeries.Any();
                List<string> clientes = cond.ListClientes ?? new List<string>();
                List<int> formasPago = cond.ListFormasPago ?? new List<int>();
                List<string> series = cond.ListSeries ?? new List<string>();
                DateTime? desde = cond.FechaInicio;
                DateTime? hasta = cond.FechaFin;
                long? numeroDesde = cond.NumeroDesde;
                long? numeroHasta = cond.NumeroHasta;
                var encontrados = db.Facturas_venta
                    .Where(x => (desde == null || x.Fecha_hora >= desde) && (hasta == null || x.Fecha_hora <= hasta)
                        && (!hasClientes || clientes.Contains(x.Codigo_cliente))
                        && (!hasFormasPago || (x.Forma_pago != null && formasPago.Contains(x.Forma_pago.Value)))
                        && (!hasSeries || series.Contains(x.Serie))
                        && (numeroDesde == null || x.Numero >= numeroDesde)
                        && (numeroHasta == null || x.Numero <= numeroHasta))
                    .Select(x => new { x.Serie, x.Numero })
                    .ToList();
                foreach (var doc in encontrados)
                    if (!lista.Any(y => y.Serie == doc.Serie && y.Numero == doc.Numero))
                        lista.Add(new SerieNumero { Serie = doc.Serie, Numero = doc.Numero });
            }
            return lista;
        }

        /// <summary>
        /// WHERE of the invoices that meet the conditions, on "SERIE/NUMERO" (the form the journal
        /// queries filter on); empty when none does.
        /// </summary>
        public string GetSqlScriptByCondiciones(List<FacturacionCondicion> ListCondiciones)
        {
            var lista = GetListaSerieNumeroByCondiciones(ListCondiciones);
            if (lista.Count == 0)
                return string.Empty;
            return Environment.NewLine + "WHERE SERIE + '/' + cast(NUMERO as varchar) IN " + Funciones.GetAggregateListSql(lista.Select(x => x.Serie + "/" + x.Numero.ToString()).ToList());
        }

        public DataManager dataManager
        {
            get { return _dataManager ?? (_dataManager = new DataManager(variablesConexion, db)); }
            set { _dataManager = value; }
        }
    }
}
