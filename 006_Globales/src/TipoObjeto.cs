namespace Globales
{
    /// <summary>Kinds of business object the generic operations and the audit log name.</summary>
    public enum TipoObjeto
    {
        Alb_Venta,
        AlbaranVenta,
        Albaran_de_venta,
        Albaran_venta,
        Cierre_Operacion,
        Fac_compra,
        Fac_venta,
        Factura_venta,
        Facturas_Venta,
        Fincas,
        Incidencia,
        Liquidacione,
        Movs_inmovilizado,
        Op,
        Op_cierres,
        Prevision_de_recogida,
        Previsiones,
        Resumen_de_transporte
    }
}
