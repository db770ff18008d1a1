/*
 * Holds one country's marketed quantities and prices for a campaign, split into conventional and
 * organic, along with the country's group code and description.
 */
using System;

namespace BelteFen
{
    public class DarpaExcelDatosPaisDto
    {
        public int Campanya { get; set; }
        public string Iso_2 { get; set; }
        public string Desc_pais { get; set; }
        public short Id_isonum { get; set; }
        /// <summary>
        /// These decimals are not nullable, so an unassigned amount or price reads 0 and cannot be
        /// told apart from a real zero.
        /// </summary>
        public Decimal Comercializado_total { get; set; }
        public Decimal Comercializado_conv { get; set; }
        public Decimal Comercializado_eco { get; set; }
        public Decimal Precio_conv { get; set; }
        public Decimal Precio_eco { get; set; }
        public string Desc_grupo { get; set; }
        public int Codigo_grupo { get; set; }
    }
}
