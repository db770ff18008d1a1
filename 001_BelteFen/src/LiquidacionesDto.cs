/*
 * Holds one Liquidaciones row as eighty-seven settable properties with no logic or checks. The
 * plain value types, such as Id, Numero, Fecha, Importe_final, Tipo_liquidacion and
 * Ivas_modificados, read 0, false or DateTime.MinValue on a new instance, while the nullable ones
 * read null.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Liquidaciones entity: its scalar columns, same names and types.</summary>
    public partial class LiquidacionesDto
    {
        public long Id { get; set; }
        public string Serie { get; set; }
        /// <summary>
        /// Serie is a string and Numero a plain long, and nothing here makes the pair unique.
        /// </summary>
        public long Numero { get; set; }
        public DateTime Fecha { get; set; }
        public short? Fk_divisa { get; set; }
        public decimal Importe_final { get; set; }
        public string Fk_persona { get; set; }
        public short Tipo_liquidacion { get; set; }
        public int? Fk_Seccion { get; set; }
        /// <summary>
        /// Fk_Campaña is a plain int, while Fk_Seccion is an int?, so a section can be left null
        /// but a campaign always holds a number, which is 0 if unset.
        /// </summary>
        public int Fk_Campaña { get; set; }
        public long? Numero_factura_socio { get; set; }
        public short Clase_liquidacion { get; set; }
        public string Texto { get; set; }
        /// <summary>
        /// Importe_pagar, Importe_iva, Importe_irpf, Importe_base and Importe_final are plain
        /// decimals that read 0 when unset. Nothing here adds them up, so setting a base of 100 and
        /// VAT of 10 leaves Importe_final unchanged.
        /// </summary>
        public decimal Importe_pagar { get; set; }
        public decimal Importe_iva { get; set; }
        public decimal Importe_irpf { get; set; }
        public decimal Importe_base { get; set; }
        public DateTime? Fecha_integracion { get; set; }
        public string Fk_c_contable_integrada { get; set; }
        public short? Contador { get; set; }
        public string Fk_cuenta_banco_empresa { get; set; }
        /// <summary>
        /// The amounts from here to Importe_penal are decimal?, so null stays apart from 0.
        /// </summary>
        public decimal? Importe_ret_antes_imp { get; set; }
        public decimal? Importe_ret_despues_imp { get; set; }
        public decimal? Importe_bruto { get; set; }
        public decimal? Importe_recargo { get; set; }
        public decimal? Importe_imp_incluidos { get; set; }
        public decimal? Importe_antes_penal { get; set; }
        public decimal? Importe_bonif { get; set; }
        public decimal? Importe_penal { get; set; }
        public Guid? Fk_direccion_fiscal { get; set; }
        public Guid? Fk_direccion_envio { get; set; }
        public int? Fk_forma_pago { get; set; }
        /// <summary>
        /// Bloqueo is a raw byte array, and its content is not interpreted in this class.
        /// </summary>
        public byte[] Bloqueo { get; set; }
        public bool Ivas_modificados { get; set; }
        public byte? Regimen_ss { get; set; }
        public long? Num_liq_importada { get; set; }
        public DateTime? Fecha_recepcion { get; set; }
        public string Dev_serie { get; set; }
        /// <summary>
        /// Dev_numero is a string, not a long like Numero, so it cannot be compared to Numero as a
        /// number without converting it.
        /// </summary>
        public string Dev_numero { get; set; }
        public string Dev_descripcion { get; set; }
        public short? Fk_mot_devolucion { get; set; }
        public DateTime? Dev_fecha { get; set; }
        public DateTime? Fecha_cerrado { get; set; }
        public bool? No_calcular_irpf { get; set; }
        public long? Fk_cuenta_banco_cliente { get; set; }
        public string Codigo_transportista { get; set; }
        public string Matricula { get; set; }
        public string Notas_internas { get; set; }
        public string Notas_factura { get; set; }
        public string Porte { get; set; }
        public int? Forma_envio { get; set; }
        public string Observaciones { get; set; }
        public string Observaciones_internas { get; set; }
        /// <summary>
        /// The four _liq_rectificada fields are all nullable, and nothing here checks that they
        /// agree with each other.
        /// </summary>
        public string Serie_liq_rectificada { get; set; }
        public long? Id_liq_rectificada { get; set; }
        public long? Numero_liq_rectificada { get; set; }
        public DateTime? Fecha_liq_rectificada { get; set; }
        public decimal? Importe_pagos_cuenta { get; set; }
        public long? Numero_autofactura_persona { get; set; }
        public int? Fk_buzon_documentos { get; set; }
        /// <summary>
        /// Num_asiento and Num_asiento2 are Guid? values, not numbers.
        /// </summary>
        public Guid? Num_asiento { get; set; }
        /// <summary>
        /// Sistema_liquidaciones is a plain byte, so a new instance holds 0 until it is set.
        /// </summary>
        public byte Sistema_liquidaciones { get; set; }
        public Guid? Num_asiento2 { get; set; }
        public string Fk_libro { get; set; }
        public long? Libro_orden { get; set; }
        /// <summary>
        /// numero_remesa starts in lower case, unlike the fields around it, so anything that
        /// matches properties by name must use this exact casing.
        /// </summary>
        public long? numero_remesa { get; set; }
        public bool? Gen_irpf_negativos { get; set; }
        public bool? No_gen_venc_rect_y_borrar_pend_prov { get; set; }
        public int? Fk_empresa { get; set; }
        public int? Fk_centro { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        public string Usuario_creacion { get; set; }
        public string Usuario_modificacion { get; set; }
        public DateTime? Fecha_validar_integracion { get; set; }
        public byte? Tipo_precio_liq_trans { get; set; }
        public DateTime? Fecha_operacion { get; set; }
        public string Su_referencia { get; set; }
        public string Serie_fac_proveedor { get; set; }
        public long? Numero_fac_proveedor { get; set; }
        public string Id_filtro { get; set; }
        public string Id_gen_otra_empresa { get; set; }
        public string Id_liq_gen_alb_salida { get; set; }
        public DateTime? Fecha_registro { get; set; }
        /// <summary>
        /// SII_Fecha, SII_CSV and SII_Estado are all nullable, so any of them can be left unset on
        /// its own.
        /// </summary>
        public DateTime? SII_Fecha { get; set; }
        public string SII_CSV { get; set; }
        public byte? SII_Estado { get; set; }
    }
}
