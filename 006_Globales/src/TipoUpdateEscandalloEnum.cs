namespace Globales
{
    /// <summary>Change a mass update makes to the bills of materials. Each other spelling is the same value as the name it follows.</summary>
    public enum TipoUpdateEscandalloEnum
    {
        AÑADIR_COMPONENTE = 0,
        AñadirComponentes = AÑADIR_COMPONENTE,
        ELIMINAR_COMPONENTE = 1,
        BorreComponentes = ELIMINAR_COMPONENTE,
        MODIFICAR_CANTIDAD = 2,
        CambioCantidades = MODIFICAR_CANTIDAD,
        CAMBIAR_COMPONENTE = 3,
        CambioComponentes = CAMBIAR_COMPONENTE
    }
}
