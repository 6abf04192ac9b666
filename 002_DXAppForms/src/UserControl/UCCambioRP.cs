/*
 * Lists the record-number change events of one animal in a read-only grid and opens a dialog to
 * view or create them. Assigning Bovino triggers the load: events are read from the database and
 * turned into VM rows that carry an icon, a detail text and the source event object. Double-click,
 * the row context menu and the button panel call ConsultarEvento or NuevoRegistro, which show
 * FrmEventoCambioRPUC modally and then reload the grid so edits appear. Rows are sorted by Fecha
 * descending, and each sort refocuses the top row.
 */
using CDatos;
using CDatos.DataModel;
using DXApp.Forms.Eventos;
using DXApp.Forms.Eventos.DTOs;
using DXApp.ResxFiles;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.UserControl
{
    public partial class UCCambioRP : DevExpress.XtraEditors.XtraUserControl
    {
        private Animal bovino;

        /// <summary>
        /// Hidden from the designer and not serialized, so the animal is only set at run time.
        /// </summary>
        [Description(""), Category("SW"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Animal Bovino
        {
            get { return bovino; }
            // Assigning a non-null animal reloads the grid at once; assigning null just unbinds
            // it.
            set
            {
                bovino = value;
                if (bovino != null)
                {
                    CargarDatosEnLaGrilla();
                }
                else gridControl.DataSource = null;
            }
        }

        /// <summary>
        /// Rebuilds the grid's rows from the database for the current Bovino and enables Consultar
        /// only when at least one row results.
        /// </summary>
        private void CargarDatosEnLaGrilla()
        {
            gridControl.DataSource = null;
            var eventosOrdenados = new List<EventoCambioRP>();
            if (Bovino != null)
            {
                using (Model context = ConexionActual.CrearDbContext())
                {
                    // The context is disposed right after ToList, so Establecimiento, Responsable
                    // and Animal are loaded eagerly with Include so they can still be read inside
                    // the loop below.
                    eventosOrdenados.AddRange(context.CambiosRP.Include(e => e.Establecimiento).Include(e => e.Responsable).Include(e => e.Animal).Where(e => e.AnimalId == Bovino.AnimalId).ToList());
                }
            }
            else eventosOrdenados = new List<EventoCambioRP>();

            var data = new List<VM>();

            string responsable = null;
            string establecimiento = null;

            foreach (var evento in eventosOrdenados)
            {
                var item = new VM();
                // Uses the name of the event's base class rather than its runtime class; First
                // throws InvalidOperationException when no parameter entry has that class name.
                string tipoDeDatoDeLaEntidadOrigen = evento.GetType().BaseType.Name;

                item.Fecha = evento.Fecha;
                item.Evento = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.First(t => t.ClassName == tipoDeDatoDeLaEntidadOrigen).Descripción;
                item.Destino = "-";
                item.Origen = "-";

                // With no OrigenEntradaEventoId, OrigenCargaId stays 0 and falls into the final
                // else.
                if (evento.OrigenEntradaEventoId.HasValue) item.OrigenCargaId = evento.OrigenEntradaEventoId.Value;
                // Maps the origin to an image index: 1→2, 2→0, 3→4, 4→1, 5→3, anything else →2.
                if (item.OrigenCargaId == 1) item.Icono = imageCollection1.Images[2];
                else if (item.OrigenCargaId == 2) item.Icono = imageCollection1.Images[0];
                else if (item.OrigenCargaId == 4) item.Icono = imageCollection1.Images[1];
                else if (item.OrigenCargaId == 3) item.Icono = imageCollection1.Images[4];
                else if (item.OrigenCargaId == 5) item.Icono = imageCollection1.Images[3];
                else item.Icono = imageCollection1.Images[2];

                // Both locals are reset on every pass so a name from the previous event is never
                // reused.
                if (evento.Responsable != null) responsable = evento.Responsable.Nombre; else responsable = null;
                if (evento.Establecimiento != null) establecimiento = evento.Establecimiento.Nombre; else establecimiento = null;
                // Parts are appended only when present; with establishment "A", no responsible and
                // observations "x" the text is "Establecimiento: A / Obs.: x". With no
                // establishment but a responsible, the text starts with " / Responsable:" because
                // null concatenates as empty.
                if (establecimiento!=null)item.Detalle = "Establecimiento: " + establecimiento;
                if (responsable != null) item.Detalle = item.Detalle +" / Responsable: " + responsable;
                if (evento.Observaciones != null) item.Detalle = item.Detalle + " / Obs.: " + evento.Observaciones;

                item.Objeto = evento;
                // These overwrite the "-" defaults set above, even when the RP values are null.
                item.Destino = evento.RPActual;
                item.Origen = evento.RPAnterior;

                
                data.Add(item);
            }

            // A new memo editor is created on each reload so long values in that column can wrap.
            DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit memoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            // Columns[2] is the third column in the view's collection (gcDestino), not the third
            // visible column.
            gridView.Columns[2].ColumnEdit = memoEdit;
            gridControl.DataSource = data;

            if (data.Count == 0)
            {
                bbiConsultar.Enabled = false;
            }
            else bbiConsultar.Enabled = true;
        }

        public UCCambioRP()
        {
            InitializeComponent();

            // Binding an empty list up front gives the grid a data source before any animal is
            // assigned.
            List<VM> datos = new List<VM>();
            gridControl.DataSource = datos;
        }

        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
            // Opening an event needs a focused row, so an empty grid ignores the double-click.
            if (this.gridView.RowCount > 0)
                ConsultarEvento();
        }

        private void gridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The menu appears only when the right-click lands on a row, at the cursor's screen
            // position.
            if (e.HitInfo.InRow)
            {
                System.Drawing.Point p = MousePosition;
                popupMenu.ShowPopup(p);
            }
        }

        private void bbiConsultarEvento_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ConsultarEvento();
        }

        /// <summary>
        /// Opens the focused row's event in the dialog for viewing and reloads the grid once the
        /// dialog closes.
        /// </summary>
        private void ConsultarEvento()
        {
            CDatos.Interfaces.IEvento evento = null;
            evento = ((VM)gridView.GetFocusedRow()).Objeto;
            if (evento != null)
            {

                // The dialog receives the event by ref and the animal's id through the DTO.
                FrmEventoCambioRPUC frm = new FrmEventoCambioRPUC();
                var eventoCambioRP = evento as EventoCambioRP;
                if (Bovino != null)
                {
                    var animal = Bovino;
                    DTOFrmEventoMachoYHembra dto = new DTOFrmEventoMachoYHembra
                    {
                        AnimalId = animal.AnimalId,
                    };
                    frm.PrepararFormulario(FrmEventoCambioRPUC.Verbo.Consultar, ref eventoCambioRP, dto);
                }
                else
                {
                    var animal = Bovino;
                    DTOFrmEventoMachoYHembra dto = new DTOFrmEventoMachoYHembra
                    {
                        AnimalId = animal.AnimalId,
                    };
                    frm.PrepararFormulario(FrmEventoCambioRPUC.Verbo.Consultar, ref eventoCambioRP, dto);
                }
                frm.ShowDialog();
                CargarDatosEnLaGrilla();
            }
        }

        private void bbiActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CargarDatosEnLaGrilla();
        }

        private void bbiNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NuevoRegistro();
        }

        /// <summary>
        /// Opens the dialog in create mode with a null event; when Bovino is null,
        /// PrepararFormulario is skipped and the dialog is shown without preparation. The grid
        /// reloads after the dialog closes so a new event appears.
        /// </summary>
        private void NuevoRegistro()
        {
            FrmEventoCambioRPUC frm = new FrmEventoCambioRPUC();
            EventoCambioRP eventoCambioRP = null;
            if (Bovino != null)
            {
                var animal = Bovino;
                DTOFrmEventoMachoYHembra dto = new DTOFrmEventoMachoYHembra
                {
                    AnimalId = animal.AnimalId,
                };
                frm.PrepararFormulario(FrmEventoCambioRPUC.Verbo.Crear, ref eventoCambioRP, dto);
            }
            frm.ShowDialog();
            CargarDatosEnLaGrilla();
        }

        private void gridControl_Click(object sender, EventArgs e)
        {
            if (this.gridView.RowCount > 0)
            {
                CDatos.Interfaces.IEvento evento = null;
                evento = ((VM)gridView.GetFocusedRow()).Objeto;
            }

        }

        private void tsmiNuevo_Click(object sender, EventArgs e)
        {
            NuevoRegistro();
        }

        private void tsmiConsultar_Click(object sender, EventArgs e)
        {
            ConsultarEvento();
        }

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // The tag "CAMBIORP" is the tag given to the single button in the designer's button
            // panel.
            string tag = e.Button.Properties.Tag.ToString();
            switch (tag)
            {
                case "CAMBIORP":
                    NuevoRegistro();
                    break;
            }
        }

        #region VM
        /// <summary>
        /// Row model for the grid: the column FieldNames bind to its properties by name, Objeto
        /// keeps the source event for the dialog, and OrigenCargaId only selects the icon.
        /// </summary>
        public class VM
        {
            [Display(Name = "Fecha", ResourceType = typeof(CommonWordAndPhrase), AutoGenerateField = true)]
            public DateTime Fecha { get; set; }
            [Display(Name = "Evento", ResourceType = typeof(CommonWordAndPhrase), AutoGenerateField = true)]
            public string Evento { get; set; }
            [Display(Name = "Destino", ResourceType = typeof(CommonWordAndPhrase), AutoGenerateField = true)]
            public string Destino { get; set; }
            [Display(Name = "Origen", ResourceType = typeof(CommonWordAndPhrase), AutoGenerateField = true)]
            public string Origen { get; set; }
            [Display(Name = "Detalle", ResourceType = typeof(CommonWordAndPhrase), AutoGenerateField = true)]
            public string Detalle { get; set; }
            [Display(AutoGenerateField = false)]
            public CDatos.Interfaces.IEvento Objeto { get; set; }
            public System.Drawing.Image Icono { get; set; }
            public int OrigenCargaId { get; set; }
        }
        #endregion

        private void UCCambioRP_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies to every DateTime cell in the view, showing only day, month and year and hiding
        /// the time.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // verifico si tenemos una fecha
            if (e.Value is DateTime fecha)
            {
                e.DisplayText = fecha.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// After any sort, focus moves to the first row in the new order, which under the default
        /// Fecha-descending sort is the newest event.
        /// </summary>
        private void gridView_EndSorting(object sender, EventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0;
            }
        }
    }
}
