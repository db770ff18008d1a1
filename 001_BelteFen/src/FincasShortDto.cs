/*
 * Holds a reduced farm record of numeric code, identifier, description, place and postal code.
 */
namespace BelteFen
{
    public class FincasShortDto
    {
        public int Codigo { get; set; }
        public string Id_finca { get; set; }
        public string Descripcion { get; set; }
        public string Paraje { get; set; }
        public string Codigo_postal { get; set; }
    }
}
