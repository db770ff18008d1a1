using System;

namespace CalreNix
{
    /// <summary>
    /// Row type of the fn_GetInventarioLineasValoradoAFecha function import.
    /// </summary>
    [Serializable]
    public partial class fn_GetInventarioLineasValoradoAFecha_Result
    {
    }
}
