using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Personas_imagenes entity: its scalar columns, same names and types.</summary>
    public partial class Personas_imagenesDto
    {
        public string Persona { get; set; }
        public byte[] Imagen { get; set; }
    }
}
