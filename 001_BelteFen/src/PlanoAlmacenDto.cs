using System;

namespace BelteFen
{
    /// <summary>
    /// A warehouse drawn on a map: its shape, position, size, rotation, label, group and extra
    /// data.
    /// </summary>
    public class PlanoAlmacenDto
    {
        public Guid Id { get; set; }
        public string Fk_almacen { get; set; }
        public Guid? Fk_grupo { get; set; }
        public byte? Forma { get; set; }
        public decimal X { get; set; }
        public decimal Y { get; set; }
        public decimal Ancho { get; set; }
        public decimal Alto { get; set; }
        public short Rotacion { get; set; }
        public string Etiqueta { get; set; }
        public string Extra { get; set; }
    }
}
