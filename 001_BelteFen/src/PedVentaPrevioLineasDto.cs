/*
 * Carries one line of a previous sales order as plain properties, and the other part of this
 * partial class adds the display descriptions. Id, Fk_ped_venta_previo and Cantidad are the only
 * non-nullable values.
 */
using System;

namespace BelteFen
{
    /// <summary>Line of a previous sales order (Ped_venta_previo_lineas entity): its scalar columns.</summary>
    public partial class PedVentaPrevioLineasDto
    {
        public Guid Id { get; set; }
        public Guid Fk_ped_venta_previo { get; set; }
        public string Fk_articulo { get; set; }
        /// <summary>
        /// Non-nullable, so it reads 0 when not set, while Cantidad_original is nullable and stays
        /// null. Nothing here keeps the two related to each other.
        /// </summary>
        public decimal Cantidad { get; set; }
        public decimal? Dto { get; set; }
        public string Observaciones { get; set; }
        /// <summary>
        /// Precio and Precio_neto are stored separately from Dto, Dto_adic1 and Dto_adic2, and
        /// nothing in this class derives the net price from them.
        /// </summary>
        public decimal? Precio { get; set; }
        public int? Cajas { get; set; }
        public bool? Promocion { get; set; }
        public decimal? Dto_adic1 { get; set; }
        public decimal? Dto_adic2 { get; set; }
        public int? Num_linea { get; set; }
        public decimal? Precio_neto { get; set; }
        /// <summary>
        /// The four finca keys are independent nullable ints, and any of them may be set without
        /// the others.
        /// </summary>
        public int? Fk_finca1 { get; set; }
        public int? Fk_finca2 { get; set; }
        public int? Fk_finca3 { get; set; }
        public int? Fk_finca4 { get; set; }
        public string Pol_parcela { get; set; }
        public string C_postal { get; set; }
        public int? Fk_envase { get; set; }
        public short? Fk_unidad { get; set; }
        public decimal? Cantidad_original { get; set; }
    }
}
