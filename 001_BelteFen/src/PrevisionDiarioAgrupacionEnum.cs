namespace BelteFen
{
    /// <summary>Axis the daily forecast report (DMPrevisionesDiario) pivots on; any other value groups by product.</summary>
    public enum PrevisionDiarioAgrupacionEnum : byte
    {
        Meses = 0,
        Clientes = 1,
        CuentaContable = 2,
        Seccion = 3,
        Centro = 4,
        Representante = 5,
        Añadas = 6,
        CodigosReparto = 7,
        Productos = 8
    }
}
