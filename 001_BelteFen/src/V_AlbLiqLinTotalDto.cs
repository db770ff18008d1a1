using System;

namespace BelteFen
{
    /// <summary>Row of the V_AlbLiqLinTotal view (harvest delivery note lines with their totals): the view's key columns.</summary>
    public class V_AlbLiqLinTotalDto
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public short Linea { get; set; }
        public string Persona { get; set; }
        public byte Estado { get; set; }
    }
}
