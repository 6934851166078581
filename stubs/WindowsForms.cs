// Stand-in for the host's terminal controls (Dalrazo.Windows.Forms): thin subclasses of the WinForms
// controls, with the terminal's Enter-to-next-field and the host's prompt texts.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalrazo.Datos;

namespace Dalrazo.Windows.Forms
{
    public class Boton : Button { }

    public class EtiquetaTexto : Label { }

    /// <summary>
    /// A captioned frame.
    /// </summary>
    public class Marco : GroupBox { }

    public class Tabla : DataGridView { }

    public class CuadroTexto : TextBox
    {
        /// <summary>
        /// Where Enter moves the focus; a container or a control that cannot take it hands it to the
        /// next one in tab order.
        /// </summary>
        public Control Siguiente { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode != Keys.Enter || Siguiente == null)
                return;
            e.SuppressKeyPress = true;
            if (Siguiente.CanSelect)
                Siguiente.Focus();
            else
                FindForm().SelectNextControl(Siguiente, true, true, true, true);
        }

        /// <summary>
        /// A field disabled while it has the focus hands the focus on to the next one.
        /// </summary>
        protected override void OnEnabledChanged(System.EventArgs e)
        {
            base.OnEnabledChanged(e);
            Form form = FindForm();
            if (!Enabled && form != null && form.ActiveControl == this)
                form.SelectNextControl(this, true, true, true, true);
        }
    }

    /// <summary>
    /// The texts of a screen (Formato), one a key, from the host's "prompt" data.
    /// </summary>
    public class Prompts : Component
    {
        private readonly Dictionary<string, Control> controles = new Dictionary<string, Control>();
        private Dictionary<string, string> textos = new Dictionary<string, string>();

        public string Formato { get; set; }

        public void SetItem(Control control, string clave)
        {
            controles[clave] = control;
        }

        /// <summary>
        /// Null for a key with no text.
        /// </summary>
        public string this[string clave]
        {
            get
            {
                string texto;
                return textos.TryGetValue(clave, out texto) ? texto : null;
            }
        }

        /// <summary>
        /// Loads the texts and puts each on its control; a key with no text keeps the designer's.
        /// </summary>
        public void ActualizarPrompts(Contexto contexto)
        {
            textos = new Dictionary<string, string>();
            foreach (string[] p in contexto.Datos.Registros("prompt"))
                if (p[0] == Formato)
                    textos[p[1]] = p[2];
            foreach (KeyValuePair<string, Control> item in controles)
                if (!string.IsNullOrEmpty(this[item.Key]))
                    item.Value.Text = this[item.Key];
        }
    }

    /// <summary>
    /// A modal message with an OK button.
    /// </summary>
    public class CuadroMensaje : Form
    {
        private CuadroMensaje(string mensaje)
        {
            ClientSize = new Size(220, 120);
            StartPosition = FormStartPosition.CenterParent;
            Button aceptar = new Button { Name = "botonAceptar", Text = "Aceptar", DialogResult = DialogResult.OK, Location = new Point(72, 88) };
            Controls.Add(new Label { Name = "etiquetaMensaje", Text = mensaje, Location = new Point(8, 8), Size = new Size(204, 72) });
            Controls.Add(aceptar);
            AcceptButton = aceptar;
        }

        public static DialogResult Abrir(IWin32Window owner, string mensaje)
        {
            using (CuadroMensaje form = new CuadroMensaje(mensaje))
                return form.ShowDialog(owner);
        }
    }
}
