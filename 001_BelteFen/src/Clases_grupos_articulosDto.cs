using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Clases_grupos_articulos entity: its scalar columns, same names and types.</summary>
    public partial class Clases_grupos_articulosDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public string relacion_indicadores { get; set; }
        public bool Activar_en_planos { get; set; }
        public bool Activar_para_raee { get; set; }
        public bool Permitir_multiasociacion { get; set; }
    }
}
