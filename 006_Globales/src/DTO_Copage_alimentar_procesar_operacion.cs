using System;

namespace Globales
{
    /// <summary>
    /// An operation of feeding a copage from the clocking screens.
    /// </summary>
    [Serializable]
    public class DTO_Copage_alimentar_procesar_operacion
    {

    }
}
