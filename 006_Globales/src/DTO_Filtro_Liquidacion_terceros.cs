using System;

namespace Globales
{
    /// <summary>
    /// Filter of the production closings of a third-party settlement.
    /// </summary>
    [Serializable]
    public class DTO_Filtro_Liquidacion_terceros
    {

    }
}
