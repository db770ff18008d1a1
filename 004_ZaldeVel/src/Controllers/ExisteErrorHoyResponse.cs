namespace ZaldeVel.Controllers
{
    /// <summary>
    /// Respuesta para el método ExisteErrorHoy
    /// </summary>
    public class ExisteErrorHoyResponse
    {
        /// <summary>
        /// Indica si existe un error de hoy
        /// </summary>
        public bool Existe { get; set; }
    }
}
