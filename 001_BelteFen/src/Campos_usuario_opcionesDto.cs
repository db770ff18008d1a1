using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Campos_usuario_opciones entity: its scalar columns, same names and types.</summary>
    public partial class Campos_usuario_opcionesDto
    {
        public Int64 Codigo { get; set; }
        public string Descripcion { get; set; }
        public Guid? fk_campo { get; set; }
    }
}
