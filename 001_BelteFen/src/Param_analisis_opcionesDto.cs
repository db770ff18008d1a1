using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Param_analisis_opciones entity: its scalar columns, same names and types.</summary>
    public partial class Param_analisis_opcionesDto
    {
        public int Fk_parametro { get; set; }
        public string Codigo_opcion { get; set; }
        public string Descripcion { get; set; }
    }
}
