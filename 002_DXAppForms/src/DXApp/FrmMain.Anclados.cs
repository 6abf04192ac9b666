/*
 * Manages a bar of shortcut buttons for modules of the main form, pinned from the accordion menu.
 * A context button on an accordion item is matched by its Tag to a module name and passed to
 * AnclarModulo. AnclarModulo refuses to add once the bottom dock holds six or more controls and
 * skips modules already present. Otherwise it builds a fixed-size panel holding a module button
 * and a close button, calls GuardarAnclados, and recomputes the dock height so an empty dock
 * collapses to zero. OcultarBotonPin hides a module's pin button, and ObtenerTituloModulo turns a
 * module name into a display title.
 */
using System.Linq;

namespace DXApp
{
    public partial class FrmMain
    {
        /// <summary>
        /// Translates a module name (the same strings used by AnclarModulo and as accordion item
        /// names) into the short caption meant for display. Comparisons are exact and
        /// case-sensitive, so "frmgestiontoros" is not matched. Any name without an entry is
        /// returned unchanged, which makes the method usable as a fallback: "FrmNuevo" comes back
        /// as "FrmNuevo". A null argument matches no branch and is returned as null.
        /// </summary>
        public string ObtenerTituloModulo(string nombreModulo)
        {
            // The chain is tested top to bottom and the first equal name wins. A new module only
            // needs one more branch here, placed before the final else.
            if (nombreModulo == "FrmGestionAnimales") return "Rodeo";
            else if (nombreModulo == "FrmGestionToros") return "Toros";
            else if (nombreModulo == "FrmGestionPoblaciones") return "Poblaciones";
            else if (nombreModulo == "FrmGestionEstablecimientos") return "Establecimientos";
            else if (nombreModulo == "FrmElegirEstablecimiento") return "Cambiar Establecimiento";
            else if (nombreModulo == "FrmGestionPropietarios") return "Propietarios";
            else if (nombreModulo == "FrmGestionPropietariosExterno") return "Propietarios Externos";
            else if (nombreModulo == "FrmGestionResponsables") return "Responsables";
            else if (nombreModulo == "FrmGestionUsuarios") return "Usuarios";
            else if (nombreModulo == "FrmGestionCargas") return "Cargas";
            else if (nombreModulo == "FrmListadoPesadas") return "Pesadas";
            else if (nombreModulo == "FrmListadoServiciosEnUnPeriodo") return "Serv. en un Período";
            else if (nombreModulo == "FrmListadoPartosEnUnPeriodo") return "Partos en un Período";
            else if (nombreModulo == "ListadoPartosProyectado") return "Partos Proyectado";
            else if (nombreModulo == "FrmGestionAcciones") return "Acciones";
            else if (nombreModulo == "FrmGestionDiagnosticos") return "Diagnosticos";
            else if (nombreModulo == "FrmGestionLotes") return "Lotes";
            else if (nombreModulo == "FrmGestionMedicamentos") return "Medicamentos";
            else if (nombreModulo == "FrmGestionMotivosDescarte") return "Motivos Descarte";
            else if (nombreModulo == "FrmGestionRechazos") return "Rechazos/CUT";
            else if (nombreModulo == "FrmGrupoMovil") return "Gestión de Grupos Móvil";
            else if (nombreModulo == "FrmParametrizarMovil") return "Parametrizar Móvil";
            else if (nombreModulo == "FrmIDBase") return "Asignar ID Base";
            else if (nombreModulo == "FrmEnviarMovil") return "Enviar al Móvil";
            else if (nombreModulo == "FrmLeeCargaMovil") return "Recibir del Móvil";
            else if (nombreModulo == "FrmAltaAnimalesNEW") return "Alta Animales";
            else if (nombreModulo == "FrmCargaEventoAbortoNEW") return "Carga Abortos";
            else if (nombreModulo == "FrmCargaEventoCambioEstablecimientoNEW") return "Carga Cambios Est.";
            else if (nombreModulo == "FrmCargaEventoCambioLoteNEW") return "Carga Cambios Lote";
            else if (nombreModulo == "FrmCargaEventoCambioRPNEW") return "Carga Cambios Carav.";
            else if (nombreModulo == "FrmCargaEventoCastracionNEW") return "Carga Castraciones";
            else if (nombreModulo == "FrmCargaIdentificadores") return "Carga Ident. y Traz.";
            else if (nombreModulo == "FrmCargaEventoClinicaNEW") return "Carga Clínicas";
            else if (nombreModulo == "FrmCargaEventoPesadaNEW") return "Carga Pesadas";
            else if (nombreModulo == "FrmCargaEventoDescarteNEW") return "Carga Descarte";
            else if (nombreModulo == "FrmCargaEventoDesteteNEW") return "Carga Destete";
            else if (nombreModulo == "FrmCargaEventoDesparacitadoNEW") return "Carga Desparacitado";
            else if (nombreModulo == "FrmCargaEventoPodalNEW") return "Carga Podales";
            else if (nombreModulo == "FrmCargaEventoProfilaxisNEW") return "Carga Profilaxis";
            else if (nombreModulo == "FrmCargaEventoSuplementoNEW") return "Carga Suplemento";
            else if (nombreModulo == "FrmCargaEventoUbreNEW") return "Carga Ubre";
            else if (nombreModulo == "FrmCargaEventoServiciosNEW") return "Carga Servicio";
            else if (nombreModulo == "FrmCargaEventoTactoNEW") return "Carga Tacto";
            else if (nombreModulo == "FrmCargaEventoPartoNEW") return "Carga Parto";
            else return nombreModulo;
        }

        /// <summary>
        /// Handles a click on any context button of the accordion menu. The button's Tag selects
        /// which module to pin. Tags not listed here fall through every branch and the click does
        /// nothing.
        /// </summary>
        private void accordionControl1_ContextButtonClick(object sender, DevExpress.Utils.ContextItemClickEventArgs e)
        {
            // Tag is converted with ToString and compared exactly, so each Tag string below must
            // match the value set on the designer's context button letter for letter. The same
            // Tag-to-module pairs appear again in OcultarBotonPin and must be kept identical in
            // both places.
            if (e.Item.Tag.ToString() == "ANCLARANIMALES")
            {
                // AnclarModulo itself ignores modules that are already pinned and rejects new ones
                // once the dock is full. This handler only chooses the module name and then hides
                // the button.
                AnclarModulo("FrmGestionAnimales");
                // Hiding the clicked button removes the pin option from this accordion item.
                e.Item.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            }
            else if (e.Item.Tag.ToString() == "ANCLARTOROS")
            {
                AnclarModulo("FrmGestionToros");
                e.Item.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            }
            else if (e.Item.Tag.ToString() == "ANCLARPOBLACIONES")
            {
                AnclarModulo("FrmGestionPoblaciones");
                e.Item.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            }
            else if (e.Item.Tag.ToString() == "ANCLARESTABLECIMIENTO")
            {
                AnclarModulo("FrmGestionEstablecimientos");
                e.Item.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            }
            else if (e.Item.Tag.ToString() == "ANCLARCAMBIARESTABLECIMIENTO")
            {
                AnclarModulo("FrmElegirEstablecimiento");
                e.Item.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            }
            else if (e.Item.Tag.ToString() == "ANCLARPROPIETARIOS")
            {
                AnclarModulo("FrmGestionPropietarios");
                e.Item.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            }
            else if (e.Item.Tag.ToString() == "ANCLARPROPIETARIOSEXTERNO")
            {
                AnclarModulo("FrmGestionPropietariosExterno");
                e.Item.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            }
            else if (e.Item.Tag.ToString() == "ANCLARRESPONSABLES")
            {
                AnclarModulo("FrmGestionResponsables");
                e.Item.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            }
            else if (e.Item.Tag.ToString() == "ANCLARUSUARIOS")
            {
                AnclarModulo("FrmGestionUsuarios");
                e.Item.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            }
            else if (e.Item.Tag.ToString() == "ANCLARCARGAS")
            {
                AnclarModulo("FrmGestionCargas");
                e.Item.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            }
            else if (e.Item.Tag.ToString() == "ANCLARREPORTEPESADAS")
            {
                AnclarModulo("FrmListadoPesadas");
                e.Item.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            }
            else if (e.Item.Tag.ToString() == "ANCLARREPORTESERVICIOS")
            {
                AnclarModulo("FrmListadoServiciosEnUnPeriodo");
                e.Item.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            }
            else if (e.Item.Tag.ToString() == "ANCLARREPORTEPARTOS")
            {
                AnclarModulo("FrmListadoPartosEnUnPeriodo");
                e.Item.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            }
            else if (e.Item.Tag.ToString() == "ANCLARPARTOPROYECTADO")
            {
                // This module name has no "Frm" prefix. It must be written the same way here, in
                // ObtenerTituloModulo and in OcultarBotonPin, or the title lookup and the button
                // hiding will not find it.
                AnclarModulo("ListadoPartosProyectado");
                e.Item.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            }
            else if (e.Item.Tag.ToString() == "ANCLARACCIONES")
            {
                AnclarModulo("FrmGestionAcciones");
                e.Item.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            }
            else if (e.Item.Tag.ToString() == "ANCLARDIAGNOSTICOS")
            {
                AnclarModulo("FrmGestionDiagnosticos");
                e.Item.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            }
            else if (e.Item.Tag.ToString() == "ANCLARLOTES")
            {
                AnclarModulo("FrmGestionLotes");
                e.Item.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            }
            else if (e.Item.Tag.ToString() == "ANCLARMEDICAMENTOS")
            {
                AnclarModulo("FrmGestionMedicamentos");
                e.Item.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            }
            else if (e.Item.Tag.ToString() == "ANCLARMOTIVOSDESCARTE")
            {
                AnclarModulo("FrmGestionMotivosDescarte");
                e.Item.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            }
            else if (e.Item.Tag.ToString() == "ANCLARCUT")
            {
                // The Tag name is not derived from the module name ("ANCLARCUT" pins
                // "FrmGestionRechazos"). This table is therefore the only link between the two,
                // and it has to be read rather than guessed.
                AnclarModulo("FrmGestionRechazos");
                e.Item.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            }
            else if (e.Item.Tag.ToString() == "ANCLARGRUPOSMOVIL")
            {
                AnclarModulo("FrmGrupoMovil");
                e.Item.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            }
            else if (e.Item.Tag.ToString() == "ANCLARPARAMETRIZARMOVIL")
            {
                AnclarModulo("FrmParametrizarMovil");
                e.Item.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            }
            else if (e.Item.Tag.ToString() == "ANCLARIDBASE")
            {
                AnclarModulo("FrmIDBase");
                e.Item.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            }
            else if (e.Item.Tag.ToString() == "ANCLARENVIARMOVIL")
            {
                AnclarModulo("FrmEnviarMovil");
                e.Item.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            }
            else if (e.Item.Tag.ToString() == "ANCLARRECIBIRMOVIL")
            {
                AnclarModulo("FrmLeeCargaMovil");
                e.Item.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            }
        }

        /// <summary>
        /// Sizes the bottom dock from its contents: 45 pixels when it holds at least one control, 0
        /// when empty. It is called after a shortcut is added, so the dock appears as soon as the
        /// first one exists.
        /// </summary>
        public void ActualizarVisibilidadDock()
        {
            // The 45-pixel height leaves room for the 40-pixel shortcut panels built by
            // CrearPanelContenedor.
            panelDockInferior.Height = panelDockInferior.Controls.Count > 0 ? 45 : 0;
        }

        /// <summary>
        /// Hides the pin context button of the accordion item whose Name equals the given module
        /// name. The same Tag pairs as the click handler are used to find the button on that item.
        /// </summary>
        public void OcultarBotonPin(string nombreModulo)
        {
            // Only two levels are searched: the top-level elements and their direct children. An
            // item nested deeper than that is never found and its button stays visible.
            foreach (DevExpress.XtraBars.Navigation.AccordionControlElement categoria in accordionControl1.Elements)
            {
                foreach (DevExpress.XtraBars.Navigation.AccordionControlElement item in categoria.Elements)
                {
                    // Item names are compared exactly against the module name. For every module
                    // listed below, the designer name of the accordion item must equal that module
                    // string.
                    if (item.Name == nombreModulo)
                    {
                        // Module names without a branch here leave the item unchanged, even if the
                        // item matched by name.
                        if (nombreModulo == "FrmGestionAnimales")
                        {
                            // Tag?.ToString() skips buttons with no Tag instead of throwing.
                            // FirstOrDefault returns null when the item has no pin button, and the
                            // null check then does nothing.
                            var btn = item.ContextButtons.FirstOrDefault(b => b.Tag?.ToString() == "ANCLARANIMALES");
                            if (btn != null) btn.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
                        }
                        else if (nombreModulo == "FrmGestionToros")
                        {
                            var btn = item.ContextButtons.FirstOrDefault(b => b.Tag?.ToString() == "ANCLARTOROS");
                            if (btn != null) btn.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
                        }
                        else if (nombreModulo == "FrmGestionPoblaciones")
                        {
                            var btn = item.ContextButtons.FirstOrDefault(b => b.Tag?.ToString() == "ANCLARPOBLACIONES");
                            if (btn != null) btn.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
                        }
                        else if (nombreModulo == "FrmGestionEstablecimientos")
                        {
                            var btn = item.ContextButtons.FirstOrDefault(b => b.Tag?.ToString() == "ANCLARESTABLECIMIENTO");
                            if (btn != null) btn.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
                        }
                        else if (nombreModulo == "FrmElegirEstablecimiento")
                        {
                            var btn = item.ContextButtons.FirstOrDefault(b => b.Tag?.ToString() == "ANCLARCAMBIARESTABLECIMIENTO");
                            if (btn != null) btn.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
                        }
                        else if (nombreModulo == "FrmGestionPropietarios")
                        {
                            var btn = item.ContextButtons.FirstOrDefault(b => b.Tag?.ToString() == "ANCLARPROPIETARIOS");
                            if (btn != null) btn.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
                        }
                        else if (nombreModulo == "FrmGestionPropietariosExterno")
                        {
                            var btn = item.ContextButtons.FirstOrDefault(b => b.Tag?.ToString() == "ANCLARPROPIETARIOSEXTERNO");
                            if (btn != null) btn.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
                        }
                        else if (nombreModulo == "FrmGestionResponsables")
                        {
                            var btn = item.ContextButtons.FirstOrDefault(b => b.Tag?.ToString() == "ANCLARRESPONSABLES");
                            if (btn != null) btn.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
                        }
                        else if (nombreModulo == "FrmGestionUsuarios")
                        {
                            var btn = item.ContextButtons.FirstOrDefault(b => b.Tag?.ToString() == "ANCLARUSUARIOS");
                            if (btn != null) btn.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
                        }
                        else if (nombreModulo == "FrmGestionCargas")
                        {
                            var btn = item.ContextButtons.FirstOrDefault(b => b.Tag?.ToString() == "ANCLARCARGAS");
                            if (btn != null) btn.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
                        }
                        else if (nombreModulo == "FrmListadoPesadas")
                        {
                            var btn = item.ContextButtons.FirstOrDefault(b => b.Tag?.ToString() == "ANCLARREPORTEPESADAS");
                            if (btn != null) btn.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
                        }
                        else if (nombreModulo == "FrmListadoServiciosEnUnPeriodo")
                        {
                            var btn = item.ContextButtons.FirstOrDefault(b => b.Tag?.ToString() == "ANCLARREPORTESERVICIOS");
                            if (btn != null) btn.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
                        }
                        else if (nombreModulo == "FrmListadoPartosEnUnPeriodo")
                        {
                            var btn = item.ContextButtons.FirstOrDefault(b => b.Tag?.ToString() == "ANCLARREPORTEPARTOS");
                            if (btn != null) btn.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
                        }
                        else if (nombreModulo == "ListadoPartosProyectado")
                        {
                            var btn = item.ContextButtons.FirstOrDefault(b => b.Tag?.ToString() == "ANCLARPARTOPROYECTADO");
                            if (btn != null) btn.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
                        }
                        else if (nombreModulo == "FrmGestionAcciones")
                        {
                            var btn = item.ContextButtons.FirstOrDefault(b => b.Tag?.ToString() == "ANCLARACCIONES");
                            if (btn != null) btn.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
                        }
                        else if (nombreModulo == "FrmGestionDiagnosticos")
                        {
                            var btn = item.ContextButtons.FirstOrDefault(b => b.Tag?.ToString() == "ANCLARDIAGNOSTICOS");
                            if (btn != null) btn.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
                        }
                        else if (nombreModulo == "FrmGestionLotes")
                        {
                            var btn = item.ContextButtons.FirstOrDefault(b => b.Tag?.ToString() == "ANCLARLOTES");
                            if (btn != null) btn.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
                        }
                        else if (nombreModulo == "FrmGestionMedicamentos")
                        {
                            var btn = item.ContextButtons.FirstOrDefault(b => b.Tag?.ToString() == "ANCLARMEDICAMENTOS");
                            if (btn != null) btn.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
                        }
                        else if (nombreModulo == "FrmGestionMotivosDescarte")
                        {
                            var btn = item.ContextButtons.FirstOrDefault(b => b.Tag?.ToString() == "ANCLARMOTIVOSDESCARTE");
                            if (btn != null) btn.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
                        }
                        else if (nombreModulo == "FrmGestionRechazos")
                        {
                            var btn = item.ContextButtons.FirstOrDefault(b => b.Tag?.ToString() == "ANCLARCUT");
                            if (btn != null) btn.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
                        }
                        else if (nombreModulo == "FrmGrupoMovil")
                        {
                            var btn = item.ContextButtons.FirstOrDefault(b => b.Tag?.ToString() == "ANCLARGRUPOSMOVIL");
                            if (btn != null) btn.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
                        }
                        else if (nombreModulo == "FrmParametrizarMovil")
                        {
                            var btn = item.ContextButtons.FirstOrDefault(b => b.Tag?.ToString() == "ANCLARPARAMETRIZARMOVIL");
                            if (btn != null) btn.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
                        }
                        else if (nombreModulo == "FrmIDBase")
                        {
                            var btn = item.ContextButtons.FirstOrDefault(b => b.Tag?.ToString() == "ANCLARIDBASE");
                            if (btn != null) btn.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
                        }
                        else if (nombreModulo == "FrmEnviarMovil")
                        {
                            var btn = item.ContextButtons.FirstOrDefault(b => b.Tag?.ToString() == "ANCLARENVIARMOVIL");
                            if (btn != null) btn.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
                        }
                        else if (nombreModulo == "FrmLeeCargaMovil")
                        {
                            var btn = item.ContextButtons.FirstOrDefault(b => b.Tag?.ToString() == "ANCLARRECIBIRMOVIL");
                            if (btn != null) btn.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a shortcut for a module to the bottom dock. A shortcut is one container panel
        /// holding a module button and a close button. The order is capacity check, duplicate
        /// check, build, add, then GuardarAnclados and the dock height update.
        /// </summary>
        public void AnclarModulo(string nombreModulo)
        {
            // The test is "more than 5", so the limit is reached at six controls. With 5 children
            // the check is false and a sixth is added; with 6 it is true and the message is shown.
            // Every control in the dock is counted, not only shortcut panels.
            bool tieneLimiteAlcanzado = panelDockInferior.Controls.Count > 5;

            if (!tieneLimiteAlcanzado)
            {
                // The capacity check runs before this duplicate check. When the dock is full,
                // asking for an already pinned module therefore shows the limit message instead of
                // returning quietly. Below the limit, a duplicate returns without any change or
                // message.
                if (EstaAnclado(nombreModulo))
                    return;

                // The container comes from CrearPanelContenedor with a fixed 130 by 40 size. The
                // two buttons are built from the module name, and the close button also receives
                // the container it belongs to.
                var panelContenedor = CrearPanelContenedor();
                var botonModulo = CrearBotonModulo(nombreModulo);
                var botonCerrar = CrearBotonCerrar(panelContenedor, nombreModulo);

                panelContenedor.Controls.Add(botonModulo);
                panelContenedor.Controls.Add(botonCerrar);
                // Index 0 in a WinForms control collection is the top of the z-order. This keeps
                // the close button drawn above the module button where they overlap.
                panelContenedor.Controls.SetChildIndex(botonCerrar, 0);
                // BringToFront also moves the close button to the top of the z-order, so both
                // calls leave it in front.
                botonCerrar.BringToFront();

                // The panel is added to the dock only after both buttons are in it. EstaAnclado
                // can then find the module's button through this panel from this point on.
                panelDockInferior.Controls.Add(panelContenedor);
                // GuardarAnclados runs only on the path that actually adds a shortcut, so rejected
                // and duplicate requests never reach it.
                GuardarAnclados();
                // Recomputing the height here expands the dock from 0 to 45 when this is the first
                // shortcut.
                ActualizarVisibilidadDock();
            }
            else
            {
                // This is shown whenever six or more controls are already docked, and nothing is
                // added.
                System.Windows.Forms.MessageBox.Show("Llego al límite de accesos directos, para agregar uno nuevo, quite uno actual!", "Atención", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Reports whether a module already has a shortcut. It looks at each Panel directly inside
        /// the dock, then at the SimpleButton controls directly inside each panel. It returns true
        /// when any button's Tag reads as the module name.
        /// </summary>
        public bool EstaAnclado(string nombreModulo)
        {
            // OfType skips dock children that are not panels and panel children that are not
            // SimpleButtons. An empty dock yields no buttons, so the result is false. Buttons
            // without a Tag are skipped by the null-conditional ToString instead of throwing.
            return panelDockInferior.Controls.OfType<System.Windows.Forms.Panel>()
                .SelectMany(p => p.Controls.OfType<DevExpress.XtraEditors.SimpleButton>())
                .Any(b => b.Tag?.ToString() == nombreModulo);
        }

        /// <summary>
        /// Builds the empty container for one shortcut. Its size is fixed, so the module name's
        /// caption does not resize the panel.
        /// </summary>
        public System.Windows.Forms.Panel CrearPanelContenedor()
        {
            // The 40-pixel height fits inside the 45-pixel dock height set by
            // ActualizarVisibilidadDock. The single border and 2-pixel padding frame the two
            // buttons inside it.
            return new System.Windows.Forms.Panel
            {
                Width = 130,
                Height = 40,
                Margin = new System.Windows.Forms.Padding(5),
                BackColor = System.Drawing.Color.Transparent,
                BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle,
                Padding = new System.Windows.Forms.Padding(2)
            };
        }
    }
}
