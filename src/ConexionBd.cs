/*
 * Picks a database connection factory by name and opens a connection through it, reporting
 * failures through a callback instead of throwing. A case-insensitive dictionary, filled once in
 * the static constructor, maps driver names to factory delegates. Conectar chooses an entry from
 * the "controlador" app setting or, when that setting is empty, the first registered entry.
 * ConectarOSalir wraps Conectar and ends the process when it fails. The remaining members depend
 * on the LLAMADAS_BD symbol.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Data;
using Microsoft.Win32;
using System.Configuration;

namespace Dalrazo.Sga.InventarioCajas
{
    public static class ConexionBd
    {
        #region Constantes

        /// <summary>
        /// Maps a driver name to a factory that takes user, password, database and error callback.
        /// The registered Oracle factory returns null when it cannot connect.
        /// </summary>
        private static Dictionary<string, Func<string, string, string, Action<string>, IDbConnection>> controladores;

        #endregion
        //████████████████████████████████████████████████████████████████████████████████

        #region Constructores

        static ConexionBd()
        {
            controladores = new Dictionary<string, Func<string, string, string, Action<string>, IDbConnection>>(StringComparer.OrdinalIgnoreCase);
            // The method group binds to the four-argument public overload of
            // ConexionOracleManagedDataAccess.Conectar, the only one whose signature matches the
            // delegate.
            controladores.Add("Oracle.ManagedDataAccess", ConexionOracleManagedDataAccess.Conectar);

            // Aggregate without a seed throws on an empty sequence, so the listing is built only
            // when at least one driver exists.
            if (!controladores.Any())
            {
                Trace.WriteLine("No hay controladores disponibles para conectar con la base de datos.");
            }
            else
            {
                Trace.WriteLine("Controladores disponibles:\n" + controladores.Keys.Select(p_controlador => "    " + p_controlador).Aggregate((a, b) => a + '\n' + b));
            }
        }

        #endregion
        //████████████████████████████████████████████████████████████████████████████████

        #region Métodos públicos

        public static IDbConnection Conectar(string p_usuario, string p_password, string p_bd, Action<string> p_error = null )
        {
            if (p_error == null)
                p_error = Console.WriteLine;

            // A missing key and an empty value are treated alike. The lookup below ignores case,
            // so "oracle.manageddataaccess" also matches.
            string controlador = ConfigurationManager.AppSettings["controlador"];

            Func<string, string, string, Action<string>, IDbConnection> func;

            if (string.IsNullOrEmpty(controlador))
            {
                // With no setting, the first value of the dictionary is used; with the single
                // registration above, that is the Oracle factory.
                func = controladores.Values.FirstOrDefault();
                if (func == null)
                {
                    Trace.WriteLine("Ningún controlador disponible");
                    p_error("Ningún controlador disponible");
                    return null;
                }
            }
            else
            {
                if (!controladores.TryGetValue(controlador, out func))
                {
                    Trace.WriteLine(string.Format("\"{0}\" no disponible. Comprueba que esté instalado en tu proyecto.", controlador));
                    p_error(string.Format("\"{0}\" no disponible. Comprueba que esté instalado en tu proyecto.", controlador));
                    return null;
                }
            }

            // The caller owns the returned open connection and must dispose it.
            IDbConnection conexion = func.Invoke(p_usuario, p_password, p_bd, p_error);

            Trace.WriteLineIf(conexion != null, string.Format("Conectado a {0}@{1}", p_usuario, p_bd));

            return conexion;
        }

        /// <summary>
        /// Same as Conectar, but a null connection is logged and then ends the process with exit
        /// code 2, so a caller that gets control back always holds a connection.
        /// </summary>
        public static IDbConnection ConectarOSalir(string p_usuario, string p_password, string p_bd, Action<string> p_error = null )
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

        /// <summary>
        /// Calls are kept only when LLAMADAS_BD is defined; the body is empty.
        /// </summary>
        [Conditional("LLAMADAS_BD")]
        public static void ComprobarConfiguracionConexion(IDbConnection p_conexion)
        {
        }

        #endregion
        //████████████████████████████████████████████████████████████████████████████████

        #region Métodos privados

        [Conditional("LLAMADAS_BD")]
        [DebuggerStepThrough]
        private static void DBMS_SESSION__SET_NLS(IDbTransaction p_transaccion, string p_param, string p_value)
        {
            if (p_transaccion == null)
                throw new ArgumentNullException("p_transaccion", "La transacción no puede ser nula");

            using (IDbCommand cmd = p_transaccion.Connection.CreateCommand())
            {
                cmd.Connection = p_transaccion.Connection;
                cmd.Transaction = p_transaccion;
                cmd.CommandType = CommandType.Text;

                // Single quotes are doubled for the SQL literal, so a'b becomes 'a''b'. A null
                // value formats as an empty string, giving ''.
                string valor = p_value == null ? null : p_value.Replace("'", "''");

                // The parameter name is inserted as given, without quoting.
                cmd.CommandText = string.Format("ALTER SESSION SET {0}='{1}'", p_param, valor);

                Trace.WriteLine(string.Format(">>> ALTER SESSION SET {0}='{1}'", p_param, p_value));

                Stopwatch stopwatch = Stopwatch.StartNew();

                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    Trace.WriteLine(string.Format("Se ha producido el siguiente error: {0}{1}{2}", Environment.NewLine, e.Message, e.StackTrace));
                    // throw; rethrows with the original stack trace. The elapsed-time trace is
                    // written only on success.
                    throw;
                }

                stopwatch.Stop();

                Trace.WriteLine(string.Format("<<< ALTER SESSION SET {0}='{1}'   // Tiempo transcurrido: {2}", p_param, p_value, stopwatch.Elapsed.ToString()));
            }
        }

        #endregion
    }
}
