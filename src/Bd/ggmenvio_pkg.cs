#pragma warning disable

namespace Dalrazo.Sga.InventarioCajas.Bd
{
	// Referencias a miembros del paquete.
	public static class Ggmenvio_pkg
	{
		/// <summary>
		/// Returns the description of a shipping-method code by calling the database function
		/// GGMENVIO_PKG.DESCRIP within the caller's transaction; any failure surfaces as
		/// DalrazoException tagged with that function name.
		/// </summary>
		public static System.String DESCRIP( System.Data.IDbTransaction p_transaccion, System.String p_ggmenvio_cod )
		{
			System.Data.IDbConnection db = p_transaccion.Connection;
			__DESCRIP __descrip;
			try
			{
				// Binding and calling are wrapped separately, so a failure in either is rethrown
				// with only the message kept.
				__descrip = Funcion.Crear<__DESCRIP>( db, null );
			}
			catch( System.Exception excepcion )
			{
				throw new DalrazoException( excepcion.Message, "GGMENVIO_PKG.DESCRIP" );
			}

			try
			{
				return __descrip.Invoke( p_transaccion, p_ggmenvio_cod );
			}
			catch( System.Exception excepcion )
			{
				throw new DalrazoException( excepcion.Message, "GGMENVIO_PKG.DESCRIP" );
			}
		}

		/// <summary>
		/// The declared sizes bound the code to 4 characters and the result to 4000.
		/// </summary>
		[Nombre( "GGMENVIO_PKG.DESCRIP" )]
		[return: VARCHAR2( 4000 )]
		public delegate System.String __DESCRIP
		(
			System.Data.IDbTransaction p_transaccion,
			[VARCHAR2( 4 )]
			System.String p_ggmenvio_cod
		);
	}
}
