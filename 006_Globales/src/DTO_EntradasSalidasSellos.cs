using System;

namespace Globales
{
    /// <summary>
    /// Range of seal numbers going in or out, to validate.
    /// </summary>
    [Serializable]
    public class DTO_EntradasSalidasSellos
    {

    }
}
