using System;
using System.Collections.Generic;
using System.Linq;
using BelteFen;

namespace Globales
{
    public class PersonasCondicion : Condicion, IEquatable<PersonasCondicion>
    {
        public string? Titulo_Listado { get; set; }

        public byte? OpcionListado { get; set; }

        public byte DatosEconomicos { get; set; }

        public LibroSociosOpcionListadoTiposSocio? TiposSocio { get; set; }

        public short? NumeroEtiquetasPorPersona { get; set; }

        /// <summary>
        /// Compares the sorted person summaries, so the same codes picked in another order are equal.
        /// </summary>
        public bool Equals(PersonasCondicion? other)
        {
            // Titles, options, order, section, state and the representative list are ignored, so
            // conditions that differ only in those still compare equal.
            return other != null && Personas == other.Personas;
        }

        private IEnumerable<string>? _ListPersonas;

        public IEnumerable<string> ListPersonas
        {
            get => _ListPersonas ?? (_ListPersonas = new List<string>());
            set => _ListPersonas = value;
        }

        private IEnumerable<string>? _ListRepresentantes;

        public IEnumerable<string> ListRepresentantes
        {
            get => _ListRepresentantes ?? (_ListRepresentantes = new List<string>());
            set => _ListRepresentantes = value;
        }

        public string Personas
        {
            get
            {
                if (ListPersonas != null && ListPersonas.Any())
                {
                    // Codes sort as text, not as numbers, so "20","3" yields "20,3". A null other
                    // in Equals returns false before this is read.
                    string res = ListPersonas.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.ToString());
                    return res;
                }
                else
                    return "Todos";
            }
        }

        public TipoOrdenInformePesonas Orden
        {
            get;
            set;
        }

        public TipoInformeEtiquetasPesonas TipoInformeEtiqueta
        {
            get;
            set;
        }

        public int? Seccion
        {
            get;
            set;
        }
        public EstadoPersonaEnum EstadoPersona
        {
            get;
            set;
        } = EstadoPersonaEnum.Todos;
    }
}
