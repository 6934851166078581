// Replacement for Oracle's driver (Oracle.ManagedDataAccess.Client), which is not served for .NET
// Framework here: OracleConnection hands every call on to MySqlConnector, so that a MariaDB server
// (setup.sql) stands in for the Oracle one. Data Source takes Oracle's easy-connect form,
// host[:port]/database.
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleConnectionStringBuilder : DbConnectionStringBuilder
    {
        public OracleConnectionStringBuilder() { }

        public OracleConnectionStringBuilder(string connectionString) { ConnectionString = connectionString; }

        public string UserID { get { return Leer("User Id"); } set { this["User Id"] = value; } }
        public string Password { get { return Leer("Password"); } set { this["Password"] = value; } }
        public string DataSource { get { return Leer("Data Source"); } set { this["Data Source"] = value; } }

        private string Leer(string clave)
        {
            object valor;
            return TryGetValue(clave, out valor) ? (string)valor : null;
        }
    }

    public sealed class OracleConnection : IDbConnection
    {
        private readonly MySqlConnection conexion = new MySqlConnection();
        private string cadena;

        public OracleConnection(string connectionString) { ConnectionString = connectionString; }

        /// <summary>
        /// Oracle's connection string, kept as given and handed on as MySqlConnector's.
        /// </summary>
        public string ConnectionString
        {
            get { return cadena; }
            set
            {
                cadena = value;
                OracleConnectionStringBuilder oracle = new OracleConnectionStringBuilder(value);
                string[] fuente = (oracle.DataSource ?? "").Split('/');
                string[] servidor = fuente[0].Split(':');
                MySqlConnectionStringBuilder mysql = new MySqlConnectionStringBuilder { Server = servidor[0], UserID = oracle.UserID, Password = oracle.Password };
                if (servidor.Length > 1)
                    mysql.Port = uint.Parse(servidor[1]);
                if (fuente.Length > 1)
                    mysql.Database = fuente[1];
                conexion.ConnectionString = mysql.ConnectionString;
            }
        }

        public int ConnectionTimeout { get { return conexion.ConnectionTimeout; } }
        public string Database { get { return conexion.Database; } }
        public ConnectionState State { get { return conexion.State; } }
        public IDbTransaction BeginTransaction() { return conexion.BeginTransaction(); }
        public IDbTransaction BeginTransaction(IsolationLevel il) { return conexion.BeginTransaction(il); }
        public void ChangeDatabase(string databaseName) { conexion.ChangeDatabase(databaseName); }
        public void Close() { conexion.Close(); }
        public IDbCommand CreateCommand() { return conexion.CreateCommand(); }
        public void Open() { conexion.Open(); }
        public void Dispose() { conexion.Dispose(); }
    }
}
