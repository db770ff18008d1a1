/*
 * Groups the connection settings as plain properties. FTP_protocolo and FTP_puerto are nullable
 * and the class sets no default, so a reader must decide itself what an unset protocol or port
 * means.
 */
namespace SolrelorNetCoreDataDTOs.DTOModelsPropios
{
    /// <summary>The document storage (FTP/SFTP) settings of the company parameters.</summary>
    public class ParametrosFTPDto
    {
        public string FTP_host { get; set; }
        public string FTP_usuario { get; set; }
        public string FTP_password { get; set; }
        public byte? FTP_protocolo { get; set; }
        public int? FTP_puerto { get; set; }
        public string FTP_carpeta_base { get; set; }
        public string FTP_huella_ssh { get; set; }
    }
}
