using System;

namespace Globales
{
    /// <summary>
    /// Data of a new campaign to initialise.
    /// </summary>
    [Serializable]
    public class DTO_Inicializador_Campaña
    {

    }
}
