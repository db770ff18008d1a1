namespace Globales
{
    /// <summary>Globales.Funciones of program 2 is the shared AppFunciones.Funciones (static members reached through this name).</summary>
    public partial class Funciones : AppFunciones.Funciones
    {
    }
}
