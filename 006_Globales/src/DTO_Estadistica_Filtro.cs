using System;

namespace Globales
{
    /// <summary>
    /// Filter of the sales and purchase statistics by person, article and years.
    /// </summary>
    [Serializable]
    public class DTO_Estadistica_Filtro
    {
        /// <summary>Code of the customer (sales) or supplier (purchases).</summary>
        public string Codigo_persona { get; set; }

        /// <summary>How many years back from today the statistics cover.</summary>
        public int NumberYears { get; set; }
    }
}
