namespace BelteFen
{
    /// <summary>
    /// Stock-keeping state asked for in an inventory listing; the first two are the values of the
    /// article's Estado_inventario (1 is an article kept out of inventory).
    /// </summary>
    public enum EstadoArticuloInventariosConsultaEnum
    {
        Inventariable = 0,
        SinInventariar = 1,
        Todos = 2
    }
}
