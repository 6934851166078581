// Stand-in for the RF host's entities (Dalrazo.Datos.Entidades): plain values with the members the module reads.
namespace Dalrazo.Datos.Entidades
{
    public interface IEmpresa
    {
        Grupo Grupo { get; }
    }

    /// <summary>
    /// The company the host hands to the module.
    /// </summary>
    public class Empresa : IEmpresa
    {
        public Empresa(string grupo) { Grupo = new Grupo(grupo); }

        public Grupo Grupo { get; private set; }
    }

    public class Grupo
    {
        public Grupo(string codigo) { Codigo = codigo; }

        public string Codigo { get; private set; }
    }

    public class Almacen
    {
        public Almacen(string codigo) { Codigo = codigo; }

        public string Codigo { get; private set; }
    }

    public class Ubicacion
    {
        /// <summary>
        /// "*": no location, typed by hand.
        /// </summary>
        public static readonly Ubicacion Asterisco = new Ubicacion { Codigo = "*" };

        public string Codigo { get; private set; }

        public static Ubicacion Crear(string codigo) { return new Ubicacion { Codigo = codigo }; }
    }

    public class Articulo
    {
        public Articulo(string codigo, string descripcion)
        {
            Codigo = codigo;
            Descripcion = descripcion;
        }

        public string Codigo { get; private set; }
        public string Descripcion { get; private set; }
    }

    public class Lote
    {
        public string Codigo { get; private set; }

        public static Lote Crear(string codigo) { return new Lote { Codigo = codigo }; }
    }

    public enum TipoUnidadArticulo
    {
        SinConversion
    }
}
