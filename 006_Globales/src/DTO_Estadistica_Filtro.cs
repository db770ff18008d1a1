using System;

namespace Globales
{
    /// <summary>
    /// Filter of the sales and purchase statistics by person, article and years.
    /// </summary>
    [Serializable]
    public class DTO_Estadistica_Filtro
    {

    }
}
