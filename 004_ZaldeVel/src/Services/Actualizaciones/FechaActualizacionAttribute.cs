using System.Globalization;

namespace ZaldeVel.Services.Actualizaciones
{
    /// <summary>
    /// Fecha (dd/MM/yyyy; día y mes también de una cifra) de un paso de actualización de la estructura de la BD de empresa.
    /// BBDD.ActualizarEmpresa ejecuta los pasos con fecha posterior a Parametros.Fecha_act_bd.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class FechaActualizacionAttribute : Attribute
    {
        public DateTime Date { get; }

        public FechaActualizacionAttribute(string fecha)
        {
            Date = DateTime.ParseExact(fecha, "d/M/yyyy", CultureInfo.InvariantCulture);
        }
    }
}
