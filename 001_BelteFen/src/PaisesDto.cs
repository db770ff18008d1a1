/*
 * Carries one country row as plain properties. Id_isonum is the only non-nullable value, so it
 * reads 0 until it is assigned. Latitud and Longitud are nullable decimals and stay null unless
 * they are set.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Paises entity: its scalar columns, same names and types.</summary>
    public partial class PaisesDto
    {
        public short Id_isonum { get; set; }
        public short? Codigo_sage { get; set; }
        public string Identificacion_empresa1 { get; set; }
        public string Identificacion_empresa2 { get; set; }
        public string Descripcion { get; set; }
        public string Id_iso2 { get; set; }
        public string Id_iso3 { get; set; }
        public decimal? Latitud { get; set; }
        public decimal? Longitud { get; set; }
        public string Aux_mo { get; set; }
        public string Texto_factura { get; set; }
    }
}
