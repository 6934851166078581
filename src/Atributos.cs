/*
 * Declares attributes that mark delegates with a procedure name and mark their parameters and
 * return values with database type sizes. NombreAttribute holds a name for a delegate.
 * SizeAttribute holds either a string length or a numeric precision and scale, and the VARCHAR2,
 * ROWID and NUMBER attributes derive from it with preset values. DATE and BOOLEAN derive from
 * Attribute directly and carry no values, so they mark a type without giving a size.
 */
using System;

#pragma warning disable 1591

namespace Dalrazo.Sga.InventarioCajas
{
    /// <summary>
    /// Añade atributos a un delegado para definir su nombre de procedimiento y los tamaños de sus parámetros.
    /// </summary>
    [AttributeUsage(AttributeTargets.Delegate, Inherited = false, AllowMultiple = false)]
    public sealed class NombreAttribute : Attribute
    {
        public string Nombre { get; private set; }

        public NombreAttribute(string p_nombre)
        {
            Nombre = p_nombre;
        }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false, AllowMultiple = false)]
    public class SizeAttribute : Attribute
    {
        public int StringLength { get; private set; }
        public byte NumericPrecision { get; private set; }
        public byte NumericScale { get; private set; }

        /// <summary>
        /// Sets only the string length, so NumericPrecision and NumericScale stay 0.
        /// </summary>
        public SizeAttribute(int stringLength)
        {
            StringLength = stringLength;
        }

        /// <summary>
        /// Sets only precision and scale, so StringLength stays 0.
        /// </summary>
        public SizeAttribute(byte numericPrecision, byte numericScale)
        {
            NumericPrecision = numericPrecision;
            NumericScale = numericScale;
        }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false, AllowMultiple = false)]
    public sealed class VARCHAR2Attribute : SizeAttribute
    {
        /// <summary>
        /// Without an argument the length is 32768.
        /// </summary>
        public VARCHAR2Attribute()
            : base(32768)
        {
        }

        public VARCHAR2Attribute(Int32 p_longitud)
            : base(p_longitud)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false, AllowMultiple = false)]
    public sealed class ROWIDAttribute : SizeAttribute
    {
        public ROWIDAttribute()
            : base(18)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false, AllowMultiple = false)]
    public sealed class NUMBERAttribute : SizeAttribute
    {
        /// <summary>
        /// Without arguments the precision is 38 and the scale is 0.
        /// </summary>
        public NUMBERAttribute()
            : base(38, 0)
        {
        }

        /// <summary>
        /// The scale is fixed at 0, so NUMBER(10) gives precision 10 and scale 0.
        /// </summary>
        public NUMBERAttribute(byte p_precision)
            : base(p_precision, 0)
        {
        }

        public NUMBERAttribute(byte p_precision, byte p_escala)
            : base(p_precision, p_escala)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false, AllowMultiple = false)]
    public sealed class DATEAttribute : Attribute
    {
        public DATEAttribute()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false, AllowMultiple = false)]
    public sealed class BOOLEANAttribute : Attribute
    {
        public BOOLEANAttribute()
        {
        }
    }
}
