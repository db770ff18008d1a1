namespace BelteFen
{
    /// <summary>
    /// How a commission tier of a line is worked out. The numbering follows the line discounts,
    /// where 0 is an amount and 1 a percentage.
    /// </summary>
    public enum TipoComisionEnum : byte
    {
        Importe = 0,
        Porcentaje = 1,
        ImportePorUnidad = 2
    }

    /// <summary>State of a forecast version; an unknown value reads as open.</summary>
    public enum PrevisionEstadoEnum : byte
    {
        Abierta = 0,
        Vigente = 1,
        Cerrada = 2
    }

    /// <summary>Sales or purchase price list; 0 is no kind chosen.</summary>
    public enum TipoTarifaEnum
    {
        Venta = 1,
        Compra = 2
    }
}
