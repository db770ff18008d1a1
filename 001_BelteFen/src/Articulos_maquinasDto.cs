using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Articulos_maquinas entity: its scalar columns, same names and types.</summary>
    public partial class Articulos_maquinasDto
    {
        public Guid Id { get; set; }
        public string Fk_articulo { get; set; }
        public string Fk_maquina { get; set; }
        public decimal? Produccion_por_hora { get; set; }
        public int? Num_personas_necesarias { get; set; }
        public decimal? Pc_margen_desv_alerta_prod_hora { get; set; }
        public decimal? Pc_margen_desv_alerta_prod_hora_pers { get; set; }
    }
}
