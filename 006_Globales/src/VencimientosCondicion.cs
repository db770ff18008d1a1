/*
 * Filter for vencimiento listings extending Condicion. It holds a document date range, client,
 * representative, payment-method and series lists, and optional Tipo and Estado codes. Unset
 * document dates are replaced on read by the SqlDateTime bounds, so an unset range reads as the
 * widest span that type allows. Clientes, Representantes and FormasPago render their lists as
 * sorted, comma-joined text. Equals compares those texts with the inherited dates, Articulos, Tipo
 * and Estado.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;

namespace Globales
{
    [Serializable]
    public class VencimientosCondicion : Condicion, IEquatable<VencimientosCondicion>
    {
        private DateTime _fechaDocumentoInicio;

        public DateTime FechaDocumentoInicio
        {
            // DateTime.MinValue, the unset default, lies below SqlDateTime's range. The getter
            // therefore swaps in SqlDateTime.MinValue, converted by Extensores.ToDateTime, and
            // stores it in the field, so later reads return the stored value.
            get => _fechaDocumentoInicio == DateTime.MinValue
                ? _fechaDocumentoInicio = Extensores.ToDateTime(SqlDateTime.MinValue)
                : _fechaDocumentoInicio;
            set => _fechaDocumentoInicio = value;
        }

        private DateTime _fechaDocumentoFin;

        public DateTime FechaDcocumentoFin
        {
            // Applies the same substitution to the end of the range using SqlDateTime.MaxValue. An
            // explicitly assigned DateTime.MinValue is replaced as well.
            get => _fechaDocumentoFin == DateTime.MinValue
                ? _fechaDocumentoFin = Extensores.ToDateTime(SqlDateTime.MaxValue)
                : _fechaDocumentoFin;
            set => _fechaDocumentoFin = value;
        }

        private IEnumerable<string>? _listClientes;

        public IEnumerable<string> ListClientes
        {
            get => _listClientes ?? (_listClientes = new List<string>());
            set => _listClientes = value;
        }

        private IEnumerable<string>? _listRepresentantes;

        public IEnumerable<string> ListRepresentantes
        {
            get => _listRepresentantes ?? (_listRepresentantes = new List<string>());
            set => _listRepresentantes = value;
        }

        private IEnumerable<int>? _ListFormasPago;

        public IEnumerable<int> ListFormasPago
        {
            get => _ListFormasPago ?? (_ListFormasPago = new List<int>());
            set => _ListFormasPago = value;
        }

        private IEnumerable<string>? _listSeriesDoc;

        /// <summary>
        /// Declared nullable but never returns null, since the getter creates an empty list; the
        /// series list is not part of Equals.
        /// </summary>
        public IEnumerable<string>? ListSeriesDoc
        {
            get => _listSeriesDoc ?? (_listSeriesDoc = new List<string>());
            set => _listSeriesDoc = value;
        }

        public byte? Tipo
        {
            get;
            set;
        }

        public byte? Estado
        {
            get;
            set;
        }

        public string Clientes
        {
            get
            {
                if (ListClientes != null && ListClientes.Any())
                {
                    string res = ListClientes.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.ToString());
                    return res;
                }
                else
                    return "Todos";
            }
        }

        public string Representantes
        {
            get
            {
                if (ListRepresentantes != null && ListRepresentantes.Any())
                {
                    string res = ListRepresentantes.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.ToString());
                    return res;
                }
                else
                    return "Todos";
            }
        }

        public string FormasPago
        {
            get
            {
                if (ListFormasPago != null && ListFormasPago.Any())
                {
                    // Payment-method ids sort numerically before joining, so 12 and 3 give "3,12".
                    string res = ListFormasPago.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.ToString());
                    return res;
                }
                else
                    return "Todos";
            }
        }

        public bool Equals(VencimientosCondicion? other)
        {
            // Uses the inherited FechaInicio and FechaFin rather than the document dates above.
            // Every list comparison is by sorted text, so selection order does not matter.
            return other != null && FechaInicio == other.FechaInicio && FechaFin == other.FechaFin &&
                   Articulos == other.Articulos && Clientes == other.Clientes && Representantes == other.Representantes &&
                   Tipo == other.Tipo && Estado == other.Estado && FormasPago == other.FormasPago;
        }
    }
}
