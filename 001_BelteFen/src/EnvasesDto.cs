using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Envases entity: its scalar columns, same names and types.</summary>
    public partial class EnvasesDto
    {
        public int Codigo { get; set; }
        public string Descripcion { get; set; }
        public decimal? Tara { get; set; }
        public decimal? Capacidad { get; set; }
        public decimal? Peso_nominal { get; set; }
        public decimal? TU1 { get; set; }
        public decimal? TU2 { get; set; }
        public string Tipo_seccion { get; set; }
        public string Fk_articulo_asociado { get; set; }
    }
}
