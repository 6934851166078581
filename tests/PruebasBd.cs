using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using Dalrazo.Sga.InventarioCajas.Bd;
using Xunit;

namespace Dalrazo.Sga.InventarioCajas.Tests
{
    /// <summary>
    /// The data layer against the MariaDB server that stands in for Oracle's (stubs/setup.sql).
    /// </summary>
    public class PruebasBd
    {
        private const string Usuario = "sga", Password = "sga", Bd = "localhost/GGMENVIO_PKG";

        private readonly List<string> errores = new List<string>();

        /// <summary>
        /// Sets "controlador" in the configuration that Mono's ConfigurationManager has read and keeps
        /// (its RefreshSection reads nothing again).
        /// </summary>
        private static void Controlador(string nombre)
        {
            ConfigurationManager.AppSettings.Get("controlador");
            object sistema = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Configuration configuracion = (Configuration)sistema.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sistema);
            configuracion.AppSettings.Settings.Remove("controlador");
            configuracion.AppSettings.Settings.Add("controlador", nombre);
        }

        private static void Abierta(IDbConnection conexion)
        {
            Assert.NotNull(conexion);
            Assert.Equal(ConnectionState.Open, conexion.State);
            conexion.Dispose();
        }

        [Fact]
        public void ConexionBdConectaConElControladorDeOracle()
        {
            foreach (string controlador in new[] { "", "oracle.manageddataaccess" })
            {
                Controlador(controlador);
                Abierta(ConexionBd.Conectar(Usuario, Password, Bd, errores.Add));
            }
            Assert.Empty(errores);
        }

        [Fact]
        public void ConexionBdRechazaUnControladorDesconocido()
        {
            Controlador("Otro");
            Assert.Null(ConexionBd.Conectar(Usuario, Password, Bd, errores.Add));
            Assert.Equal(new[] { "\"Otro\" no disponible. Comprueba que esté instalado en tu proyecto." }, errores);
        }

        [Fact]
        public void ConexionOracleConecta()
        {
            Abierta(ConexionOracleManagedDataAccess.Conectar(Usuario, Password, Bd, errores.Add));
            Abierta(ConexionOracleManagedDataAccess.Conectar("User Id={0};Password={1};Data Source={2}", Usuario, Password, Bd, errores.Add));
            Assert.Empty(errores);
        }

        [Fact]
        public void ConexionOracleAvisaSinBdOConPasswordErronea()
        {
            Assert.Null(ConexionOracleManagedDataAccess.Conectar(Usuario, Password, "", errores.Add));
            Assert.Null(ConexionOracleManagedDataAccess.Conectar(Usuario, "mala", Bd, errores.Add));
            Assert.Equal("No se indicó base de datos", errores[0]);
            Assert.Contains("Access denied", errores[1]);
        }

        [Fact]
        public void DescripDevuelveLaDescripcionONull()
        {
            using (IDbConnection conexion = ConexionOracleManagedDataAccess.Conectar(Usuario, Password, Bd))
            {
                using (IDbTransaction transaccion = conexion.BeginTransaction())
                {
                    using (IDbCommand cmd = conexion.CreateCommand())
                    {
                        cmd.Transaction = transaccion;
                        cmd.CommandText = "INSERT INTO GGMENVIO (GGMENVIO_COD, DESCRIP) VALUES (@codigo, @descripcion)";
                        foreach (KeyValuePair<string, string> valor in new Dictionary<string, string> { { "@codigo", "PRU1" }, { "@descripcion", "Envío de prueba" } })
                        {
                            IDbDataParameter parametro = cmd.CreateParameter();
                            parametro.ParameterName = valor.Key;
                            parametro.Value = valor.Value;
                            cmd.Parameters.Add(parametro);
                        }
                        cmd.ExecuteNonQuery();
                    }
                    Assert.Equal("Envío de prueba", Ggmenvio_pkg.DESCRIP(transaccion, "PRU1"));
                    Assert.Null(Ggmenvio_pkg.DESCRIP(transaccion, "PRU2"));
                    Assert.Null(Ggmenvio_pkg.DESCRIP(transaccion, null));
                    DalrazoException error = Assert.Throws<DalrazoException>(() => Ggmenvio_pkg.DESCRIP(transaccion, "LARGO"));
                    Assert.Equal("GGMENVIO_PKG.DESCRIP", error.Rutina);
                    Assert.Contains("p_ggmenvio_cod", error.Message);
                    transaccion.Rollback();
                }
            }
        }

        [Nombre("PKG.PRUEBA")]
        [return: NUMBER(10, 2)]
        private delegate decimal? __PRUEBA(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_codigo, [NUMBER(5, 2)] decimal? p_importe,
            [ROWID] string p_fila, [DATE] DateTime? p_fecha, [BOOLEAN] bool? p_activo);

        /// <summary>
        /// Hands out commands that are never executed, to read what Funcion put in them.
        /// </summary>
        private class ConexionSinServidor : IDbConnection
        {
            public SqlCommand Comando;
            public IDbCommand CreateCommand() { return Comando = new SqlCommand(); }
            public string ConnectionString { get; set; }
            public int ConnectionTimeout { get { return 0; } }
            public string Database { get { return null; } }
            public ConnectionState State { get { return ConnectionState.Closed; } }
            public IDbTransaction BeginTransaction() { throw new NotSupportedException(); }
            public IDbTransaction BeginTransaction(IsolationLevel il) { throw new NotSupportedException(); }
            public void ChangeDatabase(string databaseName) { }
            public void Close() { }
            public void Open() { }
            public void Dispose() { }
        }

        [Fact]
        public void FuncionTomaLosTamanosDeLosAtributosYEnviaNullComoDBNull()
        {
            ConexionSinServidor conexion = new ConexionSinServidor();
            __PRUEBA prueba = Funcion.Crear<__PRUEBA>(conexion, null);
            Assert.Throws<InvalidOperationException>(() => prueba(null, "AB", null, "AAAR3sAAEAAAACXAAA", new DateTime(2026, 1, 2), true));

            SqlParameterCollection p = conexion.Comando.Parameters;
            Assert.Equal(CommandType.StoredProcedure, conexion.Comando.CommandType);
            Assert.Equal("PKG.PRUEBA", conexion.Comando.CommandText);
            Assert.Equal(new[] { "RETURN_VALUE", "p_codigo", "p_importe", "p_fila", "p_fecha", "p_activo" }, new[] { p[0].ParameterName, p[1].ParameterName, p[2].ParameterName, p[3].ParameterName, p[4].ParameterName, p[5].ParameterName });
            Assert.Equal(ParameterDirection.ReturnValue, p[0].Direction);
            Assert.Equal(new object[] { DbType.Decimal, (byte)10, (byte)2 }, new object[] { p[0].DbType, p[0].Precision, p[0].Scale });
            Assert.Equal(new object[] { DbType.String, 4, "AB" }, new object[] { p[1].DbType, p[1].Size, p[1].Value });
            Assert.Equal(new object[] { DbType.Decimal, (byte)5, (byte)2, DBNull.Value }, new object[] { p[2].DbType, p[2].Precision, p[2].Scale, p[2].Value });
            Assert.Equal(18, p[3].Size);
            Assert.Equal(DbType.DateTime, p[4].DbType);
            Assert.Equal(DbType.Boolean, p[5].DbType);
        }
    }
}
