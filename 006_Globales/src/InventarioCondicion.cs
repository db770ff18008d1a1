/*
 * Inventory listing filter extending Condicion, with article and inventory states, group,
 * warehouse-format, warehouse and lot lists, a document reference, a centre and display flags.
 * Groups and formats are created empty on first read. The warehouse and lot lists are plain
 * properties that may stay null. Almacenes, Lotes and LotesEtiquetas render those lists as sorted
 * text. Equals uses Almacenes together with the dates, Articulos, the below-minimum flag and
 * FkCentro.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelteFen;

namespace Globales
{
    [Serializable]
    public class InventarioCondicion : Condicion, IEquatable<InventarioCondicion>
    {
        public TiposEstadosConsultaArticulosEnum EstadoArticulos { get; set; }
        public EstadoArticuloInventariosConsultaEnum EstadoArticulosInventario { get; set; }

        private List<int>? _gruposArticulos;

        public List<int>? GruposArticulos
        {
            // Lazy creation means reads return an empty list rather than null, even after null is
            // assigned.
            get => _gruposArticulos ?? (_gruposArticulos = new List<int>());
            set => _gruposArticulos = value;
        }

        private List<byte>? _listFormatosAlmacen;

        public List<byte>? ListFormatosAlmacen
        {
            get => _listFormatosAlmacen ?? (_listFormatosAlmacen = new List<byte>());
            set => _listFormatosAlmacen = value;
        }

        public List<string>? ListAlmacenes { get; set; }

        public string? Persona { get; set; }

        public string? ArticuloEmpiezaPor { get; set; }

        public string? Serie { get; set; }

        public long? Numero { get; set; }

        public string? ArticuloAgrupacion { get; set; }

        public bool SoloArticulosBajoMinimos { get; set; }

        /// <summary>
        /// The four display flags use explicit backing fields that start false, the same default an
        /// auto-property would give.
        /// </summary>
        private bool _MostrarCambiosPrecio = false;

        public bool MostrarCambiosPrecio
        {
            get => _MostrarCambiosPrecio;
            set => _MostrarCambiosPrecio = value;
        }

        private bool _MostrarNoInventariables = false;

        public bool MostrarNoInventariables
        {
            get => _MostrarNoInventariables;
            set => _MostrarNoInventariables = value;
        }

        private bool _ConPmpLoteACero = false;

        public bool ConPmpLoteACero
        {
            get => _ConPmpLoteACero;
            set => _ConPmpLoteACero = value;
        }

        private bool _SinArticulosDesposito = false;

        public bool SinArticulosDesposito
        {
            get => _SinArticulosDesposito;
            set => _SinArticulosDesposito = value;
        }

        public string Almacenes
        {
            get
            {
                if (ListAlmacenes != null && ListAlmacenes.Count > 0)
                {
                    // Aggregate without a seed would throw on an empty list, which the Count check
                    // above prevents. For "B","A" the result is "A, B", joined with a comma and a
                    // space, unlike the bare comma used by the other condition classes.
                    string res = ListAlmacenes.OrderBy(x => x).Aggregate((i, j) => i + ", " + j);
                    return res;
                }

                return "Todos";
            }
        }

        public List<string>? ListLotes { get; set; }
        public List<string>? ListLotesEtiqueta { get; set; }

        public string Lotes
        {
            get
            {
                if (ListLotes != null && ListLotes.Count > 0)
                {
                    // Uses the same sorted ", " joining as Almacenes, applied to lot codes.
                    string res = ListLotes.OrderBy(x => x).Aggregate((i, j) => i + ", " + j);
                    return res;
                }

                return "Todos";
            }
        }

        public string LotesEtiquetas
        {
            get
            {
                if (ListLotesEtiqueta != null && ListLotesEtiqueta.Count > 0)
                {
                    string res = ListLotesEtiqueta.OrderBy(x => x).Aggregate((i, j) => i + ", " + j);
                    return res;
                }

                return "Todos";
            }
        }

        public int? FkCentro
        {
            get; set;
        }

        public bool Equals(InventarioCondicion? other)
        {
            // Because Almacenes is sorted text, the same warehouses in any order match. States,
            // groups, formats and lots do not affect equality.
            return other != null && FechaInicio == other.FechaInicio && FechaFin == other.FechaFin &&
                   Articulos == other.Articulos && Almacenes == other.Almacenes &&
                   SoloArticulosBajoMinimos == other.SoloArticulosBajoMinimos && FkCentro == other.FkCentro;
        }
    }
}
