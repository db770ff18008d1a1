using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Municipios entity: its scalar columns, same names and types.</summary>
    public partial class MunicipiosDto
    {
        public Guid Id { get; set; }
        public string Descripcion { get; set; }
        public string Codigo_provincia { get; set; }
        public short? Codigo_pais { get; set; }
        public string Ine { get; set; }
        public string Codigo_catastral { get; set; }
        public decimal? Latitud { get; set; }
        public decimal? Longitud { get; set; }
        public bool? Autorizado_siurana { get; set; }
        public string Fk_comarca { get; set; }
    }
}
