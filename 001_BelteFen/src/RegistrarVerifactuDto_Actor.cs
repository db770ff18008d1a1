namespace BelteFen
{
    /// <summary>Issuer or recipient of a VeriFactu registration: tax id and name.</summary>
    public class RegistrarVerifactuDto_Actor
    {
        public string NumeroIdentificacion { get; set; }
        public string Nombre { get; set; }
    }
}
