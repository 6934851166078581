/*
 * Dialog that lists inventory users in a grid bound through usuariosBindingSource and returns the
 * chosen one. The designer makes the Seleccionar button close the dialog with OK. Double-clicking
 * a data row does the same, and Abrir then reads the current item of the binding source.
 */
using System;
using System.Windows.Forms;

using Dalrazo.Datos;
using Dalrazo.Rf;

namespace Dalrazo.Sga.InventarioCajas
{
    public partial class FormularioUsuariosInventario : FormularioBase
    {
        //████████████████████████████████████████████████████████████████████████████████
        #region Constructores

        public FormularioUsuariosInventario(IConector conector, UsuarioInventario[] usuarios)
            : base(null)
        {
            InitializeComponent();

            usuariosBindingSource.DataSource = usuarios;

            conector.Ejecutar(contexto => prompts.ActualizarPrompts(contexto));

            // A prompt replaces the designer header text only when it is non-empty.
            columnaNombre.HeaderText = string.IsNullOrEmpty(prompts["prompt1"]) ? columnaNombre.HeaderText : prompts["prompt1"];
            columnaFecha.HeaderText = string.IsNullOrEmpty(prompts["prompt2"]) ? columnaFecha.HeaderText : prompts["prompt2"];

        }

        #endregion
        //████████████████████████████████████████████████████████████████████████████████
        #region Métodos públicos

        public static DialogResult Abrir(IConector conector, UsuarioInventario[] usuarios, out UsuarioInventario usuario )
        {
            // Checked before the form is created, so a null array never reaches the binding
            // source.
            if (usuarios == null)
                throw new ArgumentNullException("usuarios");

            using (FormularioUsuariosInventario form = new FormularioUsuariosInventario(conector, usuarios))
            {
                DialogResult dr = form.ShowDialog();

                if (dr == DialogResult.OK)
                    usuario = (UsuarioInventario)form.usuariosBindingSource.Current;
                else
                    usuario = null;

                return dr;
            }
        }

        #endregion
        //████████████████████████████████████████████████████████████████████████████████

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so double-clicking a header does not close the
            // dialog.
            if (e.RowIndex >= 0)
                DialogResult = DialogResult.OK;
        }

        private void usuariosBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // With an empty user array there is no current item, so the button, which the designer
            // disables, stays disabled.
            BotonAceptar.Enabled = (usuariosBindingSource.Current != null);
        }
    }
}
