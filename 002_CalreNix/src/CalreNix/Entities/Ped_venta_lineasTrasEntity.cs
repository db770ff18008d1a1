/*
 * In the OnCargado partial hook, a null Comisiones_manual becomes false; set values are kept.
 */
using CalreNix.Entities_Log;

namespace CalreNix
{
    public partial class Ped_venta_lineas
    {
        partial void OnCargado(EntityArgs<Ped_venta_lineas> args)
        {
            if (Comisiones_manual == null)
                Comisiones_manual = false;
        }
    }
}
