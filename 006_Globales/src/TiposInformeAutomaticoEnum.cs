namespace Globales
{
    /// <summary>Automatic reports; the value is the Codigo of table Tipo_informe.</summary>
    public enum TiposInformeAutomaticoEnum : short
    {
        INFORME_POLIZAS = 1,
        RESUMEN_PERIODICIDAD_MENSUAL = 2,
        CUADRO_MANDO_COOPERATIVA = 3,
        INFORME_MENSUAL_ACUMULADO_VENTAS = 4,
        INFORME_INCIDENCIAS_MES = 5,
        INVENTARIO_EXISTENCIAS = 6,
        PREVISION_COBROS_PAGOS = 7
    }
}
