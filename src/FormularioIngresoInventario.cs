/*
 * Provides a handheld Windows Forms screen for entering inventory on boxes. A code read in the
 * SSCC box is classified as a box or a location, the matching stock data is loaded from the
 * database package and shown, and Guardar sends the edited values back through that package. The
 * constructor must run first: it loads the prompts, three parameters and the default warehouse.
 * textoPale_Validated then picks the code type and calls the private MostrarDatos, which queries
 * the data and hands it to the virtual overload. The almacen field links a lookup to the next
 * save, and LimpiarPantalla re-enables the article and lot boxes that a successful lookup locks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalrazo.Datos;
using Dalrazo.Datos.Entidades;
using Dalrazo.Rf;
using Dalrazo.Rf.Componentes;
using Dalrazo.Rf.Componentes.WinForms;
using Dalrazo.Windows.Forms;

namespace Dalrazo.Sga.InventarioCajas
{
	/// <summary>
	/// Formulario que permite editar la ubicación de las cajas en la bde. 
	/// Para tal se lee la caja o una nueva ubicación y la ubicación a editar para actualizar.
	/// Además se pueden establecer el resto de campos opcionales (artículo, lote, cantidad)
	/// </summary>
	[ParametrosNecesarios("GACAJA_GAALMNOM_DEF", "SGA_GACLATIP_INVEN", "SGA_GAUNITIP_VISUAL")]
	public class FormularioIngresoInventario : FormularioBase
	{
		/// <summary>
		/// Assigned once in the constructor from the parameters listed in the class attribute; only
		/// the visual-unit one is read with the extra "UNI1" argument.
		/// </summary>
		private string param_gacaja_gaalmnom_def;
		private string param_sga_gaclatip_inven;
		private string paramSGA_GAUNITIP_VISUAL;

		/// <summary>
		/// Holds the default warehouse after construction, is replaced by each lookup that returns
		/// no message (null when that lookup yields no warehouse code), and is read by
		/// BotonAceptar_Click.
		/// </summary>
		private Almacen almacen;

		private FocoInicial focoInicial;
		private CuadroTextoEANUC textoPale;
		private System.Windows.Forms.Label etiquetaPale;
		private System.Windows.Forms.Label label2;
		private CuadroTexto textoNuevaUbicacion;
		private System.Windows.Forms.Label label1;
		private CuadroTexto textoUbicacion;
		private System.Windows.Forms.Label label8;
		private EtiquetaTexto etiquetaTipoPale;
		private System.Windows.Forms.Label label7;
		private EtiquetaTexto etiquetaDescripcionArticulo;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label etiquetaTipoClasificacion;
		private EtiquetaTexto etiquetaClasificacion;
		private System.Windows.Forms.Label label6;
		private CuadroTexto textoCodigoArticulo;
		private CuadroTexto textoLote;
		protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		protected Dalrazo.Windows.Forms.Marco panel1;
		protected System.Windows.Forms.TableLayoutPanel tablaCantidad;
		protected CuadroTexto textoCantidad;
		protected Boton botonAceptar;
		protected Boton botonDescartar;
		private Prompts prompts;

		/// <summary>
		/// Obtiene el conector activo
		/// </summary>
		protected IConector Conector { get; private set; }

		/// <summary>
		/// Obtiene la empresa
		/// </summary>
		protected IEmpresa Empresa { get; private set; }

		/// <summary>
		/// Obtiene el usuario
		/// </summary>
		protected UsuarioInventario Usuario { get; private set;	}

		/// <summary>
		/// Variable requerida por el Diseñador.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Crea el formulario
		/// </summary>
		public FormularioIngresoInventario()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Crea el formulario
		/// </summary>
		/// <param name="nombre">Nombre del formulario</param>
		/// <param name="icono">Icono en la barra de tareas</param>
		/// <param name="conector">Base de datos</param>
		/// <param name="empresa">Grupo y empresa origen</param>
		/// <param name="usuario">Usuario</param>
		public FormularioIngresoInventario(string nombre, System.Drawing.Image icono, IConector conector, IEmpresa empresa, UsuarioInventario usuario)
			: base(nombre, icono)
		{
			InitializeComponent();
			Conector = conector;
			Empresa = empresa;
			Usuario = usuario;
			// The prompts component is created by InitializeComponent, so this call must come
			// after it.
			conector.Ejecutar(contexto => prompts.ActualizarPrompts(contexto));
			// The three parameters are read in one connector call and returned together as an
			// anonymous object.
			var parametros = conector.Ejecutar(contexto =>
				{
					return new
					{
						GACAJA_GAALMNOM_DEF = UtilidadesParametroDalrazo.ObtenerParametroDalrazo(contexto, "GACAJA_GAALMNOM_DEF", empresa).Valor,
						SGA_GACLATIP_INVEN = UtilidadesParametroDalrazo.ObtenerParametroDalrazo(contexto, "SGA_GACLATIP_INVEN", empresa).Valor,
						SGA_GAUNITIP_VISUAL = UtilidadesParametroDalrazo.ObtenerParametroDalrazo(contexto, "SGA_GAUNITIP_VISUAL", empresa, "UNI1").Valor
						};
					});
			this.param_gacaja_gaalmnom_def = parametros.GACAJA_GAALMNOM_DEF;
			this.param_sga_gaclatip_inven = parametros.SGA_GACLATIP_INVEN;
			this.paramSGA_GAUNITIP_VISUAL = parametros.SGA_GAUNITIP_VISUAL;

			// Depends on param_gacaja_gaalmnom_def being assigned just above; moving this earlier
			// would look up the warehouse with a null code.
			this.almacen = conector.Ejecutar(contexto =>
				{
					return UtilidadesAlmacen.ObtenerAlmacen(contexto, Empresa.Grupo, param_gacaja_gaalmnom_def);
				});

			this.etiquetaTipoClasificacion.Text = string.Format("{0}:", param_sga_gaclatip_inven);
			// The classification caption and value are shown only when the classification-type
			// parameter is non-empty; for a value such as "FAM" the caption reads "FAM:".
			this.etiquetaTipoClasificacion.Visible = this.etiquetaClasificacion.Visible = !string.IsNullOrEmpty(param_sga_gaclatip_inven);
			this.focoInicial = UtilidadesForms.EstablecerFoco(this, this.textoPale);
		}

		private void BotonAceptar_Click(object sender, EventArgs e)
		{
			// A literal "*" is sent as the box code unchanged; any other text is reduced to the
			// value of the GS1-128 identifier "00".
			var caja = (this.textoPale.Text == "*") ? "*" : (string)((TextBoxGS1_128)textoPale).ObtenerValorClave("00");
			var gaart_cod = this.textoCodigoArticulo.Text;
			var lote = this.textoLote.Text;
			// This is the warehouse from the last successful lookup, or the default one loaded in
			// the constructor; the default parameter when the lookup returned none.
			var gaalmnom_cod = (this.almacen != null) ? this.almacen.Codigo : param_gacaja_gaalmnom_def;
			var gaubic_cod = this.textoUbicacion.Text;
			var gaubic_des = this.textoNuevaUbicacion.Text;
			// Quantity stays null when the box is empty or does not parse as a decimal in the
			// current culture, e.g. "abc"; that null goes to the package rather than being
			// rejected here.
			decimal? cantidad = null;
			if (!string.IsNullOrEmpty(this.textoCantidad.Text))
			{
				decimal c;
				if (decimal.TryParse(this.textoCantidad.Text, out c))
					cantidad = c;
			}
			string mensajeInfo = null;

			// Unlike the lookup, the converter here is built for the typed article code with
			// TipoUnidadArticulo.SinConversion; the package fills mensajeInfo through the ref
			// argument.
			Conector.Ejecutar(contexto =>
			{
				var conversor = UtilidadesContexto.ObtenerConversor(contexto, Empresa.Grupo, gaart_cod, TipoUnidadArticulo.SinConversion, paramSGA_GAUNITIP_VISUAL);

				UtilidadesRf_sga_pkg.GACAJAINVEN_MODIF_DATOS_INVEN(contexto.Rf_sga_pkg, conversor, Usuario.Nombre, Usuario.Fecha,  Empresa.Grupo.Codigo, caja,   
					gaart_cod,   
					lote,   
					gaalmnom_cod,   
					gaubic_cod,  
					gaubic_des,   
					cantidad,   
					ref mensajeInfo); 
			});
			// A message from the package keeps all inputs so the user can correct the new
			// location; without one the whole screen is reset for the next read.
			if (!string.IsNullOrEmpty(mensajeInfo))
			{
				CuadroMensaje.Abrir(this, mensajeInfo);
				this.textoNuevaUbicacion.Focus();
			}
			else
			{
				this.textoPale.Clear();
				this.textoUbicacion.Clear();
				LimpiarPantalla();
				this.textoPale.Focus();
			}
		}

		/// <summary>
		/// Clears only the detail fields; callers clear textoPale and textoUbicacion themselves
		/// when a full reset is needed.
		/// </summary>
		protected virtual void LimpiarPantalla()
		{
			this.textoNuevaUbicacion.Clear();
			this.textoCodigoArticulo.Clear();
			this.textoLote.Clear();
			this.textoCantidad.Clear();
			this.etiquetaDescripcionArticulo.Text = null;
			this.etiquetaClasificacion.Text = null;
			this.etiquetaTipoPale.Text = null;
			HabilitarODeshabilitarCampos(true);
		}

		/// <summary>
		/// Only the article and lot boxes are toggled; the lookup disables them after filling them
		/// from the database.
		/// </summary>
		private void HabilitarODeshabilitarCampos(bool habilitar)
		{
			this.textoCodigoArticulo.Enabled = habilitar;
			this.textoLote.Enabled = habilitar;
		}

		/// <summary>
		/// The designer chains both location boxes towards the quantity; pointing their Siguiente
		/// at nuevoFoco keeps focus from moving into the disabled quantity box.
		/// </summary>
		protected void DeshabilitarCantidad(Control nuevoFoco)
		{
			this.textoCantidad.Enabled = false;
			this.textoUbicacion.Siguiente = nuevoFoco;
			this.textoNuevaUbicacion.Siguiente = nuevoFoco;
		}

		/// <summary>
		/// ToString uses the current culture, the same one TryParse uses on save, so a shown value
		/// such as 12.5 parses back to the same number.
		/// </summary>
		protected void MostrarCantidad(decimal? cantidad)
		{
			if (cantidad.HasValue)
				this.textoCantidad.Text = cantidad.Value.ToString();
			else
				this.textoCantidad.Clear();
		}
		protected string ObtenerCodigoArticulo()
		{
			return this.textoCodigoArticulo.Text;
		}

		/// <summary>
		/// Verifica los datos de entrada y muestra en el formulario los datos del palé y/o ubicación
		/// </summary>
		private void MostrarDatos()
		{
			// Here the box code always comes from identifier "00", with no "*" shortcut.
			var caja = (string)((TextBoxGS1_128)textoPale).ObtenerValorClave("00");
			var gaart_cod = this.textoCodigoArticulo.Text;
			var lote = this.textoLote.Text;
			var gaubic_cod = this.textoUbicacion.Text;

			// The warehouse starts as the default parameter and the description as empty; the
			// package overwrites every ref value, and the returned description is treated as an
			// error message.
			var datos = Conector.Ejecutar(contexto =>
			{
				var gaalmnom_cod = param_gacaja_gaalmnom_def;
				var gaubic_des = string.Empty;
				decimal? cantidad = null;
				string tipoPale = null;
				var conversor = UtilidadesContexto.ObtenerConversor(contexto, Empresa.Grupo, paramSGA_GAUNITIP_VISUAL);

				UtilidadesRf_sga_pkg.GACAJAINVEN_DAME_DATOS_INVEN(contexto.Rf_sga_pkg, conversor, Usuario.Nombre, Usuario.Fecha, Empresa.Grupo.Codigo, caja, ref gaart_cod, ref lote,   
					ref  gaalmnom_cod, ref gaubic_cod, ref gaubic_des,  ref  cantidad, ref tipoPale);

				Almacen almacen = null;
				Ubicacion ubicacion = null;
				Articulo articulo = null;
				string clasificacion = null;
				Lote l = null;
				// Each entity is built only from a non-empty returned code, so missing data
				// reaches the display overload as null and clears that field.
				if (!string.IsNullOrEmpty(gaalmnom_cod))
					almacen = UtilidadesAlmacen.ObtenerAlmacen(contexto, Empresa.Grupo, gaalmnom_cod);
				if (!string.IsNullOrEmpty(gaubic_cod))
					ubicacion = Ubicacion.Crear(gaubic_cod);
				if (!string.IsNullOrEmpty(gaart_cod))
				{
					articulo = UtilidadesArticulo.ObtenerArticulo(contexto, Empresa.Grupo, gaart_cod);
					// The classification is looked up with the classification-type parameter read
					// in the constructor.
					clasificacion = contexto.Global.GAARTCLASI_GACLASIF(Empresa.Grupo.Codigo, gaart_cod, param_sga_gaclatip_inven);
				}
				if (!string.IsNullOrEmpty(lote))
					l = Lote.Crear(lote);
				return new
				{
					Almacen = almacen,
					Ubicacion = ubicacion,
					Articulo = articulo,
					Lote = l,
					Clasificacion = clasificacion,
					Cantidad = cantidad,
					Gvpalletip_cod = tipoPale,
					Mensaje = gaubic_des
					};
			});

			// On a message nothing on screen changes, including almacen; otherwise the warehouse
			// is kept for the save, where a null falls back to the default parameter.
			if (!string.IsNullOrEmpty(datos.Mensaje))
			{
				CuadroMensaje.Abrir(this, datos.Mensaje);
			}
			else
			{
				this.almacen = datos.Almacen;
				MostrarDatos(datos.Almacen, datos.Ubicacion, datos.Articulo, datos.Lote, datos.Clasificacion, datos.Cantidad, datos.Gvpalletip_cod);
				HabilitarODeshabilitarCampos(false);
			}
		}

		/// <summary>
		/// Subclasses can override this to change how data is shown; each null argument clears its
		/// field.
		/// </summary>
		protected virtual void MostrarDatos(Almacen almacen, Ubicacion ubicacion, Articulo articulo, Lote lote, string clasificacion, decimal? cantidad, string tipoPale)
		{
			if (ubicacion != null)
				this.textoUbicacion.Text = ubicacion.Codigo;
			else
				this.textoUbicacion.Clear();
			if (articulo != null)
			{
				this.textoCodigoArticulo.Text = articulo.Codigo;
				this.etiquetaDescripcionArticulo.Text = articulo.Descripcion;
			}
			else
			{
				this.textoCodigoArticulo.Clear();
				this.etiquetaDescripcionArticulo.Text = null;
			}
			this.etiquetaClasificacion.Text = clasificacion;
			if (lote != null)
				this.textoLote.Text = lote.Codigo;
			else
				this.textoLote.Text = null;
			MostrarCantidad(cantidad);
			this.etiquetaTipoPale.Text = tipoPale;
		}

		/// <summary>
		/// Runs after the user leaves the SSCC box; an empty code or the asterisk code only
		/// re-enables the location box, with no lookup.
		/// </summary>
		private void textoPale_Validated(object sender, EventArgs e)
		{
			string cadena = this.textoPale.Text;
			if (string.IsNullOrEmpty(cadena) || cadena == Ubicacion.Asterisco.Codigo)
			{
				this.textoUbicacion.Enabled = true;
			}
			else
			{
				string tipo;

				//Primero identificar si el dato es un palé
				if (((TextBoxGS1_128)textoPale).TieneIdentificador("00"))
				{
					tipo = "CAJA";
					cadena = (string)((TextBoxGS1_128)textoPale).ObtenerValorClave("00");
				}
				else
				{
					// Without identifier "00" the package classifies the raw text against the
					// group and default warehouse.
					tipo = Conector.Ejecutar(contexto =>
						{
							return contexto.Rf_sga_pkg.IDENTIFICA_TIPO_DATO(
								Empresa.Grupo.Codigo,
								param_gacaja_gaalmnom_def,
								cadena
								);
						});
					// Retried only when the first attempt returns no type, e.g. "00123" is asked
					// again as "123".
					if (string.IsNullOrEmpty(tipo) && cadena.StartsWith("00"))
					{
						//Para aceptar que nos pasen el dato con el identificador 00 adelante
						cadena = cadena.Remove(0, 2);
						tipo = Conector.Ejecutar(contexto =>
						{
							return contexto.Rf_sga_pkg.IDENTIFICA_TIPO_DATO(
								Empresa.Grupo.Codigo,
								param_gacaja_gaalmnom_def,
								cadena
								);
						});
					}
					// If the dialog is not confirmed, tipo stays "CAJA_UBIC" and reaches the last
					// branch below, which clears the read.
					if (tipo == "CAJA_UBIC")
					{
						bool esUbicacion;
						if (FormularioSolicitarUbicacion.Abrir(Conector, this.Icono, cadena, out esUbicacion) == DialogResult.OK)
							tipo = (esUbicacion)?"UBIC":"CAJA";
					}
					if (string.IsNullOrEmpty(tipo))
					{
						CuadroMensaje.Abrir(this, "El código leído no es ni ubicación ni palé.");
						return;
					}
				}
				// A location moves into the location box and the SSCC box is emptied before the
				// lookup; a box locks the location box; any other non-empty type discards the
				// read.
				if (tipo == "UBIC")
				{
					this.textoPale.Text = null;
					this.textoUbicacion.Text = cadena;
					LimpiarPantalla();
					MostrarDatos();
				}
				else if (tipo == "CAJA")
				{
					this.textoUbicacion.Enabled = false;
					this.textoUbicacion.Clear();
					LimpiarPantalla();
					MostrarDatos();
				}
				else
				{
					this.textoPale.Text = null;
					this.textoUbicacion.Clear();
					LimpiarPantalla();
				}
			}
		}

		/// <summary>
		/// Resets text and re-enables article and lot, but leaves textoUbicacion's Enabled state as
		/// the last validation set it.
		/// </summary>
		private void botonDescartar_Click(object sender, EventArgs e)
		{
			LimpiarPantalla();
			this.textoPale.Clear();
			this.textoUbicacion.Clear();
			this.textoPale.Focus();
		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		/// <param name="disposing">true si los recursos gestionados se deben eliminar; false en caso contrario.</param>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only on an explicit dispose, before the base class
			// releases its own resources.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Código generado por el Diseñador de Windows Forms

		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.botonAceptar = new Dalrazo.Windows.Forms.Boton();
			this.textoPale = new Dalrazo.Rf.Componentes.CuadroTextoEANUC(this.components);
			this.textoUbicacion = new Dalrazo.Windows.Forms.CuadroTexto();
			this.tablaCantidad = new System.Windows.Forms.TableLayoutPanel();
			this.textoCantidad = new Dalrazo.Windows.Forms.CuadroTexto();
			this.etiquetaPale = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.textoNuevaUbicacion = new Dalrazo.Windows.Forms.CuadroTexto();
			this.panel1 = new Dalrazo.Windows.Forms.Marco();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.label8 = new System.Windows.Forms.Label();
			this.etiquetaTipoPale = new Dalrazo.Windows.Forms.EtiquetaTexto();
			this.label7 = new System.Windows.Forms.Label();
			this.etiquetaDescripcionArticulo = new Dalrazo.Windows.Forms.EtiquetaTexto();
			this.label4 = new System.Windows.Forms.Label();
			this.etiquetaTipoClasificacion = new System.Windows.Forms.Label();
			this.etiquetaClasificacion = new Dalrazo.Windows.Forms.EtiquetaTexto();
			this.label6 = new System.Windows.Forms.Label();
			this.textoCodigoArticulo = new Dalrazo.Windows.Forms.CuadroTexto();
			this.textoLote = new Dalrazo.Windows.Forms.CuadroTexto();
			this.botonDescartar = new Dalrazo.Windows.Forms.Boton();
			this.prompts = new Dalrazo.Windows.Forms.Prompts();
			this.marco1.SuspendLayout();
			this.tablaCantidad.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// marco1
			// 
			this.marco1.Controls.Add(this.panel1);
			this.marco1.Controls.Add(this.label2);
			this.marco1.Controls.Add(this.textoNuevaUbicacion);
			this.marco1.Controls.Add(this.label1);
			this.marco1.Controls.Add(this.textoUbicacion);
			this.marco1.Controls.Add(this.etiquetaPale);
			this.marco1.Controls.Add(this.textoPale);
			this.marco1.Text = "Ingreso de Inventario";
			this.marco1.Controls.SetChildIndex(this.textoPale, 0);
			this.marco1.Controls.SetChildIndex(this.etiquetaPale, 0);
			this.marco1.Controls.SetChildIndex(this.textoUbicacion, 0);
			this.marco1.Controls.SetChildIndex(this.label1, 0);
			this.marco1.Controls.SetChildIndex(this.textoNuevaUbicacion, 0);
			this.marco1.Controls.SetChildIndex(this.label2, 0);
			this.marco1.Controls.SetChildIndex(this.panel1, 0);
			// 
			// botonAceptar
			// 
			this.botonAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.prompts.SetItem(this.botonAceptar, "boton1");
			this.botonAceptar.Location = new System.Drawing.Point(68, 293);
			this.botonAceptar.Name = "botonAceptar";
			this.botonAceptar.Size = new System.Drawing.Size(75, 23);
			this.botonAceptar.TabIndex = 9;
			this.botonAceptar.Text = "Guardar";
			this.botonAceptar.Click += new System.EventHandler(this.BotonAceptar_Click);
			// 
			// textoPale
			// 
			this.textoPale.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textoPale.Location = new System.Drawing.Point(47, 22);
			this.textoPale.Name = "textoPale";
			this.textoPale.Siguiente = this.textoUbicacion;
			this.textoPale.Size = new System.Drawing.Size(143, 20);
			this.textoPale.TabIndex = 10;
			this.textoPale.Validated += new System.EventHandler(this.textoPale_Validated);
			// 
			// textoUbicacion
			// 
			this.textoUbicacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textoUbicacion.Location = new System.Drawing.Point(101, 44);
			this.textoUbicacion.Name = "textoUbicacion";
			this.textoUbicacion.Siguiente = this.tablaCantidad;
			this.textoUbicacion.Size = new System.Drawing.Size(89, 20);
			this.textoUbicacion.TabIndex = 12;
			// 
			// tablaCantidad
			// 
			this.tablaCantidad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tablaCantidad.AutoSize = true;
			this.tablaCantidad.ColumnCount = 2;
			this.tablaCantidad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tablaCantidad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tablaCantidad.Controls.Add(this.textoCantidad, 0, 0);
			this.tablaCantidad.Location = new System.Drawing.Point(60, 104);
			this.tablaCantidad.Margin = new System.Windows.Forms.Padding(0);
			this.tablaCantidad.Name = "tablaCantidad";
			this.tablaCantidad.RowCount = 1;
			this.tablaCantidad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tablaCantidad.Size = new System.Drawing.Size(148, 22);
			this.tablaCantidad.TabIndex = 10;
			// 
			// textoCantidad
			// 
			this.textoCantidad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.textoCantidad.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textoCantidad.Location = new System.Drawing.Point(0, 1);
			this.textoCantidad.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
			this.textoCantidad.Name = "textoCantidad";
			this.textoCantidad.Siguiente = this.botonAceptar;
			this.textoCantidad.Size = new System.Drawing.Size(45, 20);
			this.textoCantidad.TabIndex = 33;
			// 
			// etiquetaPale
			// 
			this.etiquetaPale.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
			this.etiquetaPale.AutoSize = true;
			this.prompts.SetItem(this.etiquetaPale, "prompt1");
			this.etiquetaPale.Location = new System.Drawing.Point(3, 25);
			this.etiquetaPale.Name = "etiquetaPale";
			this.etiquetaPale.Size = new System.Drawing.Size(38, 13);
			this.etiquetaPale.TabIndex = 11;
			this.etiquetaPale.Text = "SSCC:";
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
			this.label1.AutoSize = true;
			this.prompts.SetItem(this.label1, "prompt2");
			this.label1.Location = new System.Drawing.Point(3, 47);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(58, 13);
			this.label1.TabIndex = 13;
			this.label1.Text = "Ubicación:";
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
			this.label2.AutoSize = true;
			this.prompts.SetItem(this.label2, "prompt3");
			this.label2.Location = new System.Drawing.Point(3, 69);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(91, 13);
			this.label2.TabIndex = 15;
			this.label2.Text = "Nueva ubicación:";
			// 
			// textoNuevaUbicacion
			// 
			this.textoNuevaUbicacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textoNuevaUbicacion.Location = new System.Drawing.Point(101, 66);
			this.textoNuevaUbicacion.Name = "textoNuevaUbicacion";
			this.textoNuevaUbicacion.Siguiente = this.textoCantidad;
			this.textoNuevaUbicacion.Size = new System.Drawing.Size(89, 20);
			this.textoNuevaUbicacion.TabIndex = 14;
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.CausesValidation = false;
			this.panel1.Controls.Add(this.tableLayoutPanel1);
			this.panel1.Location = new System.Drawing.Point(8, 94);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(215, 183);
			this.panel1.TabIndex = 18;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.tablaCantidad, 1, 6);
			this.tableLayoutPanel1.Controls.Add(this.label8, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.etiquetaTipoPale, 1, 8);
			this.tableLayoutPanel1.Controls.Add(this.label7, 0, 8);
			this.tableLayoutPanel1.Controls.Add(this.etiquetaDescripcionArticulo, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.label4, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.etiquetaTipoClasificacion, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.etiquetaClasificacion, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.label6, 0, 6);
			this.tableLayoutPanel1.Controls.Add(this.textoCodigoArticulo, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.textoLote, 1, 2);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 10;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(208, 178);
			this.tableLayoutPanel1.TabIndex = 34;
			// 
			// label8
			// 
			this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
			this.label8.AutoSize = true;
			this.prompts.SetItem(this.label8, "prompt4");
			this.label8.Location = new System.Drawing.Point(10, 4);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(47, 13);
			this.label8.TabIndex = 22;
			this.label8.Text = "Artículo:";
			// 
			// etiquetaTipoPale
			// 
			this.etiquetaTipoPale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.etiquetaTipoPale.AutoEllipsis = true;
			this.etiquetaTipoPale.Location = new System.Drawing.Point(60, 135);
			this.etiquetaTipoPale.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
			this.etiquetaTipoPale.Name = "etiquetaTipoPale";
			this.etiquetaTipoPale.Size = new System.Drawing.Size(42, 20);
			this.etiquetaTipoPale.TabIndex = 32;
			this.etiquetaTipoPale.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label7
			// 
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
			this.label7.AutoSize = true;
			this.prompts.SetItem(this.label7, "prompt7");
			this.label7.Location = new System.Drawing.Point(3, 138);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(54, 13);
			this.label7.TabIndex = 30;
			this.label7.Text = "Tipo palé:";
			// 
			// etiquetaDescripcionArticulo
			// 
			this.etiquetaDescripcionArticulo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
			this.etiquetaDescripcionArticulo.AutoEllipsis = true;
			this.etiquetaDescripcionArticulo.Location = new System.Drawing.Point(60, 23);
			this.etiquetaDescripcionArticulo.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
			this.etiquetaDescripcionArticulo.Name = "etiquetaDescripcionArticulo";
			this.etiquetaDescripcionArticulo.Size = new System.Drawing.Size(148, 20);
			this.etiquetaDescripcionArticulo.TabIndex = 24;
			this.etiquetaDescripcionArticulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
			this.label4.AutoSize = true;
			this.prompts.SetItem(this.label4, "prompt5");
			this.label4.Location = new System.Drawing.Point(26, 48);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(31, 13);
			this.label4.TabIndex = 26;
			this.label4.Text = "Lote:";
			// 
			// etiquetaTipoClasificacion
			// 
			this.etiquetaTipoClasificacion.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
			this.etiquetaTipoClasificacion.AutoSize = true;
			this.etiquetaTipoClasificacion.Location = new System.Drawing.Point(16, 78);
			this.etiquetaTipoClasificacion.Name = "etiquetaTipoClasificacion";
			this.etiquetaTipoClasificacion.Size = new System.Drawing.Size(41, 13);
			this.etiquetaTipoClasificacion.TabIndex = 28;
			this.etiquetaTipoClasificacion.Text = "(Clasif:)";
			// 
			// etiquetaClasificacion
			// 
			this.etiquetaClasificacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.etiquetaClasificacion.AutoEllipsis = true;
			this.etiquetaClasificacion.Location = new System.Drawing.Point(60, 75);
			this.etiquetaClasificacion.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
			this.etiquetaClasificacion.Name = "etiquetaClasificacion";
			this.etiquetaClasificacion.Size = new System.Drawing.Size(119, 20);
			this.etiquetaClasificacion.TabIndex = 29;
			this.etiquetaClasificacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
			this.label6.AutoSize = true;
			this.prompts.SetItem(this.label6, "prompt6");
			this.label6.Location = new System.Drawing.Point(5, 108);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(52, 13);
			this.label6.TabIndex = 30;
			this.label6.Text = "Cantidad:";
			// 
			// textoCodigoArticulo
			// 
			this.textoCodigoArticulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.textoCodigoArticulo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textoCodigoArticulo.Location = new System.Drawing.Point(60, 1);
			this.textoCodigoArticulo.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
			this.textoCodigoArticulo.Name = "textoCodigoArticulo";
			this.textoCodigoArticulo.Siguiente = null;
			this.textoCodigoArticulo.Size = new System.Drawing.Size(119, 20);
			this.textoCodigoArticulo.TabIndex = 34;
			// 
			// textoLote
			// 
			this.textoLote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.textoLote.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textoLote.Location = new System.Drawing.Point(60, 45);
			this.textoLote.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
			this.textoLote.Name = "textoLote";
			this.textoLote.Siguiente = null;
			this.textoLote.Size = new System.Drawing.Size(119, 20);
			this.textoLote.TabIndex = 35;
			// 
			// botonDescartar
			// 
			this.botonDescartar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.prompts.SetItem(this.botonDescartar, "boton2");
			this.botonDescartar.Location = new System.Drawing.Point(149, 293);
			this.botonDescartar.Name = "botonDescartar";
			this.botonDescartar.Size = new System.Drawing.Size(75, 23);
			this.botonDescartar.TabIndex = 10;
			this.botonDescartar.Text = "Descartar";
			this.botonDescartar.Click += new System.EventHandler(this.botonDescartar_Click);
			// 
			// prompts
			// 
			this.prompts.Formato = "SGA_INV_CAJAS";
			// 
			// FormularioIngresoInventario
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(240, 320);
			this.Controls.Add(this.botonDescartar);
			this.Controls.Add(this.botonAceptar);
			this.prompts.SetItem(this, "prompt90");
			this.Name = "FormularioIngresoInventario";
			this.Text = "Ingreso de Inventario";
			this.Controls.SetChildIndex(this.botonAceptar, 0);
			this.Controls.SetChildIndex(this.marco1, 0);
			this.Controls.SetChildIndex(this.botonDescartar, 0);
			this.marco1.ResumeLayout(false);
			this.marco1.PerformLayout();
			this.tablaCantidad.ResumeLayout(false);
			this.tablaCantidad.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
