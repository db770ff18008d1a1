/*
 * Extends the inherited stock-per-store fields with the store's description.
 */
namespace BelteFen
{
    public class EstocAlmacenTpvDto : V_EstocTotalAlmacenDto
    {
        public string DescAlmacen { get; set; }
    }
}
