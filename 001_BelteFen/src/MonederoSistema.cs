namespace BelteFen
{
    /// <summary>Customer purse of the point of sale (Parametros.Tipo_monedero).</summary>
    public enum MonederoSistema : byte
    {
        INACTIVO = 0,
        ACUMULATIVO = 1
    }
}
