namespace Globales
{
    /// <summary>
    /// Kind of a person's card (the byte Tipo of Personas_tarjetas).
    /// </summary>
    public enum TipoTarjetaEnum : byte
    {

    }
}
