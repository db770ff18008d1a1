/*
 * Holds one article code row with ten price tariffs and their update dates, a quantity, a code
 * type and three state bytes. Every value-typed property is nullable, so a row may arrive with any
 * tariff or state unset.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_ArticulosEAN entity: its scalar columns, same names and types.</summary>
    public partial class V_ArticulosEANDto
    {
        /// <summary>
        /// Id is a string here, not a Guid as in several sibling DTOs, so code keying rows
        /// generically cannot assume one id type.
        /// </summary>
        public string Id { get; set; }
        public string Codigo { get; set; }
        public bool? Entrada_web { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Tarifa1 to Tarifa10 are ten parallel slots, each matched by its number to a
        /// Fecha_act_tarifaN date further down; nothing here keeps a tariff and its date in step.
        /// </summary>
        public decimal? Tarifa1 { get; set; }
        public decimal? Tarifa2 { get; set; }
        public decimal? Tarifa3 { get; set; }
        public decimal? Tarifa4 { get; set; }
        public decimal? Tarifa5 { get; set; }
        public decimal? Tarifa6 { get; set; }
        public decimal? Tarifa7 { get; set; }
        public decimal? Tarifa8 { get; set; }
        public decimal? Tarifa9 { get; set; }
        public decimal? Tarifa10 { get; set; }
        /// <summary>
        /// Cantidad is an int? while Cantidad_por_bulto is a decimal?, so mixing them in a
        /// calculation promotes the result to decimal.
        /// </summary>
        public int? Cantidad { get; set; }
        public byte? Tipo_codigo { get; set; }
        public string CodigoEAN { get; set; }
        /// <summary>
        /// The update dates are declared out of numeric order (2, 3, 1, 4, 5, 7, 8, 6, 9, 10), so
        /// always pair a date with a tariff by the number in its name, never by position.
        /// </summary>
        public DateTime? Fecha_act_tarifa2 { get; set; }
        public DateTime? Fecha_act_tarifa3 { get; set; }
        public DateTime? Fecha_act_tarifa1 { get; set; }
        public DateTime? Fecha_act_tarifa4 { get; set; }
        public DateTime? Fecha_act_tarifa5 { get; set; }
        public DateTime? Fecha_act_tarifa7 { get; set; }
        public DateTime? Fecha_act_tarifa8 { get; set; }
        public DateTime? Fecha_act_tarifa6 { get; set; }
        public DateTime? Fecha_act_tarifa9 { get; set; }
        public DateTime? Fecha_act_tarifa10 { get; set; }
        public decimal? Cantidad_por_bulto { get; set; }
        public byte? Estado_inventario { get; set; }
        public byte? Estado { get; set; }
        public byte? Estado_tpv { get; set; }
    }
}
