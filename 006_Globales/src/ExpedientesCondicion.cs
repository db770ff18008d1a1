/*
 * Filter for an expediente listing, built on Condicion, covering series, numbers, a numeric range
 * and person codes. The lists are created empty on first read. Personas summarises the person
 * codes as sorted, comma-joined text, which equality relies on.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Globales
{
    [Serializable]
    public class ExpedientesCondicion : Condicion, IEquatable<ExpedientesCondicion>
    {
        private List<string>? _ListSeries;

        public List<string>? ListSeries
        {
            // Never returns null despite the nullable type: a null assignment is replaced by a
            // fresh empty list on the next read.
            get => _ListSeries ?? (_ListSeries = new List<string>());
            set => _ListSeries = value;
        }

        private List<long>? _ListNumeros;

        public List<long>? ListNumeros
        {
            get => _ListNumeros ?? (_ListNumeros = new List<long>());
            set => _ListNumeros = value;
        }

        /// <summary>
        /// Both range bounds default to 0. Like the series and number lists, they are not part of
        /// Equals.
        /// </summary>
        public long NumeroDesde { get; set; }
        public long NumeroHasta { get; set; }

        private IEnumerable<string>? _listPersonas;

        public IEnumerable<string> ListPersonas
        {
            get => _listPersonas ?? (_listPersonas = new List<string>());
            set => _listPersonas = value;
        }

        public string Personas
        {
            get
            {
                if (ListPersonas != null && ListPersonas.Any())
                {

                    // For "P9","P1" this returns "P1,P9", with no space after the comma.
                    string res = ListPersonas.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.ToString());
                    return res;
                }
                else
                    return "Todos";
            }
        }

        public bool Equals(ExpedientesCondicion? other)
        {
            if (other is null) return false;
            // Compares the inherited dates and Articulos plus the sorted Personas text, so the
            // same people chosen in another order count as equal.
            return FechaInicio == other.FechaInicio && FechaFin == other.FechaFin &&
                   Articulos == other.Articulos && Personas == other.Personas;
        }
    }
}
