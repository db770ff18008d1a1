using System.Runtime.Serialization;

namespace Globales
{
    /// <summary>
    /// Connection settings of one service session: the server, the user and password of the database,
    /// the company database (and the auxiliary one), the connection strings built from them and the
    /// user of the application.
    /// </summary>
    [DataContract]
    public class VariablesServicio
    {
        /// <summary>Entity Framework connection string of the company database.</summary>
        [DataMember] public string CadenaConexio { get; set; } = "";
        /// <summary>Plain ADO.NET connection string of the company database.</summary>
        [DataMember] public string CadenaConexioClasica { get; set; } = "";
        /// <summary>Connection string of the server's master database.</summary>
        [DataMember] public string CadenaConexioMaster { get; set; } = "";
        /// <summary>Entity Framework connection string of the auxiliary database.</summary>
        [DataMember] public string CadenaConexio_BDAux { get; set; } = "";
        [DataMember] public string UsuarioApp { get; set; } = "";
        [DataMember] public string Server { get; set; } = "";
        [DataMember] public string UserDB { get; set; } = "";
        [DataMember] public string Pass { get; set; } = "";
        [DataMember] public string Database { get; set; } = "";
        [DataMember] public string Database_BDAux { get; set; } = "";
    }

    /// <summary>Values shared by the whole service.</summary>
    public static class VariablesGlobales
    {
        /// <summary>Rows of one page of the paged queries.</summary>
        public const int TAMAÑO_PAG = 100;
    }
}
