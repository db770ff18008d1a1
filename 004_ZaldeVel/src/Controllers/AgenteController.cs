using BelteFen;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
namespace ZaldeVel.Controllers
{
    /// <summary>
    /// DTO para la solicitud de preparación del servidor agente (Petición de licencia).
    /// </summary>
    public class PrepararServidorAgenteRequest
    {
        /// <summary>
        /// Código de la empresa inicial a crear tras la preparación (por defecto "0001").
        /// </summary>
        public string? EmpresaInicial { get; set; }
        /// <summary>
        /// Usuario administrador.
        /// </summary>
        public string Usuario { get; set; } = "";
        /// <summary>
        /// Contraseña del administrador.
        /// </summary>
        public string Password { get; set; } = "";
    }
    /// <summary>
    /// DTO de retorno de la preparación del servidor agente.
    /// </summary>
    public class PrepararServidorAgenteResult
    {
        /// <summary>
        /// Indica si la operación se realizó correctamente.
        /// </summary>
        public bool Estado { get; set; }
        /// <summary>
        /// indica si se ha creado el usuario de forma automática
        /// </summary>
        public bool UsuarioCreado { get; set; }
        /// <summary>
        /// Mensaje descriptivo del resultado.
        /// </summary>
        public string Mensaje { get; set; } = "";
        /// <summary>
        /// Licencia activada (si procede).
        /// </summary>
        public string Licencia { get; set; } = "";
        /// <summary>
        /// Licencia motivo del estado
        /// </summary>
        public string LicenciaMotivo { get; set; }
    }
    /// <summary>
    /// DTO para crear una empresa desde el servidor agente.
    /// </summary>
    public class CrearEmpresaAgenteRequest
    {
        /// <summary>
        /// Nombre de la empresa.
        /// </summary>
        public string? Nombre { get; set; }
        /// <summary>
        /// Número/código de la empresa (opcional; si falta se toma de <see cref="Nombre"/>).
        /// </summary>
        public string Numero { get; set; } = "";
    }
    /// <summary>
    /// DTO para realizar una restauración de la BD del servidor agente
    /// </summary>
    public class RestaurarBDRequest
    {
        /// <summary>
        /// Ruta del fichero (.bak).
        /// </summary>
        public string RutaBackup { get; set; } = "";
    }
    /// <summary>
    /// DTO para realizar BackUp manual
    /// </summary>
    public class BackupRequest
    {
        /// <summary>
        /// Nombre del fichero
        /// </summary>
        public string? NombreFichero { get; set; }
        /// <summary>
        /// Path que contendrá el fichero backup
        /// </summary>
        public string? SubPath { get; set; }
    }
    /// <summary>
    /// DTO para actualizar parámetros de empresa:
    /// </summary>
    public class ParametrosEmpresaRequest
    {
        /// <summary>
        /// Título a mostrar en la aplicación
        /// </summary>
        public string? Titulo { get; set; }
        /// <summary>
        /// Subtítulo a mostrar en la aplicación
        /// </summary>
        public string? Subtitulo { get; set; }
    }
}
