/*
 * Holds the context, connection settings and data manager of the sales delivery-note repository,
 * plus queries on its numbering and billing. The constructor stores the settings and the context
 * when it is an Entities. Otherwise db builds an Entities from the connection string on first use,
 * and dataManager is built from db in the same lazy way. GetListaSerieNumeroByCondiciones runs one
 * query per billing condition and merges the series/number pairs it finds.
 */
using Globales;
using System.Collections.Generic;
using System;
using BelteFen;
using System.Linq;

namespace CalreNix
{
    /// <summary>Context, connection variables and data manager of the repository (as in the other repositories).</summary>
    public partial class Alb_ventaRepository
    {
        /// <summary>
        /// Stays null when the constructor's context is not an Entities. In that case db creates
        /// its own instance.
        /// </summary>
        private Entities _db;
        public DataManager _dataManager;
        /// <summary>
        /// The constructor replaces this instance with the one passed in.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Alb_ventaRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
            _db = context as Entities;
        }

        /// <summary>
        /// Creates the context lazily from variablesConexion.CadenaConexio, so the connection
        /// settings must be in place before the first access.
        /// </summary>
        public Entities db { get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); } set { this._db = value; } }

        /// <summary>Next number of the series: one past the highest used, 1 for an empty series.</summary>
        public long GetNumeroLibreReal(string serie)
        {
            // Casting to long? makes Max return null on a series with no notes instead of failing.
            // For example, numbers 1, 2 and 7 give 8, and an empty series gives 0 + 1 = 1.
            var numeros = db.Alb_venta.Where(x => x.Serie == serie).Select(x => (long?)x.Numero);
            return (numeros.Max() ?? 0) + 1;
        }

        /// <summary>
        /// Queries the caller's context rather than db.
        /// </summary>
        public bool ExistsNumero(string serie, long numero, Entities contexto)
        {
            return contexto.Alb_venta.Any(x => x.Serie == serie && x.Numero == numero);
        }

        /// <summary>Next number of the series in the given context: one past the highest used, 1 for an empty series.</summary>
        public long GetNumeroSerieLibre(string serie, Entities contexto)
        {
            // Works like GetNumeroLibreReal, but runs against the given context.
            return (contexto.Alb_venta.Where(x => x.Serie == serie).Select(x => (long?)x.Numero).Max() ?? 0) + 1;
        }

        /// <summary>
        /// Series and numbers of the sales delivery notes that meet any of the conditions (dates, customers, payment
        /// methods, series, number range), each once.
        /// </summary>
        public List<SerieNumero> GetListaSerieNumeroByCondiciones(List<FacturacionCondicion> ListCondiciones)
        {
            var lista = new List<SerieNumero>();
            // Each condition is queried on its own. A note counts when any one condition matches
            // it.
            foreach (FacturacionCondicion cond in ListCondiciones)
            {
                // A null or empty list turns its filter off. Without these flags, Contains on an
                // empty list would match nothing.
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
                // A null date or number bound leaves that side open. When payment methods are
                // given, a note with no Forma_pago never matches.
                var encontrados = db.Alb_venta
                    .Where(x => (desde == null || x.Fecha_hora >= desde) && (hasta == null || x.Fecha_hora <= hasta)
                        && (!hasClientes || clientes.Contains(x.Codigo_cliente))
                        && (!hasFormasPago || (x.Forma_pago != null && formasPago.Contains(x.Forma_pago.Value)))
                        && (!hasSeries || series.Contains(x.Serie))
                        && (numeroDesde == null || x.Numero >= numeroDesde)
                        && (numeroHasta == null || x.Numero <= numeroHasta))
                    .Select(x => new { x.Serie, x.Numero })
                    .ToList();
                // Skips pairs already collected, so a note that matches two conditions appears
                // once, at the point it was first found.
                foreach (var doc in encontrados)
                    if (!lista.Any(y => y.Serie == doc.Serie && y.Numero == doc.Numero))
                        lista.Add(new SerieNumero { Serie = doc.Serie, Numero = doc.Numero });
            }
            return lista;
        }

        public DataManager dataManager
        {
            // Built from variablesConexion and db on first access.
            get { return _dataManager ?? (_dataManager = new DataManager(variablesConexion, db)); }
            set { _dataManager = value; }
        }
    }
}
