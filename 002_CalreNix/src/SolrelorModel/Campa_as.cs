/*
 * Entity that GetView534 constructs from the Campañas table, with its eight properties in the
 * order of the view's arguments.
 */
#pragma warning disable 1591
namespace SolrelorModel
{
    using System;
    
    public partial class Campañas
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public Nullable<System.DateTime> Fecha_inicio { get; set; }
        public Nullable<System.DateTime> Fecha_fin { get; set; }
        public Nullable<System.DateTime> Fecha_cierre { get; set; }
        public string Fk_codigo_reparto { get; set; }
        /// <summary>
        /// Mostrar_web and the following flag are plain bool, so unlike the three Nullable dates
        /// they always hold true or false.
        /// </summary>
        public bool Mostrar_web { get; set; }
        public bool Fincas_campanya_anterior_traspasada { get; set; }
    }
}
