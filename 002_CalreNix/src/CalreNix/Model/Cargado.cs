using CalreNix.Entities_Log;

namespace CalreNix
{
    public abstract partial class SelfTrackingEntityBase
    {
        /// <summary>
        /// Called by the Entities context once the entity has been loaded from the database.
        /// </summary>
        internal virtual void Cargado()
        {
        }
    }

    public partial class Ped_venta_lineas
    {
        partial void OnCargado(EntityArgs<Ped_venta_lineas> args);

        internal override void Cargado()
        {
            OnCargado(new EntityArgs<Ped_venta_lineas>(this));
        }
    }

    public partial class Pres_venta_lineas
    {
        partial void OnCargado(EntityArgs<Pres_venta_lineas> args);

        internal override void Cargado()
        {
            OnCargado(new EntityArgs<Pres_venta_lineas>(this));
        }
    }
}
