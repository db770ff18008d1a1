using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Activos_imagenes entity: its scalar columns, same names and types.</summary>
    public partial class Activos_imagenesDto
    {
        public Guid id { get; set; }
        public string Activo { get; set; }
        public byte[] Imagen { get; set; }
    }
}
