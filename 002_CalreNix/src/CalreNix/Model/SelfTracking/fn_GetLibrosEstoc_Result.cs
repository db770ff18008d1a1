using System;

namespace CalreNix
{
    /// <summary>
    /// Row type of the fn_GetLibrosEstoc function import.
    /// </summary>
    [Serializable]
    public partial class fn_GetLibrosEstoc_Result
    {
    }
}
