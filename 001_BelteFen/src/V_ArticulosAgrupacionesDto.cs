using System;

namespace BelteFen
{
    /// <summary>Row of the view V_ArticulosAgrupaciones: an article and a group it belongs to.</summary>
    public partial class V_ArticulosAgrupacionesDto
    {
        public string Codigo_articulo { get; set; }
        public int Codigo_grupo { get; set; }
        public bool Grupo_habitual_inventarios { get; set; }
    }
}
