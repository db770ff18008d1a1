using System;

namespace CalreNix
{
    /// <summary>
    /// Row type of the fn_Get_EstocParaValidar function import.
    /// </summary>
    [Serializable]
    public partial class fn_Get_EstocParaValidar_Result
    {
    }
}
