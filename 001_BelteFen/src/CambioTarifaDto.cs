namespace BelteFen
{
    /// <summary>One change of an article's tariff made while saving a document: which tariff, the old and new value and why.</summary>
    public class CambioTarifaDto
    {
        public string Fk_articulo { get; set; }
        public string Descripcion_articulo { get; set; }
        public byte Numero_tarifa { get; set; }
        public bool Es_compra { get; set; }
        public decimal? Valor_anterior { get; set; }
        public decimal? Valor_nuevo { get; set; }
        public string Motivo { get; set; }
    }
}
