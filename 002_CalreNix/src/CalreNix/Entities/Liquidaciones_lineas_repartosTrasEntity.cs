using DataDTOs;
using DataDTOs.intercambioDTO;


namespace CalreNix.Entities
{
    public partial class Liquidaciones_lineas_repartos
    {
    }
}
