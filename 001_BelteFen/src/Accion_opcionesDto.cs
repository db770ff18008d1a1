using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Accion_opciones entity: its scalar columns, same names and types.</summary>
    public partial class Accion_opcionesDto
    {
        public long Id { get; set; }
        public long? Fk_accion { get; set; }
        public string Descripcion { get; set; }
        public bool? Genera_nc { get; set; }
        public short? Fk_mot_devolucion { get; set; }
    }
}
