/*
 * Tests that drive the inventory module through its real forms: each test passes Terminal.Ejecutar
 * the forms it expects to appear, in order, and the action to take on each one. The expected
 * codes, articles and locations come from the data file that the module is started on. When an
 * action opens a modal form, such as a message box or a question, that action returns only after
 * the next listed step has closed the modal form. The entry form's fields are checked with
 * Pantalla and Bloqueado, and every test ends by closing the last form, because a form left open
 * fails the run.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Dalrazo.Sga.InventarioCajas.Tests.Terminal;

namespace Dalrazo.Sga.InventarioCajas.Tests
{
    /// <summary>
    /// The module's jobs, from the start to the counting form, through the stand-in host's data file.
    /// </summary>
    public class PruebasModulo
    {
        /// <summary>
        /// Compares all seven shown values in one assertion, in this fixed order. A null Text
        /// counts as "", so passing seven empty strings matches a cleared screen.
        /// </summary>
        private static void Pantalla(Form f, string articulo, string descripcion, string lote, string clasificacion, string cantidad, string tipoPale, string ubicacion)
        {
            Assert.Equal(new[] { articulo, descripcion, lote, clasificacion, cantidad, tipoPale, ubicacion },
                new[] { "textoCodigoArticulo", "etiquetaDescripcionArticulo", "textoLote", "etiquetaClasificacion", "textoCantidad", "etiquetaTipoPale", "textoUbicacion" }
                    .Select(c => Texto(f, c) ?? ""));
        }

        /// <summary>
        /// Passing true means the article code and lot boxes are disabled, which is how they are
        /// after a box has been read. Passing false means they are enabled again, as on a cleared
        /// screen.
        /// </summary>
        private static void Bloqueado(Form f, bool bloqueado)
        {
            Assert.Equal(!bloqueado, Buscar<Control>(f, "textoCodigoArticulo").Enabled);
            Assert.Equal(!bloqueado, Buscar<Control>(f, "textoLote").Enabled);
        }

        [Fact]
        public void ElegirUnUsuarioAbreElIngreso()
        {
            // The user list shows the two users from the data file, one per row, with the name in
            // column 0. Accepting it is what opens the entry form.
            Ejecutar(("FormularioUsuariosInventario", f =>
                {
                    DataGridView tabla = Buscar<DataGridView>(f, "dataGridView1");
                    Assert.Equal(new[] { "ANA", "LUIS" }, tabla.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                    Assert.Equal("Usuario", tabla.Columns[0].HeaderText);
                    Assert.Equal("Fecha", tabla.Columns[1].HeaderText);
                    Pulsar(f, "BotonAceptar");
                }),
                Ingreso(f =>
                {
                    Assert.Equal("Ingreso de Inventario", f.Text);
                    Assert.Equal("FAMILIA:", Texto(f, "etiquetaTipoClasificacion"));
                    Assert.Equal("Caja:", Texto(f, "etiquetaPale"));
                    // Focus starts on the box field, so the first scan or typed code lands there.
                    Assert.True(Buscar<Control>(f, "textoPale").Focused);
                    Cerrar(f);
                }));
        }

        [Fact]
        public void CerrarLaListaNoAbreNada()
        {
            // Cancel on the user list ends the module at once. If the entry form opened anyway,
            // Terminal would fail the test because no step is left for it.
            Ejecutar(("FormularioUsuariosInventario", Cerrar));
        }

        [Fact]
        public void LeerUnaCajaMuestraSusDatos()
        {
            Ejecutar(ElegirUsuario, Ingreso(f =>
            {
                Leer(f, "CAJA1");
                Pantalla(f, "ART1", "Tornillo M4", "L001", "FERRETERIA", "2", "EUR", "A0101");
                Bloqueado(f, true);
                Assert.False(Buscar<Control>(f, "textoUbicacion").Enabled);
                Cerrar(f);
            }));
        }

        [Fact]
        public void LeerUnaUbicacionMuestraSuCaja()
        {
            Ejecutar(ElegirUsuario, Ingreso(f =>
            {
                Leer(f, "A0102");
                // Reading a location fills the screen from the box stored at that location and
                // leaves the box field empty.
                Assert.Equal("", Texto(f, "textoPale"));
                Pantalla(f, "ART2", "Tuerca M4", "L002", "TUERCAS", "10", "AME", "A0102");
                Bloqueado(f, true);
                Cerrar(f);
            }));
        }

        [Fact]
        public void UnCodigoDeCajaYUbicacionSePregunta()
        {
            // X1 is both a box code and a location, so each read opens
            // FormularioSolicitarUbicacion. The three reads answer it with "location", then
            // "pallet", then close it.
            Ejecutar(ElegirUsuario,
                Ingreso(f => Leer(f, "X1")),
                ("FormularioSolicitarUbicacion", f =>
                {
                    Assert.Equal("X1 es un palé", Texto(f, "botonPale"));
                    Assert.Equal("X1 es una ubicación", Texto(f, "botonUbicacion"));
                    Pulsar(f, "botonUbicacion");
                }),
                Ingreso(f =>
                {
                    Assert.Equal("", Texto(f, "textoPale"));
                    Assert.Equal("X1", Texto(f, "textoUbicacion"));
                    Assert.True(Buscar<Control>(f, "textoUbicacion").Enabled);
                    // After the location answer, the location box holds X1 and is editable. This
                    // second read asks the same question again.
                    Leer(f, "X1");
                }),
                ("FormularioSolicitarUbicacion", f => Pulsar(f, "botonPale")),
                Ingreso(f =>
                {
                    Assert.Equal("X1", Texto(f, "textoPale"));
                    Assert.False(Buscar<Control>(f, "textoUbicacion").Enabled);
                    Pantalla(f, "ART1", "Tornillo M4", "L004", "FERRETERIA", "3", "EUR", "X1");
                    Leer(f, "X1");
                }),
                ("FormularioSolicitarUbicacion", Cerrar),
                Ingreso(f =>
                {
                    Assert.Equal("", Texto(f, "textoPale"));
                    Pantalla(f, "", "", "", "", "", "", "");
                    Bloqueado(f, false);
                    Cerrar(f);
                }));
        }

        [Fact]
        public void UnCodigoDesconocidoSoloAvisa()
        {
            Ejecutar(ElegirUsuario,
                Ingreso(f =>
                {
                    Leer(f, "CAJA1");
                    // The message box is modal, so this call returns only after the Mensaje step
                    // below has checked it and pressed OK. The screen still shows CAJA1's data
                    // afterwards.
                    Leer(f, "ZZZ");
                    Pantalla(f, "ART1", "Tornillo M4", "L001", "FERRETERIA", "2", "EUR", "A0101");
                    Cerrar(f);
                }),
                Mensaje("El código leído no es ni ubicación ni palé."));
        }

        [Fact]
        public void UnAsteriscoHabilitaLaUbicacion()
        {
            Ejecutar(ElegirUsuario, Ingreso(f =>
            {
                Leer(f, "CAJA1");
                // A "*" read in the box field enables the location box instead of looking up a
                // code.
                Leer(f, "*");
                Assert.True(Buscar<Control>(f, "textoUbicacion").Enabled);
                Cerrar(f);
            }));
        }

        [Fact]
        public void GuardarCambiaLaCajaYVaciaLaPantalla()
        {
            Ejecutar(ElegirUsuario, Ingreso(f =>
            {
                Leer(f, "CAJA1");
                // Sets the new location to A0104 and the quantity to 3. After Accept the screen
                // clears, and reading CAJA1 again shows 3 and A0104.
                Escribir(f, "textoNuevaUbicacion", "A0104");
                Escribir(f, "textoCantidad", "3");
                Pulsar(f, "botonAceptar");
                Assert.Equal("", Texto(f, "textoPale"));
                Pantalla(f, "", "", "", "", "", "", "");
                Assert.True(Buscar<Control>(f, "textoPale").Focused);
                Leer(f, "CAJA1");
                Pantalla(f, "ART1", "Tornillo M4", "L001", "FERRETERIA", "3", "EUR", "A0104");
                // A box with no warehouse yet is placed in the default one.
                Leer(f, "CAJA2");
                Escribir(f, "textoNuevaUbicacion", "A0103");
                Pulsar(f, "botonAceptar");
                Leer(f, "CAJA2");
                Pantalla(f, "ART2", "Tuerca M4", "L005", "TUERCAS", "6", "EUR", "A0103");
                Cerrar(f);
            }));
        }

        [Fact]
        public void UnaCantidadIlegibleSeGuardaComoNinguna()
        {
            Ejecutar(ElegirUsuario, Ingreso(f =>
            {
                Leer(f, "CAJA1");
                // "TRES" is not a number, so after saving, the reread shows an empty quantity
                // instead of the old 2.
                Escribir(f, "textoCantidad", "TRES");
                Pulsar(f, "botonAceptar");
                Leer(f, "CAJA1");
                Pantalla(f, "ART1", "Tornillo M4", "L001", "FERRETERIA", "", "EUR", "A0101");
                Cerrar(f);
            }));
        }

        [Fact]
        public void UnGuardadoRechazadoConservaLosCampos()
        {
            Ejecutar(ElegirUsuario,
                Ingreso(f =>
                {
                    Leer(f, "CAJA1");
                    // Z9 is not an existing location, so Accept shows the message and returns. The
                    // typed values stay on screen and focus moves to the new location box.
                    Escribir(f, "textoNuevaUbicacion", "Z9");
                    Escribir(f, "textoCantidad", "5");
                    Pulsar(f, "botonAceptar");
                    Assert.Equal("CAJA1", Texto(f, "textoPale"));
                    Assert.Equal("Z9", Texto(f, "textoNuevaUbicacion"));
                    Pantalla(f, "ART1", "Tornillo M4", "L001", "FERRETERIA", "5", "EUR", "A0101");
                    Assert.True(Buscar<Control>(f, "textoNuevaUbicacion").Focused);
                    // Rereading shows the stored quantity of 2 and location A0101, so the refused
                    // save changed nothing.
                    Leer(f, "CAJA1");
                    Pantalla(f, "ART1", "Tornillo M4", "L001", "FERRETERIA", "2", "EUR", "A0101");
                    Cerrar(f);
                }),
                Mensaje("La ubicación Z9 no existe."));
        }

        [Fact]
        public void DescartarVaciaLaPantalla()
        {
            Ejecutar(ElegirUsuario, Ingreso(f =>
            {
                Leer(f, "CAJA1");
                // Discard clears and unlocks the screen without saving, the same as after a
                // successful save.
                Pulsar(f, "botonDescartar");
                Assert.Equal("", Texto(f, "textoPale"));
                Pantalla(f, "", "", "", "", "", "", "");
                Bloqueado(f, false);
                Assert.True(Buscar<Control>(f, "textoPale").Focused);
                Cerrar(f);
            }));
        }

        [Fact]
        public void UnSsccEsCajaYUnCeroCeroDesconocidoSeReintenta()
        {
            Ejecutar(ElegirUsuario,
                Ingreso(f =>
                {
                    // The code is read as a box: the 18 digits after "(00)" lead to the same box
                    // that location A0102 shows.
                    Leer(f, "(00)123456789012345678");
                    Pantalla(f, "ART2", "Tuerca M4", "L002", "TUERCAS", "10", "AME", "A0102");
                    // A code that starts with "00" and is not all digits is still looked up as a
                    // box, here the one with lot L003.
                    Leer(f, "00ABC");
                    Pantalla(f, "ART2", "Tuerca M4", "L003", "TUERCAS", "5", "EUR", "A0103");
                    // For these 20 zeros, the message names the 18 zeros that follow the leading
                    // "00", which matches the "(00)" case above.
                    Leer(f, "00000000000000000000");
                    Cerrar(f);
                }),
                Mensaje("La caja 000000000000000000 no existe."));
        }
    }
}
