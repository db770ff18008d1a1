namespace BelteFen
{
    /// <summary>
    /// Which harvest delivery notes a filter takes by their settlement state. Each other spelling is
    /// the same value as the name it follows.
    /// </summary>
    public enum OpcionLiquidadosEnum
    {
        Todos = 0,
        TODOS = Todos,
        Liquidados = 1,
        LIQUIDADOS = Liquidados,
        Liquidado = Liquidados,
        NoLiquidados = 2,
        NO_LIQUIDADOS = NoLiquidados,
        NoLiquidado = NoLiquidados,
        Pendientes = 3,
        SoloPendientes = 4,
        Aplicada = 5,
        ProcesadosNoAplicados = 6
    }
}
