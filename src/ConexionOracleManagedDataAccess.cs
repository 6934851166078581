/*
 * Opens Oracle connections through Oracle.ManagedDataAccess and turns any failure to open into a
 * logged message, a call to the error callback and a null result. One public path builds the
 * connection string from user, password and data source; the other fills a format template
 * supplied by the caller. Both paths end in the private Conectar. Each ConectarOSalir variant ends
 * the process with exit code 2 when that call returns null.
 */
using System;
using System.Diagnostics;
using System.Data;
using Oracle.ManagedDataAccess.Client;

namespace Dalrazo.Sga.InventarioCajas
{
    public static class ConexionOracleManagedDataAccess
    {
        #region Métodos públicos

        public static IDbConnection Conectar(string p_usuario, string p_password, string p_bd, Action<string> p_error = null)
        {
            if (p_error == null)
                p_error = Console.WriteLine;

            Trace.WriteLine("[ConexionOracleManagedDataAccess] Conectando a la base de datos");

            // An empty data source is rejected here; the template overload has no such check.
            if (string.IsNullOrEmpty(p_bd))
            {
                Trace.WriteLine("No se indicó base de datos");
                p_error("No se indicó base de datos");
                return null;
            }

            OracleConnectionStringBuilder builder = new OracleConnectionStringBuilder();
            builder.UserID = p_usuario;
            builder.Password = p_password;
            builder.DataSource = p_bd;

            return Conectar(builder.ConnectionString, p_error);
        }

        public static IDbConnection Conectar(string p_cadenaConexion, string p_usuario, string p_password, string p_bd, Action<string> p_error = null)
        {
            if (p_error == null)
                p_error = Console.WriteLine;

            Trace.WriteLine("[ConexionOracleManagedDataAccess] Conectando a la base de datos");

            // The placeholders are {0} for user, {1} for password and {2} for database. For
            // example, "User Id={0};Password={1};Data Source={2}" with u, p and X gives "User
            // Id=u;Password=p;Data Source=X". Literal braces must be doubled, or string.Format
            // throws FormatException before any connection is attempted.
            string cadenaConexion = string.Format(p_cadenaConexion
                                                 , p_usuario
                                                 , p_password
                                                 , p_bd);

            return Conectar(cadenaConexion, p_error);
        }

        public static IDbConnection ConectarOSalir(string p_usuario, string p_password, string p_bd, Action<string> p_error = null)
        {
            if (p_error == null)
                p_error = Console.WriteLine;

            IDbConnection conexion = Conectar(p_usuario, p_password, p_bd, p_error);
            if (conexion == null)
            {
                Trace.WriteLine("Imposible conectar con la base de datos.");
                Environment.Exit(2);
                return null;
            }

            return conexion;
        }

        public static IDbConnection ConectarOSalir(string p_cadenaConexion, string p_usuario, string p_password, string p_bd, Action<string> p_error = null)
        {
            if (p_error == null)
                p_error = Console.WriteLine;

            IDbConnection conexion = Conectar(p_cadenaConexion, p_usuario, p_password, p_bd, p_error);
            if (conexion == null)
            {
                Trace.WriteLine("Imposible conectar con la base de datos.");
                Environment.Exit(2);
                return null;
            }

            return conexion;
        }

        #endregion
        //████████████████████████████████████████████████████████████████████████████████

        #region Métodos privados

        private static IDbConnection Conectar(string p_cadenaConexion, Action<string> p_error)
        {
            // On failure the unopened connection is disposed before returning null. On success the
            // open connection passes to the caller, who must dispose it.
            OracleConnection conexion = new OracleConnection(p_cadenaConexion);

            try
            {
                conexion.Open();
            }
            catch (Exception e)
            {
                // Only e.Message reaches the callback; the exception type and stack trace go to
                // Trace.
                Trace.WriteLine(string.Format("[{0}] {1}\n{2}", e.GetType().Name, e.Message, e.StackTrace));
                conexion.Dispose();
                p_error.Invoke(e.Message);
                return null;
            }

            return conexion;
        }

        #endregion
    }
}
