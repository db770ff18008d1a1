using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Campos_usuario entity: its scalar columns, same names and types.</summary>
    public partial class Campos_usuarioDto
    {
        public Guid Codigo { get; set; }
        public string Etiqueta { get; set; }
        public string Descripcion { get; set; }
        public byte Tipo_valor { get; set; }
        public bool Obligatorio { get; set; }
        public decimal? Valor_minimo { get; set; }
        public decimal? Valor_maximo { get; set; }
        public byte Cliente_articulo { get; set; }
    }
}
