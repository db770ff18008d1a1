/*
 * Holds one LogActualizaciones row as settable properties with no logic. Fecha_inicio is a plain
 * DateTime, while Fecha_fin and Exito are nullable, so an entry can exist with no end and no
 * result.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the LogActualizaciones entity (BeldeDex): its scalar columns, same names and types.</summary>
    public partial class LogActualizacionesDto
    {
        public int Id { get; set; }
        public string Aplicacion { get; set; }
        public byte Tipo { get; set; }
        public DateTime Fecha_inicio { get; set; }
        public DateTime? Fecha_fin { get; set; }
        public bool? Exito { get; set; }
        public string Mensaje_error { get; set; }
        public string Id_usuario { get; set; }
        public string Usuario_windows { get; set; }
        public string Nombre_pc { get; set; }
        public string Mac { get; set; }
        public string Ip_interna { get; set; }
        public string So { get; set; }
        /// <summary>
        /// Version_anterior and Version_nueva are kept as strings, and nothing here parses or
        /// orders them.
        /// </summary>
        public string Version_anterior { get; set; }
        public string Version_nueva { get; set; }
        public DateTime? Fecha_bbdd_version { get; set; }
    }
}
