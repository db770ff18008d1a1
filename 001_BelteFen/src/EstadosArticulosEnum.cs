namespace BelteFen
{
    /// <summary>
    /// State of an article (Articulos.Estado) as the inventory filters name it; 1 is an active
    /// article.
    /// </summary>
    public enum EstadosArticulosEnum
    {
        Activo = 1,
        PendienteActivar = 2
    }
}
