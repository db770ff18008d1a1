using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Conf_centros_series entity: its scalar columns, same names and types.</summary>
    public partial class Conf_centros_seriesDto
    {
        public int Fk_centro { get; set; }
        public string Fk_serie { get; set; }
        public string Cebe_SAP { get; set; }
        public string Ceco_SAP { get; set; }
    }
}
