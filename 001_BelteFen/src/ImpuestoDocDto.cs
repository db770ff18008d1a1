namespace BelteFen
{
    /// <summary>A tax other than VAT as documents apply it: kind, value, VAT groups for purchases and sales, and accounts.</summary>
    public class ImpuestoDocDto
    {
        public short Codigo { get; set; }
        public string Descripcion { get; set; }
        public short? Tipo_impuesto { get; set; }
        public byte? Tipo_valor { get; set; }
        public decimal? Valor_impuesto { get; set; }
        public bool? Repercutir_total_documento { get; set; }
        public string Id_ecoembes { get; set; }
        public bool? No_imprimir_en_documentos { get; set; }
        public short? Fk_grupo_iva_compras { get; set; }
        public short? Fk_grupo_iva_ventas { get; set; }
        public string Fk_cuenta_compras { get; set; }
        public string Fk_cuenta_ventas { get; set; }
    }
}
