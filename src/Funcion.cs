using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Dalrazo.Sga.InventarioCajas
{
    /// <summary>
    /// Binds a delegate marked with [Nombre] to the database routine of that name.
    /// </summary>
    public static class Funcion
    {
        #region Métodos públicos

        /// <summary>
        /// The delegate takes the transaction first and then the routine's input parameters, each sent
        /// under its own name. p_esquema, when given, goes before the routine's name.
        /// </summary>
        public static T Crear<T>(IDbConnection p_conexion, string p_esquema) where T : class
        {
            NombreAttribute nombre = typeof(T).GetCustomAttribute<NombreAttribute>();
            if (nombre == null)
                throw new ArgumentException(string.Format("{0} no tiene atributo Nombre", typeof(T).Name));

            MethodInfo invoke = typeof(T).GetMethod("Invoke");
            ParameterInfo[] parametros = invoke.GetParameters();
            string rutina = p_esquema == null ? nombre.Nombre : p_esquema + "." + nombre.Nombre;

            Func<IDbTransaction, object[], object> llamada = (p_transaccion, p_valores) => Llamar(p_conexion, p_transaccion, rutina, invoke.ReturnParameter, parametros, p_valores);

            ParameterExpression[] argumentos = parametros.Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            Expression cuerpo = Expression.Invoke(Expression.Constant(llamada), argumentos[0],
                Expression.NewArrayInit(typeof(object), argumentos.Skip(1).Select(a => Expression.Convert(a, typeof(object)))));
            if (invoke.ReturnType != typeof(void))
                cuerpo = Expression.Convert(cuerpo, invoke.ReturnType);

            return Expression.Lambda<T>(cuerpo, argumentos).Compile();
        }

        #endregion
        //████████████████████████████████████████████████████████████████████████████████

        #region Métodos privados

        private static object Llamar(IDbConnection p_conexion, IDbTransaction p_transaccion, string p_rutina, ParameterInfo p_retorno, ParameterInfo[] p_parametros, object[] p_valores)
        {
            using (IDbCommand cmd = p_conexion.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = p_rutina;

                // The return value goes first; the transaction, the delegate's first parameter, is not sent.
                IDbDataParameter retorno = p_retorno.ParameterType == typeof(void) ? null : Agregar(cmd, p_retorno, "RETURN_VALUE", ParameterDirection.ReturnValue, null);
                for (int i = 1; i < p_parametros.Length; i++)
                    Agregar(cmd, p_parametros[i], p_parametros[i].Name, ParameterDirection.Input, p_valores[i - 1]);

                cmd.Transaction = p_transaccion;
                cmd.ExecuteNonQuery();

                if (retorno == null || retorno.Value == null || retorno.Value == DBNull.Value)
                    return null;
                return Convert.ChangeType(retorno.Value, Nullable.GetUnderlyingType(p_retorno.ParameterType) ?? p_retorno.ParameterType);
            }
        }

        /// <summary>
        /// Size, precision and scale come from the SizeAttribute (VARCHAR2, NUMBER, ROWID); the type from
        /// that attribute, or from DATE or BOOLEAN.
        /// </summary>
        private static IDbDataParameter Agregar(IDbCommand p_cmd, ParameterInfo p_info, string p_nombre, ParameterDirection p_direccion, object p_valor)
        {
            IDbDataParameter parametro = p_cmd.CreateParameter();
            parametro.ParameterName = p_nombre;
            parametro.Direction = p_direccion;

            SizeAttribute size = p_info.GetCustomAttribute<SizeAttribute>();
            if (size != null)
            {
                parametro.DbType = size is NUMBERAttribute ? DbType.Decimal : DbType.String;
                parametro.Size = size.StringLength;
                parametro.Precision = size.NumericPrecision;
                parametro.Scale = size.NumericScale;
            }
            else if (p_info.IsDefined(typeof(DATEAttribute), false))
                parametro.DbType = DbType.DateTime;
            else if (p_info.IsDefined(typeof(BOOLEANAttribute), false))
                parametro.DbType = DbType.Boolean;

            parametro.Value = p_valor ?? DBNull.Value;
            p_cmd.Parameters.Add(parametro);
            return parametro;
        }

        #endregion
    }
}
