using System;

namespace BelteFen
{
    /// <summary>How a report column is shown.</summary>
    public enum TipoFormatoColumna
    {
        Texto,
        Fecha,
        Cantidad,
        Precio,
        Importe
    }

    /// <summary>Label and format of the report column a property fills.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnaFormatoAttribute : Attribute
    {
        public string Etiqueta { get; set; }
        public TipoFormatoColumna Tipo { get; set; }
    }
}
