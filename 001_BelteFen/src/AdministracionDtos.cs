using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>New password of a user (UsuariosController.CambiaPassword).</summary>
    public class CambioPasswordRequest
    {
        public string Password { get; set; }
    }

    /// <summary>A company database (AgrocoopNN) of the server with its title.</summary>
    public class BasesDeDatosDto
    {
        public string BaseDeDatos { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
    }

    /// <summary>Result of an update run, sent when it ends (LogActualizacionesController.Cerrar).</summary>
    public class LogActualizacionesCierreDto
    {
        public bool? Exito { get; set; }
        public string Mensaje_error { get; set; }
        public string Version_nueva { get; set; }
    }

    /// <summary>A backup file or folder under MantenimientoBD:BackupPath.</summary>
    public class BackupInfoDto
    {
        public string NombreFichero { get; set; }
        public string RutaCompleta { get; set; }
        /// <summary>Size in KB; folders have none.</summary>
        public decimal? Tamaño { get; set; }
        public DateTime FechaModificacion { get; set; }
        public bool EsCarpeta { get; set; }
        /// <summary>Path relative to the backup folder, with "/".</summary>
        public string RutaRelativa { get; set; }
    }

    /// <summary>Request of the Anawin plant-protection movements export.</summary>
    public class InputAnawinFitosanitaris
    {
        public string username { get; set; }
        public string password { get; set; }
        public DateTime desde_data { get; set; }
        public DateTime fins_data { get; set; }
        public List<short> categories { get; set; } = new List<short>();
    }
}
