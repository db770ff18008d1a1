namespace Globales
{
    /// <summary>
    /// The role a person plays (the Socio, Cliente, Proveedor, Transportista and Representante
    /// flags of a person): which persons a listing of names takes.
    /// </summary>
    public enum TipoPersona
    {
        Socio,
        Cliente,
        Proveedor,
        Transportista,
        Representante
    }
}
