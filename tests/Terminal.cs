using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dalrazo.Datos;
using Dalrazo.Datos.Entidades;

namespace Dalrazo.Sga.InventarioCajas.Tests
{
    /// <summary>
    /// Starts the module as the example does, on the shipped data file, and plays each step on the form
    /// it names once that form is the topmost one; a step that opens a modal form returns when a later
    /// step has closed it. A form still open when the steps are done fails the test.
    /// </summary>
    internal static class Terminal
    {
        public static void Ejecutar(params (string formulario, Action<Form> accion)[] pasos)
        {
            int siguiente = 0, esperas = 0;
            Form anterior = null;
            Exception error = null;
            Timer timer = null;
            void Tick(object s, EventArgs e)
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                bool listo = form != null && form == anterior;
                anterior = form;
                if (!listo)
                    return;
                if (error == null && siguiente == pasos.Length)
                    error = new Exception(form.GetType().Name + " quedó abierto");
                else if (error == null && form.GetType().Name != pasos[siguiente].formulario && ++esperas > 200)
                    error = new TimeoutException("Se esperaba " + pasos[siguiente].formulario + " y está abierto " + form.GetType().Name);
                if (error != null)
                {
                    form.DialogResult = DialogResult.Cancel;
                    return;
                }
                if (form.GetType().Name != pasos[siguiente].formulario)
                    return;
                esperas = 0;
                anterior = null;
                // Mono raises no Tick of a timer while its Tick runs: a new timer drives the forms
                // that this step opens.
                timer.Dispose();
                timer = new Timer { Interval = 50 };
                timer.Tick += Tick;
                timer.Start();
                try
                {
                    pasos[siguiente++].accion(form);
                }
                catch (Exception ex)
                {
                    error = error ?? ex;
                }
            }
            timer = new Timer { Interval = 50 };
            timer.Tick += Tick;
            timer.Start();
            new ModuloInventarioCajas().Ejecutar(new ConectorArchivo("datos.txt"), "Inventario de cajas", null, new Empresa("01"), null);
            timer.Dispose();
            if (error != null)
                throw new Exception("Falló en el paso " + siguiente, error);
            if (siguiente < pasos.Length)
                throw new Exception("No se llegó al paso " + (siguiente + 1) + ": " + pasos[siguiente].formulario);
        }

        public static T Buscar<T>(Form form, string nombre) where T : Control
        {
            return (T)form.Controls.Find(nombre, true).Single();
        }

        public static string Texto(Form form, string nombre)
        {
            return Buscar<Control>(form, nombre).Text;
        }

        public static void Pulsar(Form form, string boton)
        {
            Buscar<Button>(form, boton).PerformClick();
        }

        public static void Escribir(Form form, string campo, string texto)
        {
            Buscar<TextBox>(form, campo).Text = texto;
        }

        /// <summary>
        /// A code typed or scanned into the SSCC field, then Enter.
        /// </summary>
        public static void Leer(Form form, string codigo)
        {
            TextBox pale = Buscar<TextBox>(form, "textoPale");
            pale.Focus();
            pale.Text = codigo;
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pale, new object[] { new KeyEventArgs(Keys.Enter) });
        }

        public static void Cerrar(Form form)
        {
            form.DialogResult = DialogResult.Cancel;
        }

        public static readonly (string, Action<Form>) ElegirUsuario = ("FormularioUsuariosInventario", f => Pulsar(f, "BotonAceptar"));

        public static (string, Action<Form>) Ingreso(Action<Form> accion)
        {
            return ("FormularioIngresoInventario", accion);
        }

        /// <summary>
        /// The message box, which must show that text; OK closes it.
        /// </summary>
        public static (string, Action<Form>) Mensaje(string texto)
        {
            return ("CuadroMensaje", f =>
            {
                Xunit.Assert.Equal(texto, Texto(f, "etiquetaMensaje"));
                Pulsar(f, "botonAceptar");
            });
        }
    }
}
