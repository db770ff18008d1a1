

namespace CalreNix
{
    public partial class Liquidaciones_lineas_repartos
    {
    }
}
