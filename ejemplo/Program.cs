// The host's part and no more: a connector on the data file named on the command line, a company,
// and the module started as the RF host starts it.
using System;
using Dalrazo.Datos;
using Dalrazo.Datos.Entidades;

namespace Dalrazo.Sga.InventarioCajas.Ejemplo
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            IConector conector = new ConectorArchivo(args[0]);
            new ModuloInventarioCajas().Ejecutar(conector, "Inventario de cajas", null, new Empresa("01"), null);
        }
    }
}
