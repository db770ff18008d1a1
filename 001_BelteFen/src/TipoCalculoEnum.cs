namespace BelteFen
{
    /// <summary>How a line discount is given (Tipo_calculo_dto*): 0 an amount, 1 a percentage, as the lines work them out.</summary>
    public enum TipoCalculoEnum
    {
        CANTIDAD = 0,
        PORCENTAJE = 1
    }
}
