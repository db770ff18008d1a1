using System;

namespace Globales
{
    /// <summary>
    /// A delivery note line as updated from the clocking screens.
    /// </summary>
    [Serializable]
    public class DTO_Albaran_lin_marcajes
    {

    }
}
