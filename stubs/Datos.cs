// Stand-in for the RF host's data framework (Dalrazo.Datos): the connector, its context and the
// host's utilities answer from a plain text data file (see datos.txt) instead of the host's database.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Dalrazo.Datos.Entidades;

namespace Dalrazo.Datos
{
    public interface IConector
    {
        T Ejecutar<T>(Func<Contexto, T> funcion);
        void Ejecutar(Action<Contexto> accion);
    }

    /// <summary>
    /// Reads the data file once; what the calls change is kept in memory while the connector lives.
    /// </summary>
    public class ConectorArchivo : IConector
    {
        private readonly Contexto contexto;

        public ConectorArchivo(string archivo)
        {
            contexto = new Contexto(new DatosArchivo(File.ReadAllLines(archivo)));
        }

        public T Ejecutar<T>(Func<Contexto, T> funcion) { return funcion(contexto); }

        public void Ejecutar(Action<Contexto> accion) { accion(contexto); }
    }

    public class Contexto
    {
        internal Contexto(DatosArchivo datos)
        {
            Datos = datos;
            Rf_sga_pkg = new Rf_sga_pkg(datos);
            Global = new Global(datos);
        }

        internal DatosArchivo Datos { get; private set; }
        public Rf_sga_pkg Rf_sga_pkg { get; private set; }
        public Global Global { get; private set; }
    }

    /// <summary>
    /// One record a line, "tipo|campo|campo...", blank lines and lines starting with '#' skipped.
    /// </summary>
    internal class DatosArchivo
    {
        private readonly List<string[]> registros = new List<string[]>();
        public readonly Dictionary<string, Caja> Cajas = new Dictionary<string, Caja>();
        public readonly List<Conteo> Conteos = new List<Conteo>();

        public DatosArchivo(IEnumerable<string> lineas)
        {
            foreach (string linea in lineas.Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")))
                registros.Add(linea.Split('|').Select(c => c.Trim()).ToArray());
            foreach (string[] c in Registros("caja"))
                Cajas[c[0]] = new Caja { Articulo = c[1], Lote = c[2], Almacen = c[3], Ubicacion = c[4], Cantidad = Numero(c[5]), TipoPale = c[6] };
        }

        /// <summary>
        /// The fields after the type of every record of that type.
        /// </summary>
        public IEnumerable<string[]> Registros(string tipo)
        {
            return registros.Where(r => r[0] == tipo).Select(r => r.Skip(1).ToArray());
        }

        /// <summary>
        /// The last field of the first record of that type whose leading fields are the keys, or null.
        /// </summary>
        public string Valor(string tipo, params string[] claves)
        {
            string[] r = Registros(tipo).FirstOrDefault(c => c.Length > claves.Length && c.Take(claves.Length).SequenceEqual(claves));
            return r == null ? null : r[claves.Length];
        }

        public bool EsUbicacion(string almacen, string ubicacion)
        {
            return Registros("ubicacion").Any(c => c[0] == almacen && c[1] == ubicacion);
        }

        public static decimal? Numero(string texto)
        {
            return string.IsNullOrEmpty(texto) ? (decimal?)null : decimal.Parse(texto, CultureInfo.InvariantCulture);
        }
    }

    internal class Caja
    {
        public string Articulo, Lote, Almacen, Ubicacion, TipoPale;
        public decimal? Cantidad;
    }

    /// <summary>
    /// A count kept by GACAJAINVEN_MODIF_DATOS_INVEN; Caja is "*" for a box with no label.
    /// </summary>
    internal class Conteo
    {
        public string Usuario, Caja, Articulo, Lote, Almacen, Ubicacion;
        public DateTime Fecha;
        public decimal? Cantidad;
    }

    public class GACAJAINVEN_USR
    {
        public string USRNOM_COD { get; set; }
        public DateTime? FECHA { get; set; }
    }

    /// <summary>
    /// The host's RF_SGA_PKG package, answered from the data file.
    /// </summary>
    public class Rf_sga_pkg
    {
        private readonly DatosArchivo datos;

        internal Rf_sga_pkg(DatosArchivo p_datos) { datos = p_datos; }

        public IEnumerable<GACAJAINVEN_USR> DAME_CURSOR_GACAJAINVEN_USR()
        {
            return datos.Registros("usuario").Select(u => new GACAJAINVEN_USR
            {
                USRNOM_COD = u[0],
                FECHA = u.Length > 1 && u[1].Length > 0 ? DateTime.ParseExact(u[1], "yyyy-MM-dd", CultureInfo.InvariantCulture) : (DateTime?)null
            }).ToArray();
        }

        /// <summary>
        /// "CAJA" for a box, "UBIC" for a location of the warehouse, "CAJA_UBIC" for both, null for neither.
        /// </summary>
        public string IDENTIFICA_TIPO_DATO(string p_grupo, string p_almacen, string p_dato)
        {
            bool esCaja = datos.Cajas.ContainsKey(p_dato);
            bool esUbicacion = datos.EsUbicacion(p_almacen, p_dato);
            return esCaja && esUbicacion ? "CAJA_UBIC" : esCaja ? "CAJA" : esUbicacion ? "UBIC" : null;
        }

        /// <summary>
        /// The box's data, or with no box that of the box stored at the location (empty when none).
        /// An unknown box or location comes back as a message in p_gaubic_des. Quantities in base units.
        /// </summary>
        public void GACAJAINVEN_DAME_DATOS_INVEN(string p_usuario, DateTime p_fecha, string p_grupo, string p_caja, ref string p_gaart_cod, ref string p_lote,
            ref string p_gaalmnom_cod, ref string p_gaubic_cod, ref string p_gaubic_des, ref decimal? p_cantidad, ref string p_tipoPale)
        {
            Caja caja;
            if (!string.IsNullOrEmpty(p_caja))
            {
                if (!datos.Cajas.TryGetValue(p_caja, out caja))
                {
                    p_gaubic_des = string.Format("La caja {0} no existe.", p_caja);
                    return;
                }
            }
            else if (!datos.EsUbicacion(p_gaalmnom_cod, p_gaubic_cod))
            {
                p_gaubic_des = string.Format("La ubicación {0} no existe.", p_gaubic_cod);
                return;
            }
            else
                caja = CajaEn(p_gaalmnom_cod, p_gaubic_cod) ?? new Caja { Almacen = p_gaalmnom_cod, Ubicacion = p_gaubic_cod };

            p_gaart_cod = caja.Articulo;
            p_lote = caja.Lote;
            p_gaalmnom_cod = caja.Almacen;
            p_gaubic_cod = caja.Ubicacion;
            p_cantidad = caja.Cantidad;
            p_tipoPale = caja.TipoPale;
        }

        /// <summary>
        /// Stores the count. The box (with none, the one stored at p_gaubic_cod) takes the article, lot and
        /// quantity sent and the new location when one is given; "*" is a box with no label, counted at
        /// the location. Quantities in base units.
        /// </summary>
        public void GACAJAINVEN_MODIF_DATOS_INVEN(string p_usuario, DateTime p_fecha, string p_grupo, string p_caja, string p_gaart_cod, string p_lote,
            string p_gaalmnom_cod, string p_gaubic_cod, string p_gaubic_des, decimal? p_cantidad, ref string p_mensaje)
        {
            string ubicacion = string.IsNullOrEmpty(p_gaubic_des) ? p_gaubic_cod : p_gaubic_des;
            Caja caja = null;
            if (string.IsNullOrEmpty(p_caja))
                caja = CajaEn(p_gaalmnom_cod, p_gaubic_cod);
            else
                datos.Cajas.TryGetValue(p_caja, out caja);
            if (p_caja != "*" && caja == null)
                p_mensaje = string.Format("La caja {0} no existe.", p_caja);
            else if (!datos.EsUbicacion(p_gaalmnom_cod, ubicacion))
                p_mensaje = string.Format("La ubicación {0} no existe.", ubicacion);
            else
            {
                if (caja != null)
                {
                    caja.Articulo = p_gaart_cod;
                    caja.Lote = p_lote;
                    caja.Almacen = p_gaalmnom_cod;
                    caja.Ubicacion = ubicacion;
                    caja.Cantidad = p_cantidad;
                }
                datos.Conteos.Add(new Conteo { Usuario = p_usuario, Fecha = p_fecha, Caja = p_caja, Articulo = p_gaart_cod, Lote = p_lote, Almacen = p_gaalmnom_cod, Ubicacion = ubicacion, Cantidad = p_cantidad });
            }
        }

        private Caja CajaEn(string p_almacen, string p_ubicacion)
        {
            return datos.Cajas.Values.FirstOrDefault(c => c.Almacen == p_almacen && c.Ubicacion == p_ubicacion);
        }
    }

    /// <summary>
    /// The host's GLOBAL package.
    /// </summary>
    public class Global
    {
        private readonly DatosArchivo datos;

        internal Global(DatosArchivo p_datos) { datos = p_datos; }

        public string GAARTCLASI_GACLASIF(string p_grupo, string p_articulo, string p_tipoClasificacion)
        {
            return datos.Valor("clasificacion", p_articulo, p_tipoClasificacion);
        }
    }

    public class ParametroDalrazo
    {
        public string Valor { get; internal set; }
    }

    public static class UtilidadesParametroDalrazo
    {
        public static ParametroDalrazo ObtenerParametroDalrazo(Contexto contexto, string nombre, IEmpresa empresa, string porDefecto = null)
        {
            return new ParametroDalrazo { Valor = contexto.Datos.Valor("parametro", nombre) ?? porDefecto };
        }
    }

    public static class UtilidadesAlmacen
    {
        /// <summary>
        /// Null for a warehouse the data does not hold.
        /// </summary>
        public static Almacen ObtenerAlmacen(Contexto contexto, Grupo grupo, string codigo)
        {
            return contexto.Datos.Registros("almacen").Any(a => a[0] == codigo) ? new Almacen(codigo) : null;
        }
    }

    public static class UtilidadesArticulo
    {
        /// <summary>
        /// Null for an article the data does not hold.
        /// </summary>
        public static Articulo ObtenerArticulo(Contexto contexto, Grupo grupo, string codigo)
        {
            string descripcion = contexto.Datos.Valor("articulo", codigo);
            return descripcion == null ? null : new Articulo(codigo, descripcion);
        }
    }

    public static class UtilidadesContexto
    {
        public static Conversor ObtenerConversor(Contexto contexto, Grupo grupo, string articulo, TipoUnidadArticulo origen, string tipoUnidadVisual)
        {
            return new Conversor(contexto.Datos, articulo, tipoUnidadVisual);
        }

        public static Conversor ObtenerConversor(Contexto contexto, Grupo grupo, string tipoUnidadVisual)
        {
            return new Conversor(contexto.Datos, null, tipoUnidadVisual);
        }
    }

    /// <summary>
    /// Converts between base units and the visual unit type, by the article's "factor" record (base
    /// units in one visual unit; 1 where the data gives none).
    /// </summary>
    public class Conversor
    {
        private readonly DatosArchivo datos;
        private readonly string articulo;
        private readonly string tipoUnidad;

        internal Conversor(DatosArchivo p_datos, string p_articulo, string p_tipoUnidad)
        {
            datos = p_datos;
            articulo = p_articulo;
            tipoUnidad = p_tipoUnidad;
        }

        public decimal? AVisual(string p_articulo, decimal? p_cantidad) { return p_cantidad / Factor(p_articulo); }

        public decimal? ABase(string p_articulo, decimal? p_cantidad) { return p_cantidad * Factor(p_articulo); }

        private decimal Factor(string p_articulo)
        {
            return DatosArchivo.Numero(datos.Valor("factor", articulo ?? p_articulo, tipoUnidad)) ?? 1;
        }
    }
}
