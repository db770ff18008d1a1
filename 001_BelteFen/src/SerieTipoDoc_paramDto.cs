using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the SerieTipoDoc_param entity: its scalar columns, same names and types.</summary>
    public partial class SerieTipoDoc_paramDto
    {
        public string SerieTipoDoc { get; set; }
        public byte? Numero_firmas { get; set; }
    }
}
