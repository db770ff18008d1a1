namespace BelteFen
{
    /// <summary>
    /// Article state asked for in a listing. Activos is the value of an active article's Estado;
    /// the other members are choices of the filter.
    /// </summary>
    public enum TiposEstadosConsultaArticulosEnum
    {
        Todos = 0,
        Activos = 1,
        NoMostrar = -1,
        ActivosPendienteDeActivar = -2
    }
}
