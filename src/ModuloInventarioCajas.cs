/*
 * Module entry point that loads the inventory users from the database and lets the operator pick
 * one. It then opens FormularioIngresoInventario for that user.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Dalrazo.Datos;
using Dalrazo.Datos.Entidades;
using Dalrazo.Rf;

namespace Dalrazo.Sga.InventarioCajas
{
    public class ModuloInventarioCajas : IModulo
    {        
        public void Ejecutar(Dalrazo.Datos.IConector conector, string nombre, Image icono, IEmpresa empresa, object contexto)
        {           
            UsuarioInventario usuario;
            // Cancelling the user dialog ends the module without opening the entry form.
            if (!SeleccionarUsuario(conector, out usuario))
                return;

            using (FormularioIngresoInventario form = new FormularioIngresoInventario(nombre, icono, conector, empresa, usuario))
            {
                form.ShowDialog();
            }
        }

        public static bool SeleccionarUsuario(IConector conector, out UsuarioInventario usuario)
        {
            // USRNOM_COD becomes Nombre, and a null FECHA becomes the default DateTime value
            // through GetValueOrDefault.
            UsuarioInventario[] usuarios = conector.Ejecutar<UsuarioInventario[]>(contexto => contexto.Rf_sga_pkg.DAME_CURSOR_GACAJAINVEN_USR().Select(r => new UsuarioInventario(r.USRNOM_COD, r.FECHA.GetValueOrDefault())).ToArray());

            DialogResult dr = FormularioUsuariosInventario.Abrir(conector, usuarios, out usuario);

            return dr == DialogResult.OK;
        }
    }
}
