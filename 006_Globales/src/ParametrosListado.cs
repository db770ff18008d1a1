/*
 * Serializable print settings for a listing: optional page-break, user, date and line-detail
 * flags, a title and a grouping code. Nullable reference annotations are turned off for the file.
 */
using System;
#nullable disable

namespace Globales
{
    [Serializable]
    public class ParametrosListado
    {
        public bool? SaltoHoja
        {
            get;
            set;
        }

        public bool? ImprimirUsuario
        {
            get;
            set;
        }

        public bool? ImprimirFecha
        {
            get;
            set;
        }

        public bool? DetalleLineas
        {
            get;
            set;
        }

        public string? TituloListado
        {
            get;
            set;
        }

        public byte? TipoAgrupacion
        {
            get;
            set;
        }

        /// <summary>
        /// Public field rather than a property, defaulting to AlbaranesEntrada when not assigned.
        /// </summary>
        public TipoOrigenStakeHolders TipoOrigenStake = TipoOrigenStakeHolders.AlbaranesEntrada;
    }
}
