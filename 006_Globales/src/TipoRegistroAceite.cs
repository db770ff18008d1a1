namespace Globales
{
    /// <summary>
    /// Kind of oil register a register listing is made for.
    /// </summary>
    public enum TipoRegistroAceite
    {

    }
}
