namespace BelteFen
{
    /// <summary>A work centre as the mobile app lists it: code and description.</summary>
    public class CentrosShortAppDto
    {
        public int Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
