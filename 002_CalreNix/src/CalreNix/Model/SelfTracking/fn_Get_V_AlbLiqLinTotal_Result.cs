using System;

namespace CalreNix
{
    /// <summary>
    /// Row type of the fn_Get_V_AlbLiqLinTotal function import.
    /// </summary>
    [Serializable]
    public partial class fn_Get_V_AlbLiqLinTotal_Result
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public short Linea { get; set; }
        public string Persona { get; set; }
        public byte Estado { get; set; }
    }
}
