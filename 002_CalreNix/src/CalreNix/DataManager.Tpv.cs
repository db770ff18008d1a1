using System;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// The price of the article for the person on the date (today when none), from the sales or
        /// purchase tariffs as Articulos_GetPrecioArticuloClienteTarifa finds it, and whether it
        /// includes VAT.
        /// </summary>
        private void GetPrecioArticuloTPV(ref ArticuloPrecio articuloPrecio)
        {
            var tipoTarifa = articuloPrecio.VentaCompra == VentaCompraEnum.Compra ? BelteFen.TipoTarifaEnum.Compra : BelteFen.TipoTarifaEnum.Venta;
            var precio = Articulos_GetPrecioArticuloClienteTarifa(articuloPrecio.Fk_articulo, articuloPrecio.Fk_persona, null, null, null,
                articuloPrecio.Fecha ?? DateTime.Today, tipoTarifa);
            articuloPrecio.Precio = precio.Precio;
            articuloPrecio.TarifaIvaIncluido = precio.TarifaIvaIncluido;
        }
    }
}
