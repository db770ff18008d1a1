/*
 * Auto-properties only. Most of the flags are plain bools that start false, while
 * Crm_mantenimientos and No_mostrar_marcajes_fases are nullable.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Operaciones entity: its scalar columns, same names and types.</summary>
    public partial class OperacionesDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Fk_grupo_operacion { get; set; }
        /// <summary>
        /// The flags from here to Productiva can't be null; an unset one reads as false.
        /// </summary>
        public bool Exclusiva { get; set; }
        public bool Libre { get; set; }
        public bool No_parar_automaticamente { get; set; }
        public bool Incidencia { get; set; }
        public bool Inicio_automatico { get; set; }
        public decimal? Precio_hora { get; set; }
        public bool Productiva { get; set; }
        public bool? Crm_mantenimientos { get; set; }
        /// <summary>
        /// An int, while Precio_hora above is a decimal; the class relates neither to the other.
        /// </summary>
        public int? Unidades_hora { get; set; }
        public bool? No_mostrar_marcajes_fases { get; set; }
        public string SerieTipoDoc { get; set; }
        public string Serie { get; set; }
    }
}
