using System;

namespace Dalrazo.Sga.InventarioCajas
{
    /// <summary>
    /// A failed call to a database routine: the error's message and the routine's name.
    /// </summary>
    public class DalrazoException : Exception
    {
        public string Rutina { get; private set; }

        public DalrazoException(string p_mensaje, string p_rutina)
            : base(p_mensaje)
        {
            Rutina = p_rutina;
        }
    }
}
