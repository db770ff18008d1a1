using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Controles_pantallas entity: its scalar columns, same names and types.</summary>
    public partial class Controles_pantallasDto
    {
        public Guid Id { get; set; }
        public string Datos_json { get; set; }
        public string Descripcion { get; set; }
        public byte[] Lista_controles { get; set; }
        public string Nombre_form { get; set; }
    }
}
