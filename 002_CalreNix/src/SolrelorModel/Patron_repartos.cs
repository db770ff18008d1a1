/*
 * Entity that GetView543 fills from Patron_repartos. The lower-case property names match the
 * column names the view selects.
 */
#pragma warning disable 1591

namespace SolrelorModel
{
    using System;
    
    public partial class Patron_repartos
    {
        public int id { get; set; }
        public string fk_Codigo_reparto { get; set; }
        public Nullable<decimal> importe { get; set; }
        public Nullable<int> fk_linea { get; set; }
        public Nullable<decimal> Porcentaje { get; set; }
    }
}
