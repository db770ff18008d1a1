/*
 * Maps mail settings keyed by a process identifier of up to 200 characters: server, origin
 * address, Contraseña, port, Ssl flag and destination addresses.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Conf_procesos_mails
    {
        [Key]
        [StringLength(200)]
        public string Id_proceso { get; set; }

        [StringLength(200)]
        public string Servidor { get; set; }

        [StringLength(100)]
        public string dir_origen { get; set; }

        [StringLength(100)]
        public string Contraseña { get; set; }

        public int Puerto { get; set; }

        public bool Ssl { get; set; }

        /// <summary>
        /// All destinations share one string of up to 500 characters.
        /// </summary>
        [StringLength(500)]
        public string dirs_envio { get; set; }
    }
}
