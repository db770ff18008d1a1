using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_Articulos_Grupos_Centros entity: its scalar columns, same names and types.</summary>
    public partial class V_Articulos_Grupos_CentrosDto
    {
        public string Codigo_articulo { get; set; }
        public string Descripcion { get; set; }
        public int Codigo_grupo { get; set; }
        public decimal Estoc_minimo { get; set; }
        public decimal Estoc_maximo { get; set; }
        public decimal Cantidad_por_bulto { get; set; }
        public int Codigo_Centro { get; set; }
        public decimal Estoc { get; set; }
        public string Desc_Centro { get; set; }
        public string Desc_Grupo { get; set; }
    }
}
