/*
 * Entity that GetView544 fills from Personas_articulos, made up of two foreign-key strings, two
 * texts and a quantity.
 */
#pragma warning disable 1591

namespace SolrelorModel
{
    using System;
    
    public partial class Personas_articulos
    {
        public string Fk_persona { get; set; }
        public string Fk_articulo { get; set; }
        public string Codigo_externo { get; set; }
        public string Descripcion { get; set; }
        public Nullable<decimal> Cantidad_facturar { get; set; }
    }
}
