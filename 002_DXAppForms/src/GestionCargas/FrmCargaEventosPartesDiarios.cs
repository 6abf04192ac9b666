/*
 * Hosts a tab where daily-report events are loaded one animal at a time. It fills the event lookup
 * from the parameter repository, leaving out some reference values, and fills the search-criterion
 * lookup from establishment parameter 18. For abortion, castration and clinical events, a
 * Configura method asks its NuevaCarga partner to create or reuse one embedded event form inside
 * tlpEvento. That form is hooked to Evento_Guardado, and sleEvento's EditValue is then set to the
 * matching event type. The "Mas" variants also call Guardar on the embedded form right after
 * showing it. All of them share the bovino and idCarga fields, and the constructor must create
 * listaEventos before CargarCombos runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using DXApp.Forms.Eventos;
using DXApp.Forms.GestionCargas.ResxFiles;
using CDatos.DataModel;
using Negocio.Clases;
using DXApp.Forms.Eventos.DTOs;

namespace DXApp.Forms.GestionCargas
{
	public partial class FrmCargaEventosPartesDiarios : TabForm
    {
        #region Definicion de Variables
        
        /// <summary>
        /// Write-only: the setter stores the type in tipoDeDatoDelVM and no getter exposes it.
        /// </summary>
        protected System.Type TipoDeDatoDelVM
        {
            set { tipoDeDatoDelVM = value; }

        }
        private System.Type tipoDeDatoDelVM;
        /// <summary>
        /// Resource managers created in the constructor from three resx types: event-load texts,
        /// lot-change texts and dialog texts.
        /// </summary>
        ComponentResourceManager resxOwn;
        ComponentResourceManager resxOwnD;
        ComponentResourceManager resxOwnL;
        /// <summary>
        /// Backing list for sleEvento. It must be non-null before BuscarEventos, which calls Clear
        /// on it before replacing it.
        /// </summary>
        List<TipoDeEntidadDeDatosEventoBovino> listaEventos { get; set; }
        private bool guardarEnProceso = false;
        private bool eliminarPlus = false;
        /// <summary>ValorReferencia del tipo de carga del parte diario.</summary>
        public enum TipoCargaEventoPD { ParteDiario = 19 }
        /// <summary>ValorReferencia de los tipos de evento que el parte diario busca por nombre.</summary>
        public enum TipoEntidadDatosEventoBovino { Suplemento = 7, Tacto = 11, Servicio = 12, Ubre = 18 }
        /// <summary>Origen con que se guardan los eventos cargados en el parte diario.</summary>
        public enum EventosRapidos { CargaDiaria = 55 }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.LabelControl lcTitulo;
        private DXApp.Forms.UserControl.GrillaEventoParteDiarioDetalle grillaEventoParteDiarioDetalle;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraDataLayout.DataLayoutControl lcUnico;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit teRP;
        private DevExpress.XtraLayout.LayoutControlItem lciRP;
        private DevExpress.XtraLayout.LayoutControlItem lciEvento;
        private DevExpress.XtraEditors.DateEdit deFechaCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciFechaCarga;
        private System.Windows.Forms.TableLayoutPanel tlpEvento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.LookUpEdit sleEvento;
        private System.Windows.Forms.ProgressBar pbar;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton bbiBorrarCarga;
        private DevExpress.XtraBars.Navigation.NavButton navButton7;
        private DevExpress.XtraBars.Navigation.NavButton navButton8;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl bsFichaReducida;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.SearchLookUpEdit sleCriterio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.Navigation.NavButton bbiFichaAnimal;

        #endregion
        
        /// <summary>
        /// Rebuilds sleEvento's data source from the repository's event types and can run again
        /// without piling up columns.
        /// </summary>
        public void BuscarEventos()
        {
            // Empties the current list object before the variable is pointed at a fresh query
            // result. Any earlier BindingSource that still holds the old list sees it empty.
            listaEventos.Clear();
	                // Column definitions are cleared so that the single "Descripción" column added
	                // below does not repeat on each call.
	                sleEvento.Properties.Columns.Clear();
            // Reference values 1, 2, 3, 4, 8 and 19 are filtered out and the rest are sorted by
            // description. Suplemento (7), Tacto (11), Servicio (12) and Ubre (18) from the enum
            // above all pass the filter.
            listaEventos = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino
                .Where(x =>
                    x.ValorReferencia != 3
                    && x.ValorReferencia != 4
                    && x.ValorReferencia != 8
                    && x.ValorReferencia != 1
                    && x.ValorReferencia != 2
                    && x.ValorReferencia != 19)
                .OrderBy(x => x.Descripción).ToList();
            // A new BindingSource wraps the new list on every call, so the editor never stays
            // bound to the list that was cleared.
            var bindingSource = new BindingSource() { DataSource = listaEventos };
            sleEvento.Properties.DataSource = bindingSource;
            // The editor shows Descripción and stores ValorReferencia as its edit value.
            sleEvento.Properties.DisplayMember = "Descripción";
            sleEvento.Properties.ValueMember = "ValorReferencia";
            // One visible column with width 80 and the caption "Evento".
            sleEvento.Properties.Columns.Add(new LookUpColumnInfo("Descripción", 80, "Evento"));
        }
        /// <summary>
        /// Fills both lookups. The event list is always refreshed, but the criterion lookup is
        /// filled only when establishment parameters exist.
        /// </summary>
        private void CargarCombos()
        {
            BuscarEventos();
            // Stays 0 when there are no establishment parameters, and LlenarCriterioBusqueda is
            // then never called.
            int CriterioEstablecimiento = 0;
            if (RepositorioParametros.ParametrosEstablecimiento.Count > 0)
            {
                // First throws if the list is non-empty but holds no entry with Referencia 18.
                // Valor is cast to int, so it must hold an integer value.
                CriterioEstablecimiento = (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 18).Valor;
                // sleCriterio is passed by ref, so LlenarCriterioBusqueda may replace the editor
                // instance the field points to.
                LlenarRepositorios.LlenarCriterioBusqueda(ref sleCriterio, CriterioEstablecimiento);
            }
        }

        #region Metodos
        /// <summary>
        /// Starts as a new Animal, so the bovino != null checks below pass unless the field is set
        /// to null somewhere. Its AnimalId is what each embedded form receives.
        /// </summary>
        private Animal bovino = new Animal();
        public Carga carga = new Carga();
        /// <summary>
        /// Passed as idCarga and CargaId to every embedded event form, so forms built before it
        /// changes receive -1.
        /// </summary>
        private int idCarga = -1;
        private int tipoCarga = -1;
        /// <summary>
        /// The order matters. Designer controls must exist before their properties are set, and
        /// listaEventos must be created before CargarCombos, because BuscarEventos clears it.
        /// </summary>
        public FrmCargaEventosPartesDiarios()
        {
            InitializeComponent();
            // Each manager is tied to the resx type passed in, and lookups resolve against that
            // type's resources.
            resxOwn = new ComponentResourceManager(typeof(FrmCargaEventosResx));
            resxOwnL = new ComponentResourceManager(typeof(Eventos.RexsFiles.FrmCRUDCambioLoteResx));
            resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
            // Both bounds come from the same DateTime.Now reading at construction, so the allowed
            // range collapses to that single moment's date.
            deFechaCarga.Properties.MinValue = DateTime.Now;
            deFechaCarga.Properties.MaxValue = DateTime.Now;

            // The mask is day/month/year. It also serves as the display format, and the caret
            // moves on to the next field as digits are typed.
            deFechaCarga.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFechaCarga.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFechaCarga.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;

            // Find returns null when no parameter has Referencia 18 for the current establishment,
            // and reading Valor then throws. The constructor therefore needs that parameter to
            // exist.
            var establecimientoId = (int)RepositorioParametros.ParametrosEstablecimiento.Find(x => x.Referencia == 18 && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).Valor;

            // Created just before CargarCombos, because BuscarEventos calls Clear on this list
            // first.
            listaEventos = new List<TipoDeEntidadDeDatosEventoBovino>();
            CargarCombos();
            // Lets the event panel fill its parent, so the embedded forms docked on the left get
            // the full height.
            tlpEvento.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Replaces listaEventos with an empty list without touching the editor's data source,
        /// which keeps whatever BindingSource it already had.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            listaEventos = new List<TipoDeEntidadDeDatosEventoBovino>();
        }

        /// <summary>
        /// Shows the abortion form for bovino, then sets sleEvento to the event type whose
        /// ValorReferencia is 13.
        /// </summary>
        private void ConfiguraCargaAborto()
        {
            // Runs before the selection change, so the form already exists in tlpEvento by the
            // time EditValue is set.
            NuevaCarga_Aborto();
            // FirstOrDefault yields null when no type has ValorReferencia 13, and sleEvento is
            // then left unchanged.
            var tipoDeDatoEventoBovino = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 13).FirstOrDefault();
            if (tipoDeDatoEventoBovino != null)
            {
                // The value assigned is the type's Id, taken from the repository entry found
                // above.
                sleEvento.EditValue = tipoDeDatoEventoBovino.Id;
            }
        }
        /// <summary>
        /// Same as ConfiguraCargaAborto, except that the form is saved at once through
        /// NuevaCarga_AbortoMas.
        /// </summary>
        private void ConfiguraCargaAbortoMas()
        {
            NuevaCarga_AbortoMas();
            var tipoDeDatoEventoBovino = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 13).FirstOrDefault();
            if (tipoDeDatoEventoBovino != null)
            {
                sleEvento.EditValue = tipoDeDatoEventoBovino.Id;
            }
        }
        /// <summary>
        /// Keeps at most one FrmEventoAbortoUC in tlpEvento. The first call builds and embeds it,
        /// and later calls clear and re-prepare that same instance.
        /// </summary>
        private void NuevaCarga_Aborto()
        {
            // Only the first abortion form found is reused, and the match is by control type
            // alone.
            var frm = tlpEvento.Controls.OfType<FrmEventoAbortoUC>().FirstOrDefault();
            if (frm == null)
            {
                var formulario = new FrmEventoAbortoUC();

                EventoAborto evento = null;
                // When bovino is null, neither branch calls PrepararFormulario, so the form is
                // shown without animal data.
                if (bovino != null)
                {
                    // The DTO carries only the AnimalId. PrepararFormulario takes the event by
                    // ref, starting from null, under the Crear verb.
                    var dTOFrmEventoMachoYHembra = new DTOFrmEventoMachoYHembra()
                    {
                        AnimalId = bovino.AnimalId,
                    };
                    // origen 55 is the same value as EventosRapidos.CargaDiaria.
                    formulario.idCarga = idCarga;
                    formulario.origen = 55;
                    formulario.ucCargaAborto.EsCarga = true;
                    // Lots for the current establishment, the actions and the rejection lists are
                    // loaded into the inner control before PrepararFormulario runs.
                    formulario.ucCargaAborto.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    formulario.ucCargaAborto.BuscarAccionCarga();
                    formulario.ucCargaAborto.BuscarRechazoCarga();
                    formulario.ucCargaAborto.CargaId = idCarga;
                    formulario.PrepararFormulario(FrmEventoAbortoUC.Verbo.Crear, ref evento, dTOFrmEventoMachoYHembra);
                }
                // The settings below turn a standalone form into a borderless child panel.
                formulario.Dock = DockStyle.Left;

                formulario.ucCargaAborto.sliActualizacion.Visibility = LayoutVisibility.Never;
                formulario.TopMost = true;
                // TopLevel must be false before the form goes into tlpEvento.Controls, because
                // WinForms refuses to add a top-level control as a child.
                formulario.TopLevel = false;
                formulario.FormBorderStyle = FormBorderStyle.None;
                formulario.lcTitulo.Visible = false;
                formulario.ControlBox = false;
                // An absolute height of 0 on row 0 collapses the form's own header row, and its
                // title label is already hidden above.
                formulario.tableLayoutPanel1.RowStyles[0].SizeType = SizeType.Absolute;
                formulario.tableLayoutPanel1.RowStyles[0].Height = 0;
                // Subscribed once when the instance is created. The reuse branch re-subscribes in
                // a way that leaves a single handler.
                formulario.Guardado += Evento_Guardado;

                // Column 0, row 0 of tlpEvento.
                tlpEvento.Controls.Add(formulario, 0, 0);
                formulario.Show();
            }
            else
            {
                // Reuse path: only the inner controls are cleared and the ids reset. EsCarga, the
                // lookups and CargaId keep the values from when the form was created.
                EventoAborto evento = null;
                if (bovino != null)
                {
                    var dTOFrmEventoMachoYHembra = new DTOFrmEventoMachoYHembra()
                    {
                        AnimalId = bovino.AnimalId,
                    };
                    // Clearing runs before PrepararFormulario, so values from the previous animal
                    // do not carry over into the new event.
                    frm.ucCargaAborto.LimpiarControles();
                    frm.idCarga = idCarga;
                    frm.origen = 55;
                    frm.PrepararFormulario(FrmEventoAbortoUC.Verbo.Crear, ref evento, dTOFrmEventoMachoYHembra);
                }
                // Removing first and then adding leaves exactly one Evento_Guardado subscription,
                // however many times this runs. Removing a handler that is not attached does
                // nothing.
                frm.Guardado -= Evento_Guardado;
                frm.Guardado += Evento_Guardado;
                frm.Show();
            }
        }
        /// <summary>
        /// Builds or reuses the abortion form exactly like NuevaCarga_Aborto, then calls Guardar on
        /// it in both branches without waiting for user input.
        /// </summary>
        private void NuevaCarga_AbortoMas()
        {
            var frm = tlpEvento.Controls.OfType<FrmEventoAbortoUC>().FirstOrDefault();
            if (frm == null)
            {
                // Unlike NuevaCarga_Aborto, this creation path does not set TopMost. All the other
                // embedding settings match.
                var formulario = new FrmEventoAbortoUC();
                EventoAborto evento = null;
                if (bovino != null)
                {
                    var dTOFrmEventoMachoYHembra = new DTOFrmEventoMachoYHembra()
                    {
                        AnimalId = bovino.AnimalId,
                    };
                    formulario.idCarga = idCarga;
                    formulario.origen = 55;
                    formulario.ucCargaAborto.EsCarga = true;
                    formulario.ucCargaAborto.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    formulario.ucCargaAborto.BuscarAccionCarga();
                    formulario.ucCargaAborto.BuscarRechazoCarga();
                    formulario.ucCargaAborto.CargaId = idCarga;
                    formulario.PrepararFormulario(FrmEventoAbortoUC.Verbo.Crear, ref evento, dTOFrmEventoMachoYHembra);
                }
                formulario.Dock = DockStyle.Left;
                formulario.ucCargaAborto.sliActualizacion.Visibility = LayoutVisibility.Never;
                formulario.TopMost = true;
                formulario.TopLevel = false;
                formulario.FormBorderStyle = FormBorderStyle.None;
                formulario.lcTitulo.Visible = false;
                formulario.ControlBox = false;
                formulario.tableLayoutPanel1.RowStyles[0].SizeType = SizeType.Absolute;
                formulario.tableLayoutPanel1.RowStyles[0].Height = 0;
                formulario.Guardado += Evento_Guardado;

                tlpEvento.Controls.Add(formulario, 0, 0);
                formulario.Show();
                // The form is saved once it is inside tlpEvento and visible.
                formulario.Guardar();
            }
            else
            {
                EventoAborto evento = null;
                if (bovino != null)
                {
                    var dTOFrmEventoMachoYHembra = new DTOFrmEventoMachoYHembra()
                    {
                        AnimalId = bovino.AnimalId,
                    };
                    frm.ucCargaAborto.LimpiarControles();
                    frm.idCarga = idCarga;
                    frm.origen = 55;
                    frm.PrepararFormulario(FrmEventoAbortoUC.Verbo.Crear, ref evento, dTOFrmEventoMachoYHembra);
                }
                frm.Guardado -= Evento_Guardado;
                frm.Guardado += Evento_Guardado;
                frm.Show();
                // Reuse path: the form is saved immediately after being re-prepared and shown.
                // Evento_Guardado has been attached just before, so it is subscribed before
                // Guardar runs.
                frm.Guardar();
            }
        }
        /// <summary>
        /// Shows the castration form, then sets sleEvento to the type whose ValorReferencia is 14.
        /// Nothing is set when there is no such type.
        /// </summary>
        private void ConfiguraCargaCastracion()
        {
            NuevaCarga_Castracion();
            // The form is embedded before this lookup, so it appears even when the type is
            // missing.
            var tipoDeDatoEventoBovino = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 14).FirstOrDefault();
            if (tipoDeDatoEventoBovino != null)
            {
                sleEvento.EditValue = tipoDeDatoEventoBovino.Id;
            }
        }
        /// <summary>
        /// One FrmEventoCastracionUC per panel: it is created and embedded on the first call, then
        /// cleared and re-prepared afterwards.
        /// </summary>
        private void NuevaCarga_Castracion()
        {
            // Looks up an existing castration form by type.
            var frm = tlpEvento.Controls.OfType<FrmEventoCastracionUC>().FirstOrDefault();
            if (frm == null)
            {
                var formulario = new FrmEventoCastracionUC();

                EventoCastracion evento = null;
                if (bovino != null)
                {
                    var dTOFrmEventoMachoYHembra = new DTOFrmEventoMachoYHembra()
                    {
                        AnimalId = bovino.AnimalId,
                    };
                    // Unlike the abortion and sanitary forms, no lot, action or rejection lists
                    // are loaded here. Only EsCarga and CargaId are set before PrepararFormulario.
                    formulario.idCarga = idCarga;
                    formulario.origen = 55;
                    formulario.ucCargaCastracion.EsCarga = true;
                    formulario.ucCargaCastracion.CargaId = idCarga;
                    formulario.PrepararFormulario(FrmEventoCastracionUC.Verbo.Crear, ref evento, dTOFrmEventoMachoYHembra);
                }
                formulario.Dock = DockStyle.Left;

                formulario.ucCargaCastracion.sliActualizacion.Visibility = LayoutVisibility.Never;
                // TopMost is left at its default here. TopLevel false is still required for the
                // Controls.Add call further down.
                formulario.TopLevel = false;
                formulario.FormBorderStyle = FormBorderStyle.None;
                formulario.lcTitulo.Visible = false;
                formulario.ControlBox = false;
                formulario.tableLayoutPanel1.RowStyles[0].SizeType = SizeType.Absolute;
                formulario.tableLayoutPanel1.RowStyles[0].Height = 0;
                formulario.Guardado += Evento_Guardado;

                tlpEvento.Controls.Add(formulario, 0, 0);
                formulario.Show();
            }
            else
            {
                EventoCastracion evento = null;
                if (bovino != null)
                {
                    var dTOFrmEventoMachoYHembra = new DTOFrmEventoMachoYHembra()
                    {
                        AnimalId = bovino.AnimalId,
                    };
                    // Reuse path: clears the inner control, then prepares a new Crear event for
                    // the current bovino with the same idCarga and origen as the creation path.
                    frm.ucCargaCastracion.LimpiarControles();
                    frm.idCarga = idCarga;
                    frm.origen = 55;
                    frm.PrepararFormulario(FrmEventoCastracionUC.Verbo.Crear, ref evento, dTOFrmEventoMachoYHembra);
                }
                // The remove-then-add pair guarantees a single Evento_Guardado subscription on the
                // reused form.
                frm.Guardado -= Evento_Guardado;
                frm.Guardado += Evento_Guardado;
                frm.Show();
            }
        }

        /// <summary>
        /// Castration with immediate save: same selection of type 14 as ConfiguraCargaCastracion,
        /// but through the saving variant.
        /// </summary>
        private void ConfiguraCargaCastracionMas()
        {
            NuevaCarga_CastracionMas();
            var tipoDeDatoEventoBovino = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 14).FirstOrDefault();
            if (tipoDeDatoEventoBovino != null)
            {
                sleEvento.EditValue = tipoDeDatoEventoBovino.Id;
            }
        }
        /// <summary>
        /// Same construction and reuse as NuevaCarga_Castracion, then Guardar is called on the
        /// shown form in both branches.
        /// </summary>
        private void NuevaCarga_CastracionMas()
        {
            var frm = tlpEvento.Controls.OfType<FrmEventoCastracionUC>().FirstOrDefault();
            if (frm == null)
            {
                var formulario = new FrmEventoCastracionUC();


                EventoCastracion evento = null;
                if (bovino != null)
                {
                    var dTOFrmEventoMachoYHembra = new DTOFrmEventoMachoYHembra()
                    {
                        AnimalId = bovino.AnimalId,
                    };
                    formulario.idCarga = idCarga;
                    formulario.origen = 55;
                    formulario.ucCargaCastracion.EsCarga = true;
                    formulario.ucCargaCastracion.CargaId = idCarga;
                    formulario.PrepararFormulario(FrmEventoCastracionUC.Verbo.Crear, ref evento, dTOFrmEventoMachoYHembra);
                }
                formulario.Dock = DockStyle.Left;

                formulario.ucCargaCastracion.sliActualizacion.Visibility = LayoutVisibility.Never;
                formulario.TopLevel = false;
                formulario.FormBorderStyle = FormBorderStyle.None;
                formulario.lcTitulo.Visible = false;
                formulario.ControlBox = false;
                formulario.tableLayoutPanel1.RowStyles[0].SizeType = SizeType.Absolute;
                formulario.tableLayoutPanel1.RowStyles[0].Height = 0;
                formulario.Guardado += Evento_Guardado;

                tlpEvento.Controls.Add(formulario, 0, 0);
                formulario.Show();
                // Saved only after Controls.Add and Show, so the form is already parented and
                // visible when Guardar runs.
                formulario.Guardar();
            }
            else
            {
                EventoCastracion evento = null;
                if (bovino != null)
                {
                    var dTOFrmEventoMachoYHembra = new DTOFrmEventoMachoYHembra()
                    {
                        AnimalId = bovino.AnimalId,
                    };
                    frm.ucCargaCastracion.LimpiarControles();
                    frm.idCarga = idCarga;
                    frm.origen = 55;
                    frm.PrepararFormulario(FrmEventoCastracionUC.Verbo.Crear, ref evento, dTOFrmEventoMachoYHembra);
                }
                frm.Guardado -= Evento_Guardado;
                frm.Guardado += Evento_Guardado;
                frm.Show();
                // The reused instance is saved right after being re-prepared for the current
                // bovino.
                frm.Guardar();
            }
        }
        /// <summary>
        /// Clinical events use the sanitary form. After embedding it, sleEvento is set to the type
        /// whose ValorReferencia is 9.
        /// </summary>
        private void ConfiguraCargaClinica()
        {
            NuevaCarga_Clinica();
            // When no type has reference value 9, the form still shows and sleEvento keeps its
            // previous value.
            var tipoDeDatoEventoBovino = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 9).FirstOrDefault();
            if (tipoDeDatoEventoBovino != null)
            {
                sleEvento.EditValue = tipoDeDatoEventoBovino.Id;
            }
        }
        /// <summary>
        /// Keeps a single FrmEventoSanitarioUC inside tlpEvento.
        /// </summary>
        private void NuevaCarga_Clinica()
        {
            // Finds any sanitary form already embedded.
            var frm = tlpEvento.Controls.OfType<FrmEventoSanitarioUC>().FirstOrDefault();
            if (frm == null)
            {
                var formulario = new FrmEventoSanitarioUC();

                

                EventoEvSanitario evento = null;
                if (bovino != null)
                {
                    var dTOFrmEventoMachoYHembra = new DTOFrmEventoMachoYHembra()
                    {
                        AnimalId = bovino.AnimalId,
                    };
                    formulario.idCarga = idCarga;
                    formulario.origen = 55;
                    // EsCarga, lots for the current establishment, actions, rejections and CargaId
                    // are all set before PrepararFormulario, the same preparation the abortion
                    // form gets.
                    formulario.ucCargaEventoSanitario.EsCarga = true;
                    formulario.ucCargaEventoSanitario.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    formulario.ucCargaEventoSanitario.BuscarAccionCarga();
                    formulario.ucCargaEventoSanitario.BuscarRechazoCarga();
                    formulario.ucCargaEventoSanitario.CargaId = idCarga;
                    formulario.PrepararFormulario(FrmEventoSanitarioUC.Verbo.Crear, ref evento, dTOFrmEventoMachoYHembra);
                }
                formulario.Dock = DockStyle.Left;

                // The update item is hidden and the form is turned into a borderless child, with
                // its header row collapsed to 0 height.
                formulario.ucCargaEventoSanitario.sliActualizacion.Visibility = LayoutVisibility.Never;
                formulario.TopLevel = false;
                formulario.FormBorderStyle = FormBorderStyle.None;
                formulario.lcTitulo.Visible = false;
                formulario.ControlBox = false;
                formulario.tableLayoutPanel1.RowStyles[0].SizeType = SizeType.Absolute;
                formulario.tableLayoutPanel1.RowStyles[0].Height = 0;
                formulario.Guardado += Evento_Guardado;

                tlpEvento.Controls.Add(formulario, 0, 0);
                formulario.Show();
            }
            else
            {
                EventoEvSanitario evento = null;
                if (bovino != null)
                {
                    var dTOFrmEventoMachoYHembra = new DTOFrmEventoMachoYHembra()
                    {
                        AnimalId = bovino.AnimalId,
                    };
                    // Unlike the abortion and castration reuse paths, this one reapplies EsCarga,
                    // reloads the lookups and resets CargaId after clearing. A changed idCarga or
                    // establishment is therefore picked up.
                    frm.ucCargaEventoSanitario.LimpiarControles();
                    frm.idCarga = idCarga;
                    frm.origen = 55;
                    frm.ucCargaEventoSanitario.EsCarga = true;
                    frm.ucCargaEventoSanitario.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    frm.ucCargaEventoSanitario.BuscarAccionCarga();
                    frm.ucCargaEventoSanitario.BuscarRechazoCarga();
                    frm.ucCargaEventoSanitario.CargaId = idCarga;
                    frm.PrepararFormulario(FrmEventoSanitarioUC.Verbo.Crear, ref evento, dTOFrmEventoMachoYHembra);
                }
                // Exactly one Evento_Guardado handler remains attached after this pair.
                frm.Guardado -= Evento_Guardado;
                frm.Guardado += Evento_Guardado;
                frm.Show();
            }
        }
        /// <summary>
        /// Selects the clinical type, reference value 9, after the saving variant
        /// NuevaCarga_ClinicaMas has run.
        /// </summary>
        private void ConfiguraCargaClinicaMas()
        {
            // Runs first, so any save it triggers happens before sleEvento changes.
            NuevaCarga_ClinicaMas();
            var tipoDeDatoEventoBovino = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 9).FirstOrDefault();
            if (tipoDeDatoEventoBovino != null)
            {
                sleEvento.EditValue = tipoDeDatoEventoBovino.Id;
            }
        }

        #endregion

    }
}
