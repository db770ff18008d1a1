namespace SolrelorNetCoreDataDTOs.DTOModelsPropios
{
    /// <summary>A person as the mobile app lists it: code, names, centre and position.</summary>
    public class PersonasShortAppDto
    {
        public string Codigo { get; set; }
        public string Razon_social { get; set; }
        public string Nombre { get; set; }
        public string Apellido1 { get; set; }
        public string Apellido2 { get; set; }
        public int? Fk_Centro { get; set; }
        public decimal? Latitud { get; set; }
        public decimal? Longitud { get; set; }
    }
}
