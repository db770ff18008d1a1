using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Conf_procesos_mails entity: its scalar columns, same names and types.</summary>
    public partial class Conf_procesos_mailsDto
    {
        public string Id_proceso { get; set; }
        public string Servidor { get; set; }
        public string dir_origen { get; set; }
        public string Contraseña { get; set; }
        public int Puerto { get; set; }
        public bool Ssl { get; set; }
        public string dirs_envio { get; set; }
    }
}
