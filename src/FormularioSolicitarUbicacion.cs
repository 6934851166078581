/*
 * Modal dialog that asks whether a scanned code matching both a location and a pallet should be
 * treated as a location or as a pallet. Abrir shows the dialog, and the two button handlers record
 * the choice in esUbicacion before closing with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Dalrazo.Datos;
using Dalrazo.Rf;

namespace Dalrazo.Sga.InventarioCajas
{
    internal partial class FormularioSolicitarUbicacion : FormularioBase
    {
        //████████████████████████████████████████████████████████████████████████████████
        #region Variables privadas

        private bool esUbicacion = false;

        #endregion
        //████████████████████████████████████████████████████████████████████████████████

        #region Constructores

        public FormularioSolicitarUbicacion(IConector conector, Image icono, string codigoLeido)
            : base(icono)
        {
            // Creates the buttons, so it must run before their texts are formatted.
            InitializeComponent();

            // The designer texts hold a {0} placeholder that receives the scanned code.
            botonUbicacion.Text = string.Format(botonUbicacion.Text, codigoLeido );
            botonPale.Text = string.Format(botonPale.Text, codigoLeido);

            conector.Ejecutar(p_contexto =>
            {
                prompts.ActualizarPrompts(p_contexto);
            });
        }

        #endregion
        //████████████████████████████████████████████████████████████████████████████████

        #region Métodos públicos

        public static DialogResult Abrir(IConector conector, Image icono, string codigoLeido, out bool esUbicacion)
        {
            using (FormularioSolicitarUbicacion form = new FormularioSolicitarUbicacion(conector, icono, codigoLeido))
            {
                DialogResult dr = form.ShowDialog();

                // Read after ShowDialog returns and before disposal. It stays false when the
                // dialog closes without either button, so callers must check the result first.
                esUbicacion = form.esUbicacion;

                return dr;
            }
        }

        #endregion
        //████████████████████████████████████████████████████████████████████████████████

        private void botonUbicacion_Click(object sender, EventArgs e)
        {
            esUbicacion = true;
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void botonPale_Click(object sender, EventArgs e)
        {
            esUbicacion = false;
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
