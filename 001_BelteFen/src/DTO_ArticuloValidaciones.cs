/*
 * Holds an article's code, description and nullable state flags, and derives from Estado whether
 * the article can be sold.
 */
using BelteFen;
using System;

namespace BelteFen
{
    public class DTO_ArticuloValidaciones
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public Nullable<byte> Estado { get; set; }
        public Nullable<byte> Seleccion_lotes { get; set; }
        public Nullable<bool> Carnet_aplicador { get; set; }
        public Nullable<byte> Estado_inventario { get; set; }
        /// <summary>
        /// True only when Estado is 0 or 1; a null Estado compares false to both, so null or 2
        /// gives false.
        /// </summary>
        public bool ValidoVenta { get => Estado == 0 || Estado == 1; }

        public DTO_ArticuloValidaciones()
        {
        }
    }
}
