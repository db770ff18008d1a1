/*
 * Identifies a document by series type, series and a number that is required, unlike the nullable
 * number in DTO_TipoDocSerieNumero.
 */
namespace BelteFen
{
    public class TipoDocSerieNumeroDto
    {
        public string TipoSerie { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
    }
}
