namespace BelteFen
{
    /// <summary>
    /// How a query-string filter of the generic controllers compares a column with its value
    /// (key "%column%n_t"; without one the filter is Igual). EsNull and EsNoNull take no value.
    /// </summary>
    public enum TipusComparacio
    {
        Igual,
        Diferent,
        Like,
        MesGran,
        MenysGran,
        MesGranIgual,
        MenysGranIgual,
        EsNull,
        EsNoNull
    }
}
