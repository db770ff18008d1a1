using System;

namespace CalreNix
{
    /// <summary>
    /// Row type of the fn_GetLibrosEstocNcert function import.
    /// </summary>
    [Serializable]
    public partial class fn_GetLibrosEstocNcert_Result
    {
    }
}
