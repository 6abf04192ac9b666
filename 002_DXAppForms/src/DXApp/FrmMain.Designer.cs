using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DXApp.Interfaces;
using Repositorio = Negocio.Clases.RepositorioParametros;

namespace DXApp
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public DevExpress.XtraEditors.SimpleButton CrearBotonModulo(string nombreModulo)
        {
            var boton = new DevExpress.XtraEditors.SimpleButton
            {
                Width = 130,
                Height = 40,
                Location = new System.Drawing.Point(0, 0),
                Tag = nombreModulo,
                ForeColor = System.Drawing.Color.White,
                Name = "BotonModulo",
                ToolTip = ObtenerTituloModulo(nombreModulo),
                Text = ObtenerTituloModulo(nombreModulo),
                ImageOptions =
                {
                    SvgImage = ObtenerIconoModulo(nombreModulo),
                    SvgImageSize = new System.Drawing.Size(20, 20),
                    ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter
                },
                LookAndFeel =
                {
                    Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat,
                    UseDefaultLookAndFeel = false
                },
                Appearance =
                {
                    BackColor = System.Drawing.Color.FromArgb(108, 130, 138),
                    BorderColor = System.Drawing.Color.DarkGray,
                    Options =
                    {
                        UseBackColor = true,
                        UseBorderColor = true
                    }
                },
                AppearanceHovered =
                {
                    // Establecemos el color con transparencia (parámetros alpha, R, G, B)
                    BackColor = System.Drawing.Color.FromArgb(118, 134, 152, 172)
                },
                Font = new System.Drawing.Font("Roboto", 8F, System.Drawing.FontStyle.Regular)
            };
            boton.Click += (s, e) => AbrirModulo(nombreModulo);

            return boton;
        }

        public DevExpress.XtraEditors.SimpleButton CrearBotonCerrar(System.Windows.Forms.Panel contenedor, string nombreModulo)
        {
            var boton = new DevExpress.XtraEditors.SimpleButton
            {
                Width = 12,
                Height = 12,
                Location = new System.Drawing.Point(118, 2),
                ToolTip = "Quitar de la Barra de Tareas",
                Tag = contenedor,
                ImageOptions =
                {
                    SvgImage = svgImageCollection1["del"], // Asignar imagen SVG
                    SvgImageSize = new System.Drawing.Size(6, 6),
                    ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter
                },
                LookAndFeel =
                {
                    Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat,
                    UseDefaultLookAndFeel = false
                },
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
                Appearance =
                {
                    BackColor = System.Drawing.Color.FromArgb(108, 130, 138),
                    ForeColor = System.Drawing.Color.FromArgb(150, 150, 150),
                    Options =
                    {
                        UseBackColor = true,
                        UseForeColor = true
                    }
                },
                AppearanceHovered =
                {
                    // Establecemos el color con transparencia (parámetros alpha, R, G, B)
                    BackColor = System.Drawing.Color.FromArgb(118, 134, 152, 172),
                    ForeColor = System.Drawing.Color.White
                },
                Text = string.Empty
            };

            boton.Click += (s, e) =>
            {
                // Remover el panel del contenedor de la barra inferior
                panelDockInferior.Controls.Remove((Control)((SimpleButton)s).Tag);
                GuardarAnclados();

                // Ocultar la barra si no quedan paneles
                ActualizarVisibilidadDock();

                // Mostrar el botón "Pin" en el ribbon
                MostrarBotonPin(nombreModulo);
            };

            return boton;
        }

        

        public DevExpress.Utils.Svg.SvgImage ObtenerIconoModulo(string nombreModulo)
        {
            Dictionary<string, string> iconos = new Dictionary<string, string>
            {
                { "FrmGestionAnimales", "CRIAR-iconos_animal" },
                { "FrmGestionToros", "CRIAR-iconos_toro" },
                { "FrmGestionPoblaciones", "CRIAR-iconos_poblacion" },
                { "FrmGestionEstablecimientos", "CRIAR-iconos_esablecimiento" },
                { "FrmElegirEstablecimiento", "cambiarestablecimiento" },
                { "FrmGestionPropietarios", "propietario" },
                { "FrmGestionPropietariosExterno", "propietarioexterno" },
                { "FrmGestionResponsables", "responsable" },
                { "FrmGestionUsuarios", "usuario" },
                { "FrmGestionCargas", "CRIAR-iconos_carga" },
                { "FrmListadoPesadas", "CRIAR-icono_Pesada" },
                { "FrmListadoServiciosEnUnPeriodo", "CRIAR-icono_Servicio" },
                { "FrmListadoPartosEnUnPeriodo", "CRIAR-icono_Parto" },
                { "ListadoPartosProyectado", "partoproyectado" },
                { "FrmGestionAcciones", "accion" },
                { "FrmGestionDiagnosticos", "diagnostico" },
                { "FrmGestionLotes", "lote" },
                { "FrmGestionMedicamentos", "medicamento" },
                { "FrmGestionMotivosDescarte", "motivodescarte" },
                { "FrmGestionRechazos", "CRIAR-icono_cut" },
                { "FrmGrupoMovil", "grupomovil" },
                { "FrmParametrizarMovil", "parametrizarmovil" },
                { "FrmIDBase", "idbase" },
                { "FrmEnviarMovil", "enviarmovil" },
                { "FrmLeeCargaMovil", "recibirmovil" },
                { "FrmAltaAnimalesNEW", "CRIAR-iconos_animales" },
                { "FrmCargaEventoAbortoNEW", "CRIAR_Abortos" },
                { "FrmCargaEventoCambioEstablecimientoNEW", "CRIAR-_cambio-estab" },
                { "FrmCargaEventoCambioLoteNEW", "CRIAR-_cambio-lote" },
                { "FrmCargaEventoCambioRPNEW", "CRIAR-_cambio-carav" },
                { "FrmCargaEventoCastracionNEW", "CRIAR-_Castracion" },
                { "FrmCargaIdentificadores", "CRIAR-_accion seguir" },
                { "FrmCargaEventoClinicaNEW", "CRIAR-_Clinica" },
                { "FrmCargaEventoPesadaNEW", "CRIAR-icono_Pesada" },
                { "FrmCargaEventoDescarteNEW", "CRIAR-_Descarte" },
                { "FrmCargaEventoDesteteNEW", "CRIAR-_Destete" },
                { "FrmCargaEventoDesparacitadoNEW", "CRIAR-_Desparacit" },
                { "FrmCargaEventoPodalNEW", "CRIAR-_Pat-podal" },
                { "FrmCargaEventoProfilaxisNEW", "CRIAR-_Profilaxis" },
                { "FrmCargaEventoSuplementoNEW", "CRIAR-_Suplementos" },
                { "FrmCargaEventoUbreNEW", "CRIAR-_Pat-ubre" },
                { "FrmCargaEventoServiciosNEW", "CRIAR-icono_Servicio" },
                { "FrmCargaEventoTactoNEW", "CRIAR-_Tacto"},
                { "FrmCargaEventoPartoNEW", "CRIAR-icono_Parto" }
            };

            return iconos.TryGetValue(nombreModulo, out var iconoKey) ? svgImageCollection1[iconoKey] : null;
        }

        public void MostrarBotonPin(string nombreModulo)
        {

            Dictionary<string, string> modulos = new Dictionary<string, string>
            {
                { "FrmGestionAnimales", "ANCLARANIMALES" },
                { "FrmGestionToros", "ANCLARTOROS" },
                { "FrmGestionPoblaciones", "ANCLARPOBLACIONES" },
                { "FrmGestionEstablecimientos", "ANCLARESTABLECIMIENTO" },
                { "FrmElegirEstablecimiento", "ANCLARCAMBIARESTABLECIMIENTO" },
                { "FrmGestionPropietarios", "ANCLARPROPIETARIOS" },
                { "FrmGestionPropietariosExterno", "ANCLARPROPIETARIOSEXTERNO" },
                { "FrmGestionResponsables", "ANCLARRESPONSABLES" },
                { "FrmGestionUsuarios", "ANCLARUSUARIOS" },
                { "FrmGestionCargas", "ANCLARCARGAS" },
                { "FrmListadoPesadas", "ANCLARREPORTEPESADAS" },
                { "FrmListadoServiciosEnUnPeriodo", "ANCLARREPORTESERVICIOS" },
                { "FrmListadoPartosEnUnPeriodo", "ANCLARREPORTEPARTOS" },
                { "ListadoPartosProyectado", "ANCLARPARTOPROYECTADO" },
                { "FrmGestionAcciones", "ANCLARACCIONES" },
                { "FrmGestionDiagnosticos", "ANCLARDIAGNOSTICOS" },
                { "FrmGestionLotes", "ANCLARLOTES" },
                { "FrmGestionMedicamentos", "ANCLARMEDICAMENTOS" },
                { "FrmGestionMotivosDescarte", "ANCLARMOTIVOSDESCARTE" },
                { "FrmGestionRechazos", "ANCLARCUT" },
                { "FrmGrupoMovil", "ANCLARGRUPOSMOVIL" },
                { "FrmParametrizarMovil", "ANCLARPARAMETRIZARMOVIL" },
                { "FrmIDBase", "ANCLARIDBASE" },
                { "FrmEnviarMovil", "ANCLARENVIARMOVIL" },
                { "FrmLeeCargaMovil", "ANCLARRECIBIRMOVIL" },
            };

            if (!modulos.TryGetValue(nombreModulo, out var tagABuscar))
                return;

            foreach (var elem in GetAllAccordionElements(accordionControl1.Elements))
                if (elem.ContextButtons.FirstOrDefault(b => b.Tag?.ToString() == tagABuscar) is ContextItem item)
                {
                    item.Visibility = ContextItemVisibility.Visible;
                    break;
                }
        }
        private IEnumerable<DevExpress.XtraBars.Navigation.AccordionControlElement> GetAllAccordionElements(IEnumerable<DevExpress.XtraBars.Navigation.AccordionControlElement> elementos)
        {
            foreach (var elem in elementos)
            {
                yield return elem;
                foreach (var subelem in GetAllAccordionElements(elem.Elements))
                {
                    yield return subelem;
                }
            }
        }

        private void cboCriterioBusquedaAnimal_EditValueChanged(object sender, EventArgs e)
        {
            CargarListaAnimales();
        }
        private void accordionControlElement12_Click(object sender, EventArgs e)
        {

        }

        private void bbiListadoEventos_Click(object sender, EventArgs e)
        {
            if (Repositorio.EstablecimientoActual != null)
                ConsultarListadoEventos();
            else
                CambiarEstablecimiento();
        }

        private void CambiarBase()
        {
            FrmElegirBase frm = new FrmElegirBase();

            frm.ShowDialog();

            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            this.Enabled = false;

            string baseAUtilizar = null;
            if (FrmElegirBase.SelectedDatabase != null && FrmElegirBase.SelectedDatabase != "")
                baseAUtilizar = FrmElegirBase.SelectedDatabase;
            else
                baseAUtilizar = FrmElegirBase.NewDatabaseName;

            bool crearBase = FrmElegirBase.CrearBase;
            string error = null;

            if (string.IsNullOrEmpty(baseAUtilizar))
            {
                Cursor.Current = Cursors.Default;
                this.Enabled = true;
                return;
            }

            Repositorio.BaseAUtilizar = baseAUtilizar;

            try
            {

                foreach (System.Windows.Forms.Form childForm in this.MdiChildren)
                {
                    childForm.Close();
                }

                bsiEstablecimientoActual.Caption = "Establecimiento de Trabajo: Ninguno Elegido";

                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Cambiando base de trabajo...");

                if (CDatos.InicializadorDeBase.InicializarBaseSeleccionada(Repositorio.BaseAUtilizar, crearBase, Repositorio.ServerName, out error))
                {
                    bsiBase.Caption = "Base Conectada: " + Repositorio.BaseAUtilizar;
                    Repositorio.Establecimientos.Clear();
                    Repositorio.EstablecimientoActual = null;

                    List<ITareaDeInicio> Tareas = new List<ITareaDeInicio>()
                        {
                            new TareasDeIncio.LlenarRepositorioParametros()
                        };

                    foreach (var tarea in Tareas)
                    {
                        tarea.Ejecutar();
                    }

                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                    CargarConfiguracion();
                }
                else
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                    XtraMessageBox.Show(error, "Error al cambiar de base");
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show("Ocurrió un error al cambiar de base: " + ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            this.Enabled = true;
        }
        private void accCambiarBase_Click(object sender, EventArgs e)
        {
            this.CambiarBase();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
