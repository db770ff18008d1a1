/*
 * Entity that GetView547 fills from the Op_Componentes table, one property per column.
 */
#pragma warning disable 1591
namespace SolrelorModel
{
    using System;
    
    public partial class Op_Componentes
    {
        /// <summary>
        /// Id is the only non-nullable member. Every numeric value and the Fuera_escandallo flag
        /// may be null.
        /// </summary>
        public int Id { get; set; }
        public Nullable<int> Fk_op { get; set; }
        public string Fk_articulo_componente { get; set; }
        public Nullable<decimal> Precio { get; set; }
        public Nullable<decimal> Cantidad_unitaria { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<decimal> Cantidad_real { get; set; }
        public Nullable<decimal> Importe { get; set; }
        public Nullable<int> Tipo_producto { get; set; }
        public Nullable<int> Orden { get; set; }
        public Nullable<bool> Fuera_escandallo { get; set; }
    }
}
