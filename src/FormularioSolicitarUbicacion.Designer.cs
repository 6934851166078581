namespace Dalrazo.Sga.InventarioCajas
{
    partial class FormularioSolicitarUbicacion
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos gestionados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.etiquetaMensaje = new System.Windows.Forms.Label();
            this.botonPale = new Dalrazo.Windows.Forms.Boton();
            this.botonUbicacion = new Dalrazo.Windows.Forms.Boton();
            this.prompts = new Dalrazo.Windows.Forms.Prompts();
            this.marco1.SuspendLayout();
            this.SuspendLayout();
            // 
            // marco1
            // 
            this.marco1.Controls.Add(this.botonPale);
            this.marco1.Controls.Add(this.botonUbicacion);
            this.marco1.Controls.Add(this.etiquetaMensaje);
            this.marco1.Text = "Ubicación o palé";
            this.marco1.Controls.SetChildIndex(this.etiquetaMensaje, 0);
            this.marco1.Controls.SetChildIndex(this.botonUbicacion, 0);
            this.marco1.Controls.SetChildIndex(this.botonPale, 0);
            // 
            // etiquetaMensaje
            // 
            this.etiquetaMensaje.Location = new System.Drawing.Point(18, 49);
            this.etiquetaMensaje.Name = "etiquetaMensaje";
            this.etiquetaMensaje.Size = new System.Drawing.Size(193, 84);
            this.etiquetaMensaje.TabIndex = 2;
            this.etiquetaMensaje.Text = "El código leído existe como ubicación y como palé. \r\n\r\n¿Desea que sea interpretad" +
    "o como ubicación o como palé?";
            // 
            // botonPale
            // 
            this.botonPale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.botonPale.CausesValidation = false;
            this.prompts.SetItem(this.botonPale, "prompt2");
            this.botonPale.Location = new System.Drawing.Point(21, 194);
            this.botonPale.Name = "botonPale";
            this.botonPale.Size = new System.Drawing.Size(187, 38);
            this.botonPale.TabIndex = 4;
            this.botonPale.Text = "{0} es un palé";
            this.botonPale.Click += new System.EventHandler(this.botonPale_Click);
            // 
            // botonUbicacion
            // 
            this.botonUbicacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.botonUbicacion.CausesValidation = false;
            this.prompts.SetItem(this.botonUbicacion, "prompt1");
            this.botonUbicacion.Location = new System.Drawing.Point(21, 138);
            this.botonUbicacion.Name = "botonUbicacion";
            this.botonUbicacion.Size = new System.Drawing.Size(187, 38);
            this.botonUbicacion.TabIndex = 3;
            this.botonUbicacion.Text = "{0} es una ubicación";
            this.botonUbicacion.Click += new System.EventHandler(this.botonUbicacion_Click);
            // 
            // prompts
            // 
            this.prompts.Formato = "SGA_INV_CAJAS_UC";
            // 
            // FormularioSolicitarUbicacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.prompts.SetItem(this, "prompt90");
            this.Name = "FormularioSolicitarUbicacion";
            this.Text = "Ubicación o palé";
            this.marco1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label etiquetaMensaje;
        private Dalrazo.Windows.Forms.Boton botonPale;
        private Dalrazo.Windows.Forms.Boton botonUbicacion;
        private Dalrazo.Windows.Forms.Prompts prompts;

    }
}
