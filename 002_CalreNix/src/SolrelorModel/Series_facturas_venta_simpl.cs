/*
 * Entity that GetView536 fills from Series_facturas_venta_simpl, its twelve properties in the
 * view's argument order.
 */
#pragma warning disable 1591
namespace SolrelorModel
{
    using System;
    
    public partial class Series_facturas_venta_simpl
    {
        public string Serie { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Ultimo_numero is a plain int, while most of the other scalars are Nullable.
        /// </summary>
        public int Ultimo_numero { get; set; }
        public string Serie_rectificativa { get; set; }
        public Nullable<bool> Cerrada { get; set; }
        public Nullable<bool> Autoconsumo { get; set; }
        public Nullable<int> Report_habitual { get; set; }
        public Nullable<bool> Sin_factura_resumen { get; set; }
        public string Serie_icg { get; set; }
        public Nullable<bool> No_exp_anawin { get; set; }
        public string Fk_empresa_habitual { get; set; }
        public Nullable<bool> Verifactu_no_enviar { get; set; }
    }
}
