using System;
using System.Collections.Generic;
using System.Linq;

namespace Globales
{
    /// <summary>
    /// Base of the report and listing filters: the date range and the article and customer
    /// selections every filter shares.
    /// </summary>
    [Serializable]
    public partial class Condicion
    {
        public DateTime? FechaInicio { get; set; }

        public DateTime? FechaFin { get; set; }

        private List<string> _ListArticulos;

        /// <summary>Never null on read: a missing list is created empty on the first get.</summary>
        public List<string> ListArticulos
        {
            get => _ListArticulos ??= new List<string>();
            set => _ListArticulos = value;
        }

        private List<string> _ListClientes;

        public List<string> ListClientes
        {
            get => _ListClientes ??= new List<string>();
            set => _ListClientes = value;
        }

        /// <summary>
        /// The selected articles sorted and joined without spaces, e.g. {"A2", "A1"} gives
        /// "A1,A2"; "Todos" when none is selected.
        /// </summary>
        public string Articulos =>
            ListArticulos is { Count: > 0 }
                ? ListArticulos.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? $"{i}," : i) + j)
                : "Todos";
    }
}
