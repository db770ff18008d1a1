namespace Globales
{
    /// <summary>Periodicity of a pattern (assets, recurring entries): the months of each period; BASEMANUAL has none.</summary>
    public enum PeriodicidadPatronEnum
    {
        BASEMANUAL = 0,
        MENSUAL = 1,
        BIMENSUAL = 2,
        BIMESTRAL = BIMENSUAL,
        TRIMESTRAL = 3,
        CUATRIMESTRAL = 4,
        SEMESTRAL = 6,
        ANUAL = 12
    }
}
