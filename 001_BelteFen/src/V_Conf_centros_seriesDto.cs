using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_Conf_centros_series entity: its scalar columns, same names and types.</summary>
    public partial class V_Conf_centros_seriesDto
    {
        public int Fk_centro { get; set; }
        public string Desc_centro { get; set; }
        public string Fk_serie { get; set; }
        public string Desc_serie { get; set; }
        public string Cebe_SAP { get; set; }
        public string Ceco_SAP { get; set; }
    }
}
