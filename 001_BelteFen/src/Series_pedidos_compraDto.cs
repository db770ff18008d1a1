/*
 * Holds one row of Series_pedidos_compra settings as settable properties, with no logic or checks.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Series_pedidos_compra entity: its scalar columns, same names and types.</summary>
    public partial class Series_pedidos_compraDto
    {
        public string Serie { get; set; }
        public string Descripcion { get; set; }
        public long? Ultimo_numero { get; set; }
        public bool? Cerrada { get; set; }
        public string Report_habitual { get; set; }
        /// <summary>
        /// The four _emp_aux properties are a string series, two nullable ints and a string code;
        /// none of them is checked or linked here.
        /// </summary>
        public string Serie_ped_venta_emp_aux { get; set; }
        public int? Auto_empresa_emp_aux { get; set; }
        public int? Auto_centro_emp_aux { get; set; }
        public string Nuestro_cod_cliente_emp_aux { get; set; }
        public int? Fk_empresa_habitual { get; set; }
    }
}
