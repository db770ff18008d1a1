/*
 * Only auto-properties. Codigo is the one value-type member that isn't nullable, so a new instance
 * has Codigo 0 while every other column starts null.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Marca entity: its scalar columns, same names and types.</summary>
    public partial class MarcaDto
    {
        public int Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Num_registro_marca { get; set; }
        public DateTime? Fecha_alta { get; set; }
        /// <summary>
        /// A short, the same type as Fk_do in Op_componentes_lotes_realDto; nothing here links the
        /// two.
        /// </summary>
        public short? Fk_do { get; set; }
        public string Notas { get; set; }
        public string Fk_color { get; set; }
        public string Variedad { get; set; }
        public string Envejecimiento { get; set; }
        public decimal? Volumen { get; set; }
        public string Fk_tipo_producto { get; set; }
        public string Titular { get; set; }
        public string Persona_envasadora { get; set; }
        public string Persona_propietaria { get; set; }
        /// <summary>
        /// Nullable, so a row can carry null as well as true or false; code that means "not own"
        /// must decide whether null counts as false.
        /// </summary>
        public bool? Marca_propia { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public string Fk_categoria_producto { get; set; }
    }
}
