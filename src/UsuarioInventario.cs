/*
 * Name and date of one inventory user, set only in the constructor and shown in the users grid.
 */
using System;

namespace Dalrazo.Sga.InventarioCajas
{
    public class UsuarioInventario
    {
        public string Nombre { get; private set; }
        public DateTime Fecha { get; private set; }

        public UsuarioInventario(string nombre, DateTime fecha)
        {
            this.Nombre = nombre;
            this.Fecha = fecha;
        }
    }
}
