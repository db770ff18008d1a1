namespace BelteFen
{
    /// <summary>A worker as the mobile app lists it: code, name and centre.</summary>
    public class OperariosShortAppDto
    {
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public int? Fk_centro { get; set; }
    }
}
