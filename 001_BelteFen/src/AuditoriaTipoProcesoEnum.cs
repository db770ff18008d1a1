namespace BelteFen
{
    /// <summary>Process that wrote an audit row (Auditoria.Tipo_proceso, stored as a byte).</summary>
    public enum AuditoriaTipoProcesoEnum
    {
        Sistema = 0,
        gestion_interna = 1,
        factura = 2,
        Solicitud = 3,
        Mantenimiento_Tablas = 4,
        Inmovilizado = 5,
        ELIMINACION_LIQ = 6,
        Op = 7,
        Producciones = 8,
        MensajesEDI = 9,
        Generador = 10,
        EscandalloImportacionDiferida = 11,
        TipoModulo_InvalidaPorModificacionDocumento = 12
    }
}
