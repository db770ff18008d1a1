namespace BelteFen
{
    /// <summary>How a line discount is given (Tipo_calculo_dto*): a percentage or an amount per quantity.</summary>
    public enum TipoCalculoEnum
    {
        PORCENTAJE = 0,
        CANTIDAD = 1
    }
}
