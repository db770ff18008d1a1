using System.Data;
using System.Data.SqlClient;

namespace CalreNix
{
    /// <summary>
    /// Plain ADO.NET access to a database other than the company's (server, user, password and
    /// database set by the caller): readers and commands on one connection, closed by CerrarConexion.
    /// </summary>
    public class BDConexion
    {
        private SqlConnection conexion;

        public string Servidor { get; set; }
        public string Usuario { get; set; }
        public string Contraseña { get; set; }
        public string BaseDatos { get; set; }
        public string CadenaConexion { get; private set; }

        public void SetCadenaConexion(string servidor, string usuario, string contraseña, string baseDatos)
        {
            CadenaConexion = new SqlConnectionStringBuilder
            {
                DataSource = servidor,
                UserID = usuario,
                Password = contraseña,
                InitialCatalog = baseDatos,
                IntegratedSecurity = false
            }.ToString();
        }

        private SqlConnection Abre()
        {
            if (conexion == null)
                conexion = new SqlConnection(CadenaConexion);
            if (conexion.State != ConnectionState.Open)
                conexion.Open();
            return conexion;
        }

        /// <summary>A reader of the query on the open connection; the caller closes it and then CerrarConexion.</summary>
        public SqlDataReader TornaDataReaderConsulta(string sql)
        {
            using (var comando = new SqlCommand(sql, Abre()))
                return comando.ExecuteReader();
        }

        /// <summary>Runs the statement and closes the connection; the rows it touched.</summary>
        public int EjecutarSql(string sql)
        {
            try
            {
                using (var comando = new SqlCommand(sql, Abre()))
                    return comando.ExecuteNonQuery();
            }
            finally
            {
                CerrarConexion();
            }
        }

        public void CerrarConexion()
        {
            if (conexion != null)
            {
                conexion.Dispose();
                conexion = null;
            }
        }
    }

    /// <summary>Key of centre and series by which inventory headers are grouped (equal when both parts are).</summary>
    public class cw<T1, T2>
    {
        public cw(T1 fk_centro, T2 serie)
        {
            Fk_centro = fk_centro;
            Serie = serie;
        }

        public T1 Fk_centro { get; }
        public T2 Serie { get; }

        public override bool Equals(object obj)
            => obj is cw<T1, T2> otro && Equals(Fk_centro, otro.Fk_centro) && Equals(Serie, otro.Serie);

        public override int GetHashCode()
            => ((Fk_centro?.GetHashCode() ?? 0) * 397) ^ (Serie?.GetHashCode() ?? 0);
    }

    /// <summary>A document header with one of its lines.</summary>
    public class bn<TCabecera, TLinea>
    {
        public TCabecera c { get; set; }
        public TLinea l { get; set; }
    }

    /// <summary>Kinds of document by their SerieTipoDoc code.</summary>
    public static class Z
    {
        public class TipoDocumento
        {
            public string SerieTipoDoc { get; set; }
        }

        public static readonly TipoDocumento FacturaVenta = new TipoDocumento { SerieTipoDoc = "FV" };
    }
}
