/*
 * Holds the filter and print options for an article listing or label run, extending the shared
 * Condicion base. Most members are plain settable values. The client and barcode-type lists are
 * created empty on first read. Clientes turns the client list into a sorted, comma-joined summary.
 * Equality uses only NumeroTarifa and the inherited Articulos, so print flags, dates and lists
 * never make two conditions differ.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelteFen;

namespace Globales
{
    [Serializable]
    public class ArticulosCondicion : Condicion, IEquatable<ArticulosCondicion>
    {
        public string? ArticuloEmpiezaPor { get; set; }

        public DateTime? Fecha_creacion_articulo { get; set; }

        public DateTime? Fecha_act_tarifa { get; set; }

        public short? NumeroEtiquetasPorArticulo { get; set; }

        public byte? NumeroTarifa { get; set; }

        public TiposEstadosConsultaArticulosEnum EstadoArticulo { get; set; }

        private IEnumerable<string>? _ListClientes;

        public IEnumerable<string> ListClientes
        {
            // Creates an empty list the first time it is read, so the getter never returns null;
            // assigning null makes the next read build a fresh empty list.
            get => _ListClientes ?? (_ListClientes = new List<string>());
            set => _ListClientes = value;
        }

        private List<byte>? _ListTiposCodigoBarras;

        public List<byte> ListTiposCodigoBarras
        {
            // Follows the same lazy rule as ListClientes: after a null assignment, the next read
            // replaces it with a new empty list.
            get => _ListTiposCodigoBarras ?? (_ListTiposCodigoBarras = new List<byte>());
            set => _ListTiposCodigoBarras = value;
        }

        public bool SoloUnCodigoDeBarras { get; set; }

        public bool? NoImprimirTarifaEnCabecera
        {
            get;
            set;
        }

        public bool? NoImprimirPrecio
        {
            get;
            set;
        }

        public bool NoImprimirSeleccion
        {
            get;
            set;
        }

        public bool NoImprimirGrupoIvaCabecera
        {
            get;
            set;
        }

        public short GrupoIvaVentaCliente
        {
            get;
            set;
        }

        public bool NoImprimirEstadoArticulos
        {
            get;
            set;
        }

        public bool NoImprimirUltimoPrecioCompra
        {
            get;
            set;
        }

        public bool? AplicarDescuentosATarifa
        {
            get;
            set;
        }

        public DateTime? FechaAplicaciondescuentos
        {
            get;
            set;
        }

        public int DecimalesPrecios
        {
            get;
            set;
        }

        public bool NoImprimirPcIVA
        {
            get;
            set;
        }

        public bool NoImprimirPrecioBase
        {
            get;
            set;
        }

        public byte? IdiomaListado
        {
            get;
            set;
        }

        public string? IdiomaArticulos
        {
            get;
            set;
        }

        public string? Fk_persona
        {
            get;
            set;
        }

        public string? NombreCompleto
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
                    // Sorts codes with the default string comparer and joins them with a bare
                    // comma and no space. For "C2","A1" the empty seed becomes "A1", then "A1,C2".
                    // Duplicates are kept, so "A1","A1" gives "A1,A1".
                    string res = ListClientes.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.ToString());
                    return res;
                }
                else
                    return "Todos";
            }
        }

        public TipoOrdenInformeArticulos Orden
        {
            get;
            set;
        }

        public bool Equals(ArticulosCondicion other)
        {
            // A null other returns false. Both sides must match on NumeroTarifa, where two nulls
            // count as equal, and on the inherited Articulos.
            return other != null && NumeroTarifa == other.NumeroTarifa && Articulos == other.Articulos;
        }
    }
}
