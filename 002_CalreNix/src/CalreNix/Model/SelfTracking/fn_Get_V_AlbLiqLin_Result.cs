using System;

namespace CalreNix
{
    /// <summary>
    /// Row type of the fn_Get_V_AlbLiqLin function import.
    /// </summary>
    [Serializable]
    public partial class fn_Get_V_AlbLiqLin_Result
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public short Linea { get; set; }
    }
}
