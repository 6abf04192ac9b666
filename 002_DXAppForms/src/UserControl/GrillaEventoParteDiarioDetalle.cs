/*
 * Shows, in a DevExpress grid, the animal events of fifteen kinds that were recorded under one
 * load (carga), with one row per event. Assigning the Carga property reloads that load from the
 * database and calls CargarDatosEnLaGrilla. That method queries each event table filtered by the
 * IdCarga field and flattens every IEvento into a VM row: an identifier, the date, the event name,
 * a reference value and a composed detail text. It then binds the list and adds a footer count.
 * Afterwards the view colors rows by event kind, sorts the identifier column with a
 * letters-number-rest comparison and shows dates without their time. A double-click opens the
 * animal's event record form for that row's AnimalId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using CDatos.Interfaces;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionAnimalesToros;
using DXApp.ResxFiles;
using Negocio.Clases;

namespace DXApp.Forms.UserControl
{
    public class GrillaEventoParteDiarioDetalle : XtraUserControl
    {
        /// <summary>
        /// Key used by every event query in CargarDatosEnLaGrilla (e.CargaId == IdCarga). The Carga
        /// property's own CargaId is not used for that filter, so callers must set this field
        /// before assigning Carga. It starts at -1, and nothing in this class changes it.
        /// </summary>
        public int IdCarga = -1;

        /// <summary>
        /// Holds the animal looked up for the event currently being turned into a row. It is
        /// overwritten on every loop pass and only serves to build the identifier text for that
        /// row.
        /// </summary>
        private Animal bovino;
        /// <summary>
        /// Backing field for Carga. After a non-null assignment it holds the copy reloaded from the
        /// database with TipoCarga included, not the instance the caller passed in.
        /// </summary>
        private Carga carga;

        /// <summary>
        /// View and columns created by InitializeComponent. Their order in gridView.Columns
        /// matters: PonerTotales addresses Columns[0] (gcRP) by index, and CargarDatosEnLaGrilla
        /// addresses Columns[4] (gcDetalle) the same way. Reordering the AddRange call moves those
        /// settings onto other columns.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcFecha;
        private DevExpress.XtraGrid.Columns.GridColumn gcEvento;
        private DevExpress.XtraGrid.Columns.GridColumn gcValoresDeReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn gcDetalle;
        private DevExpress.XtraGrid.Columns.GridColumn gcEstado;
        private DevExpress.XtraGrid.Columns.GridColumn gdOrigenCarga;
        private DevExpress.XtraGrid.Columns.GridColumn gcDestetado;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gcRP;
        /// <summary>
        /// Public so hosting code can reach the grid directly. Within this class its DataSource is
        /// always either a List&lt;VM&gt; or null.
        /// </summary>
        public DevExpress.XtraGrid.GridControl gridControl;

        /// <summary>
        /// Row model bound to the grid. Each instance is one event flattened into display strings,
        /// plus the few raw values that row styling and navigation read back. The Display
        /// attributes take their captions from the CommonWordAndPhrase resources. The grid columns
        /// find these properties by FieldName, so renaming a property leaves its column without
        /// data.
        /// </summary>
        public class VM
        {
            /// <summary>
            /// Date of the event as stored on the entity. gridView_CustomColumnDisplayText shows it
            /// as dd/MM/yyyy, and the view sorts on it in descending order by default.
            /// </summary>
            [Display(Name = "Fecha", ResourceType = typeof(CommonWordAndPhrase), AutoGenerateField = true)]
            public DateTime Fecha { get; set; }
            [Display(Name = "Evento", ResourceType = typeof(CommonWordAndPhrase), AutoGenerateField = true)]
            public string Evento { get; set; }
            /// <summary>
            /// Short key value for each event kind, such as days of gestation, a diagnosis, a
            /// medication, a bull or a discard type. CargarDatosEnLaGrilla first sets it to "-",
            /// and most branches then replace it with "" or with a labelled value.
            /// </summary>
            [Display(Name = "ValoresDeReferencia", ResourceType = typeof(CommonWordAndPhrase), AutoGenerateField = true)]
            public string ValoresDeReferencia { get; set; }
            /// <summary>
            /// Text made of " / "-separated segments. It starts as "Establecimiento: ..." plus an
            /// optional responsible name. Some event branches overwrite it with = and others append
            /// to it with +=.
            /// </summary>
            [Display(Name = "Detalle", ResourceType = typeof(CommonWordAndPhrase), AutoGenerateField = true)]
            public string Detalle { get; set; }
            /// <summary>
            /// Copied from OrigenEntradaEventoId when that has a value; otherwise it stays at 0. It
            /// is bound to the gdOrigenCarga column.
            /// </summary>
            public Int32 OrigenCargaId { get; set; }
            /// <summary>
            /// Set only for service events, from NServicio.CalcularEstado. Every other row keeps
            /// the enum's default value. gridView_RowStyle reads its display text to paint
            /// effective services dark green.
            /// </summary>
            [Display(Name = "Estado", ResourceType = typeof(CommonWordAndPhrase), AutoGenerateField = true)]
            public EstadosDeEventoServicio EstadoServicio { get; set; }
            /// <summary>
            /// Set to 1 when a birth event is marked as weaned and to 0 otherwise.
            /// gridView_RowStyle compares its display text with "1" to paint the row blue.
            /// </summary>
            public int Destetado { get; set; }
            [Display(AutoGenerateField = false)]
            public IEvento Objeto { get; set; }
            public Image Icono { get; set; }
            /// <summary>
            /// Identifier text for the animal, taken from the first non-null of several
            /// identifiers. It is ordered by gridView_CustomColumnSort because gcRP uses the custom
            /// sort mode.
            /// </summary>
            public string RP { get; set; }
            /// <summary>
            /// Animal key copied from the event. gridControl_DoubleClick passes it to
            /// ConsultarRegistro to open that animal's record.
            /// </summary>
            public Int32 AnimalId { get; set; }
        }
        /// <summary>
        /// Designer container. Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Binds an empty List&lt;VM&gt; right after the columns are created. The grid therefore
        /// shows its VM-based columns with no rows until Carga is assigned.
        /// </summary>
        public GrillaEventoParteDiarioDetalle()
        {
            InitializeComponent();

            List<VM> listado = new List<VM>();
            gridControl.DataSource = listado;
        }
        /// <summary>
        /// Adds a Count summary to the first column in gridView.Columns and turns the footer on, so
        /// the footer reads "Total: n", where n is the number of rows. It does nothing while no
        /// column is visible. Calling Summary.Clear before Add keeps exactly one count item on that
        /// column across reloads. The CustomDrawFooterCell handler forces left alignment on that
        /// footer cell, and the handler is attached again on each call.
        /// </summary>
        private void PonerTotales()
        {

            // The guard uses VisibleColumns, but the summary is placed on Columns[0]. By the order
            // columns are added in InitializeComponent that is gcRP, which is not necessarily the
            // first column the user sees.
            if (gridView.VisibleColumns.Count > 0)
            {
                // Obtener la primera columna visible de la grilla.
                GridColumn firstVisibleColumn = gridView.VisibleColumns[0];

                // Configurar la primera columna de la grilla para mostrar el recuento en el pie de la grilla.
                GridColumnSummaryItem item1 = new GridColumnSummaryItem();
                // Clearing first stops a second Count item from stacking on the column each time
                // CargarDatosEnLaGrilla reloads the grid.
                gridView.Columns[0].Summary.Clear();
                item1.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // The {0} placeholder receives the counted value. With 12 rows the text becomes
                // Total: 12, wrapped in the left-aligned paragraph markup.
                item1.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gridView.Columns[0].Summary.Add(item1);

                // Ajustar la alineación del texto en la celda del pie de la primera columna de la grilla.
                gridView.CustomDrawFooterCell +=
                    delegate (object sender, FooterCellCustomDrawEventArgs e)
                    {
                        // Only the footer cell of Columns[0] is realigned; the other footer cells
                        // keep their default appearance.
                        if (e.Column == gridView.Columns[0])
                        {
                            // Near is left alignment in a left-to-right layout. UseTextOptions
                            // must be true, or the HAlignment setting is ignored.
                            e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                            e.Appearance.Options.UseTextOptions = true;
                        }
                    };

                // Mostrar el pie de la grilla.
                gridView.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// Reports whether the view currently has rows. gridView.RowCount counts the rows the view
        /// shows, so a filter applied in the view can make this false while the data source still
        /// holds items.
        /// </summary>
        public bool TieneRegistros()
        {
            bool result = false;
            if (gridView.RowCount > 0)
                result = true;

            return result;
        }
        #region Propiedades 

        [ListBindable(false)]
        [DXCategory("Buttons")]
        public DevExpress.XtraEditors.ButtonPanel.BaseButtonCollection Buttons { get; }
        /// <summary>
        /// Browsable(false) and hidden serialization keep the designer from showing or persisting
        /// this value, so it is only set at run time.
        /// </summary>
        [Description("")]
        [Category("SW")]
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Carga Carga
        {
            get
            {
                return carga;
            }
            // Assigning a load triggers a database reload and a full grid refresh. Assigning null
            // clears the grid's data source instead.
            set
            {
                carga = value;
                if (carga != null)
                {
                    // Opens a short-lived context only to fetch the load again with TipoCarga
                    // eagerly included, so that navigation can still be used after the context is
                    // disposed.
                    using (Model db = ConexionActual.CrearDbContext())
                    {
                        // FirstOrDefault returns null when no row has that CargaId. In that case
                        // carga becomes null, and CargarDatosEnLaGrilla returns without touching
                        // the grid, which keeps its previous rows.
                        carga = db.Cargas.Include(x => x.TipoCarga).Where(x => x.CargaId == carga.CargaId).FirstOrDefault();
                    }
                    // Runs after the reload, so Carga is non-null inside CargarDatosEnLaGrilla
                    // when a match was found. The rows themselves are still selected by IdCarga.
                    CargarDatosEnLaGrilla();
                }
                else
                    gridControl.DataSource = null;
            }
        }
        #endregion 
        /// <summary>
        /// Builds the grid rows in one pass. It loads the events of fifteen kinds for IdCarga,
        /// together with the navigations each branch below reads, and maps every event to a VM
        /// through a chain of type tests. It then binds the list and sets the footer total. It does
        /// nothing when Carga is null. A single context stays open for the whole mapping, so
        /// per-event lookups such as the animal query run against it.
        /// </summary>
        private void CargarDatosEnLaGrilla()
        {
            // Eventos de la carga. Por esta razon se debe filtar por CargaId.
            List<IEvento> eventos = new List<IEvento>();

            // The context stays open until the rows are bound. Navigation properties that are read
            // below but not listed in any Include are therefore read while it is still alive.
            using (Model db = ConexionActual.CrearDbContext())
            {
                if (Carga != null)
                {
                    // Each query pulls one event kind with the navigations its branch reads,
                    // filters on IdCarga and materializes with ToList<IEvento>. Every kind is a
                    // separate round trip, and the combined list is grouped by kind, not by date.
                    // The view's Fecha sort is what puts the rows in date order on screen.
                    eventos.AddRange(db.Profilaxis.Include(e => e.Establecimiento).Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino).Include(e => e.AccionASeguir).Include(e => e.AccionRechazo).Include(e=>e.Animal).Where(e => e.CargaId == IdCarga).ToList<IEvento>());
                    eventos.AddRange(db.Desparacitados.Include(e => e.Establecimiento).Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino).Include(e => e.AccionASeguir).Include(e => e.AccionRechazo).Include(e => e.Animal).Where(e => e.CargaId == IdCarga).ToList<IEvento>());
                    eventos.AddRange(db.Suplementos.Include(e => e.Establecimiento).Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino).Include(e => e.AccionASeguir).Include(e => e.AccionRechazo).Include(e => e.Animal).Where(e => e.CargaId == IdCarga).ToList<IEvento>());
                    eventos.AddRange(db.EvSanitarios.Include(e => e.Establecimiento).Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino).Include(e => e.AccionASeguir).Include(e => e.AccionRechazo).Include(e => e.Animal).Where(e => e.CargaId == IdCarga).ToList<IEvento>());
                    // Tactos also include Servicio, because the tacto branch shows the service
                    // date and computes days of gestation from it.
                    eventos.AddRange(db.Tactos.Include(e => e.Establecimiento).Include(e => e.Servicio).Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino).Include(e => e.AccionASeguir).Include(e => e.AccionRechazo).Include(e => e.Animal).Where(e => e.CargaId == IdCarga).ToList<IEvento>());
                    // Descartes include Pesada, which is the source of the weight shown in the
                    // discard detail.
                    eventos.AddRange(db.Descartes.Include(e => e.Establecimiento).Include(e => e.Animal).Include(e => e.Pesada).Where(e => e.CargaId == IdCarga).ToList<IEvento>());
                    // Servicios include Toro, whose identifiers become the bull text in
                    // ValoresDeReferencia.
                    eventos.AddRange(db.Servicios.Include(e => e.AccionASeguir).Include(e => e.AccionRechazo).Include(e => e.Toro).Include(e => e.Animal).Include(e => e.Abortos).Include(e => e.Prenieces).Include(e => e.Partos).Where(e => e.CargaId == IdCarga).ToList<IEvento>());
                    eventos.AddRange(db.Abortos.Include(e => e.AccionASeguir).Include(e => e.AccionRechazo).Include(e => e.Animal).Where(e => e.CargaId == IdCarga).ToList<IEvento>());
                    // Partos include Cria1 to Cria5. The birth branch itself reads the per-calf
                    // fields, such as SexoCria1 or RPCria1, directly from the event.
                    eventos.AddRange(db.Partos.Include(e => e.AccionASeguir).Include(e => e.AccionRechazo).Include(b => b.Cria1).Include(b => b.Cria2).Include(b => b.Cria3).Include(b => b.Cria4).Include(b => b.Cria5).Include(e => e.Animal).Where(e => e.CargaId == IdCarga).ToList<IEvento>());
                    eventos.AddRange(db.Podales.Include(e => e.AccionASeguir).Include(e => e.AccionRechazo).Include(e => e.Animal).Where(e => e.CargaId == IdCarga).ToList<IEvento>());
                    eventos.AddRange(db.Ubres.Include(e => e.AccionASeguir).Include(e => e.AccionRechazo).Include(e => e.Animal).Where(e => e.CargaId == IdCarga).ToList<IEvento>());
                    // Destetes include CambioLote with LoteDestino, and also Pesada; the weaning
                    // branch reads both for the lot and weight segments.
                    eventos.AddRange(db.Destetes.Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino).Include(e => e.Pesada).Include(e => e.Animal).Where(e => e.CargaId == IdCarga).ToList<IEvento>());
                    eventos.AddRange(db.Castraciones.Include(e => e.Establecimiento).Include(e => e.Animal).Where(e => e.CargaId == IdCarga).ToList<IEvento>());
                    eventos.AddRange(db.CambiosLote.Include(e => e.Establecimiento).Include(e => e.LoteDestino).Include(e => e.Animal).Where(e => e.CargaId == IdCarga).ToList<IEvento>());
                    eventos.AddRange(db.Pesadas.Include(e => e.Establecimiento).Include(e => e.Animal).Where(e => e.CargaId == IdCarga).ToList<IEvento>());

                    // The scratch strings from here down are declared once, outside the loop, and
                    // shared by every event. Each branch assigns, on every path, the values it
                    // later reads. A new branch must do the same, or it will print the previous
                    // event's value.
                    List<VM> listado = new List<VM>();
                    string establecimiento = null;
                    string responsable = null;
                    string tipoDeDatoDeLaEntidadOrigen = null;
                    string tipo = null;
                    string medicamento = null;
                    string accionASeguir = null;
                    string rechazoCut = null;
                    // DateTime.MinValue means "no probable birth date" in the tacto branch. The
                    // value is compared against it before anything is printed.
                    DateTime fPP = DateTime.MinValue;
                    string motivo = null;
                    string toro = null;
                    string atributo = null;
                    string Lote = null;
                    string peso = null;
                    string condicionCorporal = null;
                    string diagnostico = null;
                    String estado = null;
                    String raza = null;
                    String medidaCinta = null;
                    String Calostrado = null;
                    String Tamanio = null;
                    String sexo1 = null;
                    String sexo = null;
                    String sexo2 = null;
                    String sexo3 = null;
                    String sexo4 = null;
                    String sexo5 = null;
                    String cria = null;
                    String bovinoRP = null;
                    String FechaServicio = null;
                    // Read only when a birth event is marked as weaned, right after that branch
                    // assigns it.
                    DateTime fechaDestetado = DateTime.Now;

                    // One VM is created per loaded event. The row is added after the type chain
                    // even if no branch matches, and in that case it carries only the identifier,
                    // date, event name, "-" and the establishment prefix.
                    foreach (IEvento evento in eventos)
                    {
                        VM vM = new VM();
                        // AnimalId.Value throws InvalidOperationException when an event has no
                        // animal. That aborts the whole load, so every event must carry an
                        // AnimalId.
                        vM.AnimalId = evento.AnimalId.Value;
                        vM.Destetado = 0;

                        // One extra query per event, run against the open context, only to build
                        // the identifier text.
                        this.bovino = db.Animales.Where(x => x.AnimalId == evento.AnimalId).FirstOrDefault();
                        // The ?? chain takes the first identifier that is not null, in the order
                        // written, and falls back to "-" when all of them are null. An empty
                        // string is not null, so an empty NumeroHerdBook is chosen and shows as a
                        // blank identifier. The bull chain in the service branch differs because
                        // it also skips empty values.
                        if (this.bovino != null)
                        bovinoRP = bovino.NumeroHerdBook ?? bovino.HBA ?? bovino.RP ?? bovino.Nombre ?? bovino.Apodo ?? bovino.Trazabilidad ?? bovino.IdentificadorElectronico ?? "-";
                        vM.RP = bovinoRP;
                        // The name of the runtime type's base class is what gets matched against
                        // ClassName. Entity Framework change-tracking proxies derive from the
                        // entity class, so for a proxied event this yields the entity's own class
                        // name.
                        tipoDeDatoDeLaEntidadOrigen = evento.GetType().BaseType.Name;
                        // Events with no origin leave OrigenCargaId at 0.
                        if (evento.OrigenEntradaEventoId.HasValue)
                            vM.OrigenCargaId = evento.OrigenEntradaEventoId.Value;
                        vM.Fecha = evento.Fecha;
                        // First throws InvalidOperationException when no event-type entry has that
                        // class name. The description becomes the Evento text, which
                        // gridView_RowStyle later lowercases and compares with "descarte",
                        // "servicio", "parto" and "aborto".
                        vM.Evento = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.First(t => t.ClassName == tipoDeDatoDeLaEntidadOrigen).Descripción;


                        // VM es Value Model es un Modelo para Mostrar Datos
                        {

                            
                            // Default reference text. The abort, podal, profilaxis and tacto
                            // branches can leave this "-" in place when their value is missing;
                            // the other branches reset it to "" first.
                            vM.ValoresDeReferencia = "-";
                            // The establishment and responsible names are computed for every event
                            // and reset to null when absent, because these variables outlive each
                            // loop pass.
                            if (evento.Establecimiento != null)
                                establecimiento = evento.Establecimiento.Nombre;
                            else
                                establecimiento = null;
                            if (evento.Responsable != null)
                                responsable = evento.Responsable.Nombre;
                            else
                                responsable = null;

                            // Every row starts from this prefix; with no establishment it reads
                            // "Establecimiento: " followed by nothing. Branches that assign
                            // Detalle with = discard the prefix, while those using += keep it. A
                            // replacing branch whose first condition is false therefore ends up
                            // with the prefix followed by its " / ..." segments.
                            vM.Detalle = "Establecimiento: " + establecimiento;
                            if (responsable != null)
                                vM.Detalle += " / Responsable: " + responsable;

                            vM.Objeto = evento;

                            // Si es aborto
                            if (evento is EventoAborto eventoBovinoAborto)
                            {
                                // Parameter lookups follow one pattern throughout. A non-null id
                                // is resolved against a cached list in RepositorioParametros with
                                // FirstOrDefault, and Descripcion or Detalle is then read from the
                                // result. The id must exist in that list, or a
                                // NullReferenceException ends the whole load.
                                if (eventoBovinoAborto.TipoAbortoId != null)
                                    tipo = RepositorioParametros.TiposAborto.Where(x => x.TipoAbortoId == eventoBovinoAborto.TipoAbortoId).FirstOrDefault().Descripcion;
                                else
                                    tipo = null;
                                // The service date is kept as short date text for Detalle. The
                                // gestation days computed further down use the DateTime values
                                // instead.
                                if (eventoBovinoAborto.Servicio != null)
                                    FechaServicio = eventoBovinoAborto.Servicio.Fecha.ToShortDateString();
                                else
                                    FechaServicio = null;
                                if (eventoBovinoAborto.MedicamentoId != null)
                                    medicamento = RepositorioParametros.Medicamentos.Where(x => x.MedicamentoId == eventoBovinoAborto.MedicamentoId).FirstOrDefault().Descripcion;
                                else
                                    medicamento = null;

                                // Both the navigation and its AccionId are checked before the
                                // action's Detalle text is looked up. The same two-level pattern
                                // is repeated for rejections and lot changes in every branch that
                                // shows them.
                                if (eventoBovinoAborto.AccionASeguir != null)
                                    if (eventoBovinoAborto.AccionASeguir.AccionId != null)
                                        accionASeguir = RepositorioParametros.Acciones.Where(x => x.AccionId == eventoBovinoAborto.AccionASeguir.AccionId).FirstOrDefault().Detalle;
                                    else
                                        accionASeguir = null;
                                else
                                    accionASeguir = null;

                                if (eventoBovinoAborto.AccionRechazo != null)
                                    if (eventoBovinoAborto.AccionRechazo.RechazoId != null)
                                        rechazoCut = RepositorioParametros.Rechazos.Where(x => x.RechazoId == eventoBovinoAborto.AccionRechazo.RechazoId).FirstOrDefault().Detalle;
                                    else
                                        rechazoCut = null;
                                else
                                    rechazoCut = null;

                                // The destination lot is shown only when the event moved the
                                // animal and that move has a destination lot.
                                if (eventoBovinoAborto.CambioLote != null)
                                    if (eventoBovinoAborto.CambioLote.LoteDestino != null)
                                        Lote = eventoBovinoAborto.CambioLote.LoteDestino.Descripcion;
                                    else Lote = null;
                                else
                                    Lote = null;

                                // CondicionCorporal is turned into text here. A value whose text
                                // is exactly "0" is filtered out later, so it is never printed.
                                if (eventoBovinoAborto.CondicionCorporal != null)
                                    condicionCorporal = eventoBovinoAborto.CondicionCorporal.ToString();
                                else
                                    condicionCorporal = null;

                                if (eventoBovinoAborto.Servicio != null)
                                    FechaServicio = eventoBovinoAborto.Servicio.Fecha.ToShortDateString();

                                // TipoAbortoId 3 gets a fixed reference text and only the
                                // observations. The observations are appended right after the
                                // prefix with no " / " separator, and every other detail computed
                                // above is left out for that type.
                                if (eventoBovinoAborto.TipoAbortoId == 3)
                                {
                                    vM.ValoresDeReferencia = String.Concat("Pérdida Preñez");
                                    if (eventoBovinoAborto.Observaciones != null && eventoBovinoAborto.Observaciones.Length > 0)
                                        vM.Detalle += "Obs: " + eventoBovinoAborto.Observaciones;
                                }
                                else
                                {
                                    // TotalDays of the difference between the abort date and the
                                    // service date gives the gestation days. An abort 68 days
                                    // after the service gives "Días de gestación: 68". Both values
                                    // keep their time parts, so an extra 12 hours gives 68.5.
                                    if (eventoBovinoAborto.Servicio != null)
                                        vM.ValoresDeReferencia = String.Concat("Días de gestación: ", (eventoBovinoAborto.Fecha - eventoBovinoAborto.Servicio.Fecha).TotalDays);
                                    if (FechaServicio != null)
                                        vM.Detalle += " / Fecha de servicio: " + FechaServicio;
                                    if (accionASeguir != null)
                                        vM.Detalle += " / Acción: " + accionASeguir;
                                    if (rechazoCut != null)
                                        vM.Detalle += " / Cut: " + rechazoCut;
                                    if (Lote != null)
                                        vM.Detalle += " / Lote: " + Lote;
                                    if (medicamento != null)
                                        vM.Detalle += " / Medicamento: " + medicamento;
                                    // A condition score whose text is "0" is treated as not
                                    // recorded.
                                    if (condicionCorporal != null && condicionCorporal != "0")
                                        vM.Detalle += " / CC: " + condicionCorporal;
                                    if (eventoBovinoAborto.Observaciones != null && eventoBovinoAborto.Observaciones.Length > 0)
                                        vM.Detalle += " / Obs: " + eventoBovinoAborto.Observaciones;
                                }
                            }
                            // Si es Descarte
                            else if (evento is EventoDescarte eventoBovinoDescarte)
                            {
                                // ValoresDeReferencia shows the discard type. Detalle is replaced
                                // by the reason when there is one; otherwise the prefix is kept,
                                // and the weight and observations are appended to it.
                                vM.ValoresDeReferencia = "";
                                if (eventoBovinoDescarte.MotivoDescarteId != null)
                                    motivo = RepositorioParametros.MotivoDescarte.Where(x => x.MotivoDescarteId == eventoBovinoDescarte.MotivoDescarteId).FirstOrDefault().Descripcion;
                                else
                                    motivo = null;
                                if (eventoBovinoDescarte.TipoDescarteId != null)
                                    tipo = RepositorioParametros.TiposDescarte.Where(x => x.TipoDescarteId == eventoBovinoDescarte.TipoDescarteId).FirstOrDefault().Descripcion;
                                else
                                    tipo = null;
                                if (eventoBovinoDescarte.Pesada != null)
                                    peso = eventoBovinoDescarte.Pesada.Peso.ToString();
                                else
                                    peso = null;

                                if (tipo != null)
                                    vM.ValoresDeReferencia = "Tipo : " + tipo;
                                if (motivo != null)
                                    vM.Detalle = "Notivo: " + motivo;
                                // The weight comes from the related Pesada, and a weight whose
                                // text is "0" is skipped.
                                if (peso != null && peso != "0")
                                    vM.Detalle += " / Peso: " + peso;
                                // Observations are appended whenever they are not null, so an
                                // empty string still adds " / Obs: ".
                                if (eventoBovinoDescarte.Observaciones != null)
                                    vM.Detalle += " / Obs: " + eventoBovinoDescarte.Observaciones;
                            }
                            // Si es una castracion
                            else if (evento is EventoCastracion eventoBovinoCastracion)
                            {
                                // Castration rows show the medication as the reference value and
                                // the condition score as Detalle. With no score recorded, the
                                // observations are appended to the establishment prefix instead.
                                vM.ValoresDeReferencia = "";
                                if (eventoBovinoCastracion.MedicamentoId != null)
                                    medicamento = RepositorioParametros.Medicamentos.Where(x => x.MedicamentoId == eventoBovinoCastracion.MedicamentoId).FirstOrDefault().Descripcion;
                                else
                                    medicamento = null;

                                if (eventoBovinoCastracion.CondicionCorporal != null)
                                    condicionCorporal = eventoBovinoCastracion.CondicionCorporal.ToString();
                                else
                                    condicionCorporal = null;

                                if (medicamento != null)
                                    vM.ValoresDeReferencia = "Medicamento: " + medicamento;
                                if (condicionCorporal != null && condicionCorporal != "0")
                                    vM.Detalle = "CC: " + condicionCorporal;
                                if (eventoBovinoCastracion.Observaciones != null && eventoBovinoCastracion.Observaciones.Length > 0)
                                    vM.Detalle += " / Obs: " + eventoBovinoCastracion.Observaciones;
                            }
                            // Si es Ubre
                            else if (evento is EventoUbre eventoBovinoUbre)
                            {
                                // Udder events put the diagnosis in ValoresDeReferencia. Detalle
                                // starts with the medication when there is one, followed by
                                // action, cut, condition and observations.
                                vM.ValoresDeReferencia = "";
                                if (eventoBovinoUbre.MedicamentoId != null)
                                    medicamento = RepositorioParametros.Medicamentos.Where(x => x.MedicamentoId == eventoBovinoUbre.MedicamentoId).FirstOrDefault().Descripcion;
                                else
                                    medicamento = null;

                                if (eventoBovinoUbre.AccionASeguir != null)
                                    if (eventoBovinoUbre.AccionASeguir.AccionId != null)
                                        accionASeguir = RepositorioParametros.Acciones.Where(x => x.AccionId == eventoBovinoUbre.AccionASeguir.AccionId).FirstOrDefault().Detalle;
                                    else
                                        accionASeguir = null;
                                else
                                    accionASeguir = null;
                                if (eventoBovinoUbre.AccionRechazo != null)
                                    if (eventoBovinoUbre.AccionRechazo.RechazoId != null)
                                        rechazoCut = RepositorioParametros.Rechazos.Where(x => x.RechazoId == eventoBovinoUbre.AccionRechazo.RechazoId).FirstOrDefault().Detalle;
                                    else
                                        rechazoCut = null;
                                else
                                    rechazoCut = null;

                                if (eventoBovinoUbre.Diagnostico != null)
                                    diagnostico = RepositorioParametros.Diagnosticos.Where(x => x.DiagnosticoId == eventoBovinoUbre.DiagnosticoId).FirstOrDefault().Descripcion;
                                else
                                    diagnostico = null;

                                if (eventoBovinoUbre.CondicionCorporal != null)
                                    condicionCorporal = eventoBovinoUbre.CondicionCorporal.ToString();
                                else
                                    condicionCorporal = null;

                                if (diagnostico != null)
                                    vM.ValoresDeReferencia = "Diagnostico: " + diagnostico;
                                if (medicamento != null)
                                    vM.Detalle = "Medicamento: " + medicamento;
                                if (accionASeguir != null)
                                    vM.Detalle += " / Accion: " + accionASeguir;
                                if (rechazoCut != null)
                                    vM.Detalle += " / Cut: " + rechazoCut;
                                if (condicionCorporal != null && condicionCorporal != "0")
                                    vM.Detalle += " / CC: " + condicionCorporal;
                                if (eventoBovinoUbre.Observaciones != null && eventoBovinoUbre.Observaciones.Length > 0)
                                    vM.Detalle += " / Obs: " + eventoBovinoUbre.Observaciones;
                            }
                            // Si es parto
                            else if (evento is EventoParto eventoBovinoParto)
                            {
                                // Obs_All stays empty in this branch, so the weaning segment at
                                // the end carries only the date followed by a space.
                                String Obs_All = "";
                                // FechaDestetado.Value throws when Destetado is true but no
                                // weaning date is stored, which would end the load.
                                if (eventoBovinoParto.Destetado == true)
                                {
                                    vM.Destetado = 1;
                                    fechaDestetado = eventoBovinoParto.FechaDestetado.Value;
                                }
                                else
                                    vM.Destetado = 0;
                                if (eventoBovinoParto.TipoPartoId != null)
                                    tipo = RepositorioParametros.TiposParto.Where(x => x.TipoPartoId == eventoBovinoParto.TipoPartoId).FirstOrDefault().Descripcion;
                                else
                                    tipo = null;
                                if (eventoBovinoParto.Servicio != null)
                                    FechaServicio = eventoBovinoParto.Servicio.Fecha.ToShortDateString();
                                else
                                    FechaServicio = null;
                                if (eventoBovinoParto.MedicamentoId != null)
                                    medicamento = RepositorioParametros.Medicamentos.Where(x => x.MedicamentoId == eventoBovinoParto.MedicamentoId).FirstOrDefault().Descripcion;
                                else
                                    medicamento = null;

                                if (eventoBovinoParto.AccionASeguir != null)
                                    if (eventoBovinoParto.AccionASeguir.AccionId != null)
                                        accionASeguir = RepositorioParametros.Acciones.Where(x => x.AccionId == eventoBovinoParto.AccionASeguir.AccionId).FirstOrDefault().Detalle;
                                    else
                                        accionASeguir = null;
                                else
                                    accionASeguir = null;
                                if (eventoBovinoParto.AccionRechazo != null)
                                    if (eventoBovinoParto.AccionRechazo.RechazoId != null)
                                        rechazoCut = RepositorioParametros.Rechazos.Where(x => x.RechazoId == eventoBovinoParto.AccionRechazo.RechazoId).FirstOrDefault().Detalle;
                                    else
                                        rechazoCut = null;
                                else
                                    rechazoCut = null;

                                if (eventoBovinoParto.CondicionCorporal != null)
                                    condicionCorporal = eventoBovinoParto.CondicionCorporal.ToString();
                                else
                                    condicionCorporal = null;

                                if (eventoBovinoParto.Servicio != null)
                                    FechaServicio = eventoBovinoParto.Servicio.Fecha.ToShortDateString();
                                // Gestation days at birth, computed as in the abort branch; a
                                // birth 280 days after its service gives "Días de gestación: 280".
                                // Without a linked service, the reference stays "-".
                                if (eventoBovinoParto.Servicio != null)
                                    vM.ValoresDeReferencia = String.Concat("Días de gestación: ", (eventoBovinoParto.Fecha - eventoBovinoParto.Servicio.Fecha).TotalDays);

                                // The calf summary starts from "CRIA ", and all five per-calf
                                // texts and their parts are reset so that an earlier birth event
                                // cannot leak into this one. The block below is then repeated for
                                // calves 1 to 5. Each repetition builds its text from the
                                // SexoCriaN, EstadoCriaCriaN, RPCriaN, TrazabilidadCriaN,
                                // IdentificadorElectronicoCriaN and related fields.
                                cria = "CRIA ";
                                sexo1 = null;
                                sexo2 = null;
                                sexo3 = null;
                                sexo4 = null;
                                sexo5 = null;
                                sexo = null;
                                raza = null;
                                estado = null;
                                medidaCinta = null;
                                // Weight text for calf 1. It is appended below only when the
                                // parsed number is above 0.
                                if (eventoBovinoParto.PesoCria1 != null)
                                    peso = eventoBovinoParto.PesoCria1.ToString();
                                else
                                    peso = null;
                                // Sex codes are compared as text: "2" gives Hembra and "1" gives
                                // Macho. Any other value leaves sexo null, so no sex segment is
                                // written.
                                if (eventoBovinoParto.SexoCria1 != null)
                                {
                                    if (eventoBovinoParto.SexoCria1.ToString() == "2")
                                        sexo = "Hembra";
                                    else
                                        if (eventoBovinoParto.SexoCria1.ToString() == "1")
                                        sexo = "Macho";
                                }
                                // State codes work the same way: "2" gives Muerta, "1" gives Viva,
                                // and anything else prints nothing.
                                if (eventoBovinoParto.EstadoCriaCria1 != null)
                                {
                                    if (eventoBovinoParto.EstadoCriaCria1.ToString() == "2")
                                        estado = "Muerta";
                                    else
                                        if (eventoBovinoParto.EstadoCriaCria1.ToString() == "1")
                                        estado = "Viva";
                                }

                                if (eventoBovinoParto.CalostradoCria1 != null)
                                    Calostrado = eventoBovinoParto.CalostradoCria1.Descripcion.ToString();
                                else
                                    Calostrado = null;
                                if (eventoBovinoParto.TamanioCria1 != null)
                                    Tamanio = eventoBovinoParto.TamanioCria1.Descripcion.ToString();
                                else
                                    Tamanio = null;

                                // Balanza wins when both weighing flags are true. With neither
                                // flag, the weight segment ends in " -" followed by nothing.
                                if (eventoBovinoParto.BalanzaCria1 == true)
                                    medidaCinta = "Balanza";
                                else
                                    if (eventoBovinoParto.CintaCria1 == true)
                                    medidaCinta = "Cinta";
                                else
                                    medidaCinta = null;

                                if (eventoBovinoParto.RazaCria1 != null)
                                    raza = eventoBovinoParto.RazaCria1.Descripcion.ToString();
                                else
                                    raza = null;



                                // Calf 1's text starts with " Sexo: ", while calves 2 to 5 start
                                // with " - Sexo: ". When sex is missing, sexo1 stays null and the
                                // first += turns it into a string beginning with " - ", because
                                // concatenating null adds nothing. For example, a female, alive,
                                // ear tag 105, weighing 32 by scale, gives " Sexo: Hembra -
                                // Estado: Viva - Caravana: 105 - Peso: 32 -Balanza".
                                if (sexo != null && sexo.Length > 0)
                                    sexo1 = " Sexo: " + sexo;
                                if (estado != null && estado.Length > 0)
                                    sexo1 += " - Estado: " + estado;
                                if (eventoBovinoParto.RPCria1 != null && eventoBovinoParto.RPCria1.Length > 0)
                                    sexo1 += " - Caravana: " + eventoBovinoParto.RPCria1;
                                if (eventoBovinoParto.TrazabilidadCria1 != null && eventoBovinoParto.TrazabilidadCria1.Length > 0)
                                    sexo1 += " - Trazabilidad: " + eventoBovinoParto.TrazabilidadCria1;
                                if (eventoBovinoParto.IdentificadorElectronicoCria1 != null && eventoBovinoParto.IdentificadorElectronicoCria1.Length > 0)
                                    sexo1 += " - ID Electronico: " + eventoBovinoParto.IdentificadorElectronicoCria1;
                                if (peso != null)
                                    if (double.Parse(peso) > 0)
                                        sexo1 += " - Peso: " + peso + " -" + medidaCinta + "";
                                if (Tamanio != null && Tamanio.Length > 0)
                                    sexo1 += " - Tamanio: " + Tamanio;
                                if (Calostrado != null && Calostrado.Length > 0)
                                    sexo1 += " - Calostrado: " + Calostrado;
                                if (raza != null && raza.Length > 0)
                                    sexo1 += " - Raza: " + raza;
                                if (eventoBovinoParto.NotasCria1 != null && eventoBovinoParto.NotasCria1.Length > 0)
                                    sexo1 += " - Obs: " + eventoBovinoParto.NotasCria1;

                                // Reset before calf 2 so calf 1's sex, breed, state and weighing
                                // method cannot carry over. Calostrado, Tamanio and peso do not
                                // need this, because they are assigned on both paths below.
                                sexo = null;
                                raza = null;
                                estado = null;
                                medidaCinta = null;
                                if (eventoBovinoParto.PesoCria2 != null)
                                    peso = eventoBovinoParto.PesoCria2.ToString();
                                else
                                    peso = null;
                                if (eventoBovinoParto.SexoCria2 != null)
                                {
                                    if (eventoBovinoParto.SexoCria2.ToString() == "2")
                                        sexo = "Hembra";
                                    else
                                        if (eventoBovinoParto.SexoCria2.ToString() == "1")
                                        sexo = "Macho";
                                }
                                if (eventoBovinoParto.EstadoCriaCria2 != null)
                                {
                                    if (eventoBovinoParto.EstadoCriaCria2.ToString() == "2")
                                        estado = "Muerta";
                                    else
                                        if (eventoBovinoParto.EstadoCriaCria2.ToString() == "1")
                                        estado = "Viva";
                                }

                                if (eventoBovinoParto.CalostradoCria2 != null)
                                    Calostrado = eventoBovinoParto.CalostradoCria2.Descripcion.ToString();
                                else
                                    Calostrado = null;
                                if (eventoBovinoParto.TamanioCria2 != null)
                                    Tamanio = eventoBovinoParto.TamanioCria2.Descripcion.ToString();
                                else
                                    Tamanio = null;
                                if (eventoBovinoParto.RazaCria2 != null)
                                    raza = eventoBovinoParto.RazaCria2.Descripcion.ToString();
                                else
                                    raza = null;

                                if (eventoBovinoParto.BalanzaCria2 == true)
                                    medidaCinta = "Balanza";
                                else
                                    if (eventoBovinoParto.CintaCria2 == true)
                                    medidaCinta = "Cinta";
                                else
                                    medidaCinta = null;

                                // Same segment order as calf 1 (sex, state, ear tag, traceability,
                                // electronic id, weight, size, colostrum, breed, notes), but
                                // starting with a " - " separator.
                                if (sexo != null && sexo.Length > 0)
                                    sexo2 = " - Sexo: " + sexo;
                                if (estado != null && estado.Length > 0)
                                    sexo2 += " - Estado: " + estado;
                                if (eventoBovinoParto.RPCria2 != null && eventoBovinoParto.RPCria2.Length > 0)
                                    sexo2 += " - Caravana: " + eventoBovinoParto.RPCria2;
                                if (eventoBovinoParto.TrazabilidadCria2 != null && eventoBovinoParto.TrazabilidadCria2.Length > 0)
                                    sexo2 += " - Trazabilidad: " + eventoBovinoParto.TrazabilidadCria2;
                                if (eventoBovinoParto.IdentificadorElectronicoCria2 != null && eventoBovinoParto.IdentificadorElectronicoCria2.Length > 0)
                                    sexo2 += " - ID Electronico: " + eventoBovinoParto.IdentificadorElectronicoCria2;

                                if (peso != null)
                                    if (int.Parse(peso) > 0)
                                        sexo2 += " - Peso: " + peso + " - " + medidaCinta + "";
                                if (Tamanio != null && Tamanio.Length > 0)
                                    sexo2 += " - Tamanio: " + Tamanio;
                                if (Calostrado != null && Calostrado.Length > 0)
                                    sexo2 += " - Calostrado: " + Calostrado;
                                if (raza != null && raza.Length > 0)
                                    sexo2 += " - Raza: " + raza;
                                if (eventoBovinoParto.NotasCria2 != null && eventoBovinoParto.NotasCria2.Length > 0)
                                    sexo2 += " - Obs: " + eventoBovinoParto.NotasCria2;


                                // Same reset and build as for calf 2, applied to calf 3.
                                sexo = null;
                                raza = null;
                                estado = null;
                                medidaCinta = null;
                                if (eventoBovinoParto.PesoCria3 != null)
                                    peso = eventoBovinoParto.PesoCria3.ToString();
                                else
                                    peso = null;
                                if (eventoBovinoParto.SexoCria3 != null)
                                {
                                    if (eventoBovinoParto.SexoCria3.ToString() == "2")
                                        sexo = "Hembra";
                                    else
                                        if (eventoBovinoParto.SexoCria3.ToString() == "1")
                                        sexo = "Macho";
                                }
                                if (eventoBovinoParto.EstadoCriaCria3 != null)
                                {
                                    if (eventoBovinoParto.EstadoCriaCria3.ToString() == "2")
                                        estado = "Muerta";
                                    else
                                        if (eventoBovinoParto.EstadoCriaCria3.ToString() == "1")
                                        estado = "Viva";
                                }

                                if (eventoBovinoParto.CalostradoCria3 != null)
                                    Calostrado = eventoBovinoParto.CalostradoCria3.Descripcion.ToString();
                                else
                                    Calostrado = null;
                                if (eventoBovinoParto.TamanioCria3 != null)
                                    Tamanio = eventoBovinoParto.TamanioCria3.Descripcion.ToString();
                                else
                                    Tamanio = null;
                                if (eventoBovinoParto.RazaCria3 != null)
                                    raza = eventoBovinoParto.RazaCria3.Descripcion.ToString();
                                else
                                    raza = null;

                                if (eventoBovinoParto.BalanzaCria3 == true)
                                    medidaCinta = "Balanza";
                                else
                                    if (eventoBovinoParto.CintaCria3 == true)
                                    medidaCinta = "Cinta";
                                else
                                    medidaCinta = null;

                                if (sexo != null && sexo.Length > 0)
                                    sexo3 = " - Sexo: " + sexo;
                                if (estado != null && estado.Length > 0)
                                    sexo3 += " - Estado: " + estado;
                                if (eventoBovinoParto.RPCria3 != null && eventoBovinoParto.RPCria3.Length > 0)
                                    sexo3 += " - Caravana: " + eventoBovinoParto.RPCria3;
                                if (eventoBovinoParto.TrazabilidadCria3 != null && eventoBovinoParto.TrazabilidadCria3.Length > 0)
                                    sexo3 += " - Trazabilidad: " + eventoBovinoParto.TrazabilidadCria3;
                                if (eventoBovinoParto.IdentificadorElectronicoCria3 != null && eventoBovinoParto.IdentificadorElectronicoCria3.Length > 0)
                                    sexo3 += " - ID Electronico: " + eventoBovinoParto.IdentificadorElectronicoCria3;
                                if (peso != null)
                                    if (int.Parse(peso) > 0)
                                        sexo3 += " - Peso: " + peso + " - " + medidaCinta + "";
                                if (Tamanio != null && Tamanio.Length > 0)
                                    sexo3 += " - Tamanio: " + Tamanio;
                                if (Calostrado != null && Calostrado.Length > 0)
                                    sexo3 += " - Calostrado: " + Calostrado;
                                if (raza != null && raza.Length > 0)
                                    sexo3 += " - Raza: " + raza;
                                if (eventoBovinoParto.NotasCria3 != null && eventoBovinoParto.NotasCria3.Length > 0)
                                    sexo3 += " - Obs: " + eventoBovinoParto.NotasCria3;


                                // Same reset and build as for calf 2, applied to calf 4.
                                sexo = null;
                                raza = null;
                                estado = null;
                                medidaCinta = null;
                                if (eventoBovinoParto.PesoCria4 != null)
                                    peso = eventoBovinoParto.PesoCria4.ToString();
                                else
                                    peso = null;
                                if (eventoBovinoParto.SexoCria4 != null)
                                {
                                    if (eventoBovinoParto.SexoCria4.ToString() == "2")
                                        sexo = "Hembra";
                                    else
                                        if (eventoBovinoParto.SexoCria4.ToString() == "1")
                                        sexo = "Macho";
                                }
                                if (eventoBovinoParto.EstadoCriaCria4 != null)
                                {
                                    if (eventoBovinoParto.EstadoCriaCria4.ToString() == "2")
                                        estado = "Muerta";
                                    else
                                        if (eventoBovinoParto.EstadoCriaCria4.ToString() == "1")
                                        estado = "Viva";
                                }

                                if (eventoBovinoParto.CalostradoCria4 != null)
                                    Calostrado = eventoBovinoParto.CalostradoCria4.Descripcion.ToString();
                                else
                                    Calostrado = null;
                                if (eventoBovinoParto.TamanioCria4 != null)
                                    Tamanio = eventoBovinoParto.TamanioCria4.Descripcion.ToString();
                                else
                                    Tamanio = null;
                                if (eventoBovinoParto.RazaCria4 != null)
                                    raza = eventoBovinoParto.RazaCria4.Descripcion.ToString();
                                else
                                    raza = null;

                                if (eventoBovinoParto.BalanzaCria4 == true)
                                    medidaCinta = "Balanza";
                                else
                                    if (eventoBovinoParto.CintaCria4 == true)
                                    medidaCinta = "Cinta";
                                else
                                    medidaCinta = null;

                                if (sexo != null && sexo.Length > 0)
                                    sexo4 = " - Sexo: " + sexo;
                                if (estado != null && estado.Length > 0)
                                    sexo4 += " - Estado: " + estado;
                                if (eventoBovinoParto.RPCria4 != null && eventoBovinoParto.RPCria4.Length > 0)
                                    sexo4 += " - Caravana: " + eventoBovinoParto.RPCria4;
                                if (eventoBovinoParto.TrazabilidadCria4 != null && eventoBovinoParto.TrazabilidadCria4.Length > 0)
                                    sexo4 += " - Trazabilidad: " + eventoBovinoParto.TrazabilidadCria4;
                                if (eventoBovinoParto.IdentificadorElectronicoCria4 != null && eventoBovinoParto.IdentificadorElectronicoCria4.Length > 0)
                                    sexo4 += " - ID Electronico: " + eventoBovinoParto.IdentificadorElectronicoCria4;
                                if (peso != null)
                                    if (int.Parse(peso) > 0)
                                        sexo4 += " - Peso: " + peso + " - " + medidaCinta + "";
                                if (Tamanio != null && Tamanio.Length > 0)
                                    sexo4 += " - Tamanio: " + Tamanio;
                                if (Calostrado != null && Calostrado.Length > 0)
                                    sexo4 += " - Calostrado: " + Calostrado;
                                if (raza != null && raza.Length > 0)
                                    sexo4 += " - Raza: " + raza;
                                if (eventoBovinoParto.NotasCria4 != null && eventoBovinoParto.NotasCria4.Length > 0)
                                    sexo4 += " - Obs: " + eventoBovinoParto.NotasCria4;


                                // Same reset and build as for calf 2, applied to calf 5.
                                sexo = null;
                                raza = null;
                                estado = null;
                                medidaCinta = null;
                                if (eventoBovinoParto.PesoCria5 != null)
                                    peso = eventoBovinoParto.PesoCria5.ToString();
                                else
                                    peso = null;
                                if (eventoBovinoParto.SexoCria5 != null)
                                {
                                    if (eventoBovinoParto.SexoCria5.ToString() == "2")
                                        sexo = "Hembra";
                                    else
                                        if (eventoBovinoParto.SexoCria5.ToString() == "1")
                                        sexo = "Macho";
                                }
                                if (eventoBovinoParto.EstadoCriaCria5 != null)
                                {
                                    if (eventoBovinoParto.EstadoCriaCria5.ToString() == "2")
                                        estado = "Muerta";
                                    else
                                        if (eventoBovinoParto.EstadoCriaCria5.ToString() == "1")
                                        estado = "Viva";
                                }

                                if (eventoBovinoParto.CalostradoCria5 != null)
                                    Calostrado = eventoBovinoParto.CalostradoCria5.Descripcion.ToString();
                                else
                                    Calostrado = null;
                                if (eventoBovinoParto.TamanioCria5 != null)
                                    Tamanio = eventoBovinoParto.TamanioCria5.Descripcion.ToString();
                                else
                                    Tamanio = null;
                                if (eventoBovinoParto.RazaCria5 != null)
                                    raza = eventoBovinoParto.RazaCria5.Descripcion.ToString();
                                else
                                    raza = null;

                                if (eventoBovinoParto.BalanzaCria5 == true)
                                    medidaCinta = "Balanza";
                                else
                                    if (eventoBovinoParto.CintaCria5 == true)
                                    medidaCinta = "Cinta";
                                else
                                    medidaCinta = null;

                                if (sexo != null && sexo.Length > 0)
                                    sexo5 = " - Sexo: " + sexo;
                                if (estado != null && estado.Length > 0)
                                    sexo5 += " - Estado: " + estado;
                                if (eventoBovinoParto.RPCria5 != null && eventoBovinoParto.RPCria5.Length > 0)
                                    sexo5 += " - Caravana: " + eventoBovinoParto.RPCria5;
                                if (eventoBovinoParto.TrazabilidadCria5 != null && eventoBovinoParto.TrazabilidadCria5.Length > 0)
                                    sexo5 += " - Trazabilidad: " + eventoBovinoParto.TrazabilidadCria5;
                                if (eventoBovinoParto.IdentificadorElectronicoCria5 != null && eventoBovinoParto.IdentificadorElectronicoCria5.Length > 0)
                                    sexo5 += " - ID Electronico: " + eventoBovinoParto.IdentificadorElectronicoCria5;
                                if (peso != null)
                                    if (int.Parse(peso) > 0)
                                        sexo5 += " - Peso: " + peso + " - " + medidaCinta + "";
                                if (Tamanio != null && Tamanio.Length > 0)
                                    sexo5 += " - Tamanio: " + Tamanio;
                                if (Calostrado != null && Calostrado.Length > 0)
                                    sexo5 += " - Calostrado: " + Calostrado;
                                if (raza != null && raza.Length > 0)
                                    sexo5 += " - Raza: " + raza;
                                if (eventoBovinoParto.NotasCria5 != null && eventoBovinoParto.NotasCria5.Length > 0)
                                    sexo5 += " - Obs: " + eventoBovinoParto.NotasCria5;


                                // A calf with no data leaves its text null. Null passes the != ""
                                // test, and appending it adds nothing, so only calves with data
                                // extend the summary.
                                if (sexo1 != "")
                                    cria += sexo1;
                                if (sexo2 != "")
                                    cria += sexo2;
                                if (sexo3 != "")
                                    cria += sexo3;
                                if (sexo4 != "")
                                    cria += sexo4;
                                if (sexo5 != "")
                                    cria += sexo5;


                                // Detalle is replaced only when the service date is known;
                                // otherwise the following segments extend the establishment
                                // prefix.
                                if (FechaServicio != null)
                                    vM.Detalle = "Fecha de servicio: " + FechaServicio;
                                if (accionASeguir != null)
                                    vM.Detalle += " / Accion: " + accionASeguir;
                                if (rechazoCut != null)
                                    vM.Detalle += " / Cut: " + rechazoCut;
                                // cria was set to "CRIA " above, so this condition always holds.
                                // The " / Crías: " segment is written even for a birth with no
                                // calf data.
                                if (cria != null)
                                    vM.Detalle += " / Crías: " + cria;
                                if (medicamento != null)
                                    vM.Detalle += " / Medicamento: " + medicamento;
                                if (condicionCorporal != null && condicionCorporal != "0")
                                    vM.Detalle += " / CC: " + condicionCorporal;
                                if (eventoBovinoParto.Observaciones != null && eventoBovinoParto.Observaciones.Length > 0)
                                    vM.Detalle += " / Obs: " + eventoBovinoParto.Observaciones;
                                // The weaning date is appended only for rows flagged as Destetado,
                                // the same flag that paints the row blue.
                                if (vM.Destetado == 1)
                                    vM.Detalle += " / Destete: " + fechaDestetado.ToShortDateString() + " " + Obs_All;

                            }
                            //podal
                            else if (evento is EventoPodal eventoBovinoPodal)
                            {

                                // Foot events mirror the udder branch, with the diagnosis as the
                                // reference value and Detalle starting with the medication. Here
                                // the rejection segment is labelled "Rechazo/Cut" rather than
                                // "Cut".
                                vM.ValoresDeReferencia = "-";
                                if (eventoBovinoPodal.MedicamentoId != null)
                                    medicamento = RepositorioParametros.Medicamentos.Where(x => x.MedicamentoId == eventoBovinoPodal.MedicamentoId).FirstOrDefault().Descripcion;
                                else
                                    medicamento = null;

                                if (eventoBovinoPodal.AccionASeguir != null)
                                    if (eventoBovinoPodal.AccionASeguir.AccionId != null)
                                        accionASeguir = RepositorioParametros.Acciones.Where(x => x.AccionId == eventoBovinoPodal.AccionASeguir.AccionId).FirstOrDefault().Detalle;
                                    else
                                        accionASeguir = null;
                                else
                                    accionASeguir = null;
                                if (eventoBovinoPodal.AccionRechazo != null)
                                    if (eventoBovinoPodal.AccionRechazo.RechazoId != null)
                                        rechazoCut = RepositorioParametros.Rechazos.Where(x => x.RechazoId == eventoBovinoPodal.AccionRechazo.RechazoId).FirstOrDefault().Detalle;
                                    else
                                        rechazoCut = null;
                                else
                                    rechazoCut = null;

                                if (eventoBovinoPodal.DiagnosticoId != null)
                                    diagnostico = RepositorioParametros.Diagnosticos.Where(x => x.DiagnosticoId == eventoBovinoPodal.DiagnosticoId).FirstOrDefault().Descripcion;
                                else
                                    diagnostico = null;

                                if (eventoBovinoPodal.CondicionCorporal != null)
                                    condicionCorporal = eventoBovinoPodal.CondicionCorporal.ToString();
                                else
                                    condicionCorporal = null;

                                if (diagnostico != null)
                                    vM.ValoresDeReferencia = "Diagnostico: " + diagnostico;
                                if (medicamento != null)
                                    vM.Detalle = "Medicamento: " + medicamento;
                                if (accionASeguir != null)
                                    vM.Detalle += " / Accion: " + accionASeguir;
                                if (rechazoCut != null)
                                    vM.Detalle += " / Rechazo/Cut: " + rechazoCut;
                                if (condicionCorporal != null && condicionCorporal != "0")
                                    vM.Detalle += " / CC: " + condicionCorporal;
                                // Observations are appended when they are not null, even if they
                                // are empty.
                                if (eventoBovinoPodal.Observaciones != null)
                                    vM.Detalle += " / Obs: " + eventoBovinoPodal.Observaciones;
                            }
                            //tacto
                            else if (evento is EventoTacto eventoBovinoTacto)
                            {
                                // The service date is kept as text for the pregnant case, which
                                // prints it first in Detalle.
                                if (eventoBovinoTacto.Servicio != null)
                                    FechaServicio = eventoBovinoTacto.Servicio.Fecha.ToShortDateString();
                                else
                                    FechaServicio = null;

                                // MinValue stands for "no probable birth date", so nothing is
                                // printed for it.
                                if (eventoBovinoTacto.FechaProbableParto.HasValue)
                                    fPP = eventoBovinoTacto.FechaProbableParto.Value;
                                else
                                    fPP = DateTime.MinValue;
                                if (eventoBovinoTacto.MedicamentoId != null)
                                    medicamento = RepositorioParametros.Medicamentos.Where(x => x.MedicamentoId == eventoBovinoTacto.MedicamentoId).FirstOrDefault().Descripcion;
                                else
                                    medicamento = null;

                                if (eventoBovinoTacto.DiagnosticoId != null)
                                    diagnostico = RepositorioParametros.Diagnosticos.Where(x => x.DiagnosticoId == eventoBovinoTacto.DiagnosticoId).FirstOrDefault().Descripcion;
                                else
                                    diagnostico = null;

                                // Here the foreign key AccionASeguirId is tested, and the
                                // navigation is read afterwards. The Include on AccionASeguir in
                                // the Tactos query is what loads that navigation.
                                if (eventoBovinoTacto.AccionASeguirId != null)
                                    if (eventoBovinoTacto.AccionASeguir.AccionId != null)
                                        accionASeguir = RepositorioParametros.Acciones.Where(x => x.AccionId == eventoBovinoTacto.AccionASeguir.AccionId).FirstOrDefault().Detalle;
                                    else
                                        accionASeguir = null;
                                else
                                    accionASeguir = null;
                                if (eventoBovinoTacto.AccionRechazo != null)
                                    if (eventoBovinoTacto.AccionRechazo.RechazoId != null)
                                        rechazoCut = RepositorioParametros.Rechazos.Where(x => x.RechazoId == eventoBovinoTacto.AccionRechazo.RechazoId).FirstOrDefault().Detalle;
                                    else
                                        rechazoCut = null;
                                else
                                    rechazoCut = null;
                                if (eventoBovinoTacto.CambioLote != null)
                                    if (eventoBovinoTacto.CambioLote.LoteDestino != null)
                                        Lote = eventoBovinoTacto.CambioLote.LoteDestino.Descripcion;
                                    else Lote = null;
                                else
                                    Lote = null;

                                if (eventoBovinoTacto.CondicionCorporal != null)
                                    condicionCorporal = eventoBovinoTacto.CondicionCorporal.ToString();
                                else
                                    condicionCorporal = null;

                                if (eventoBovinoTacto.Pesada != null)
                                    peso = eventoBovinoTacto.Pesada.Peso.ToString();
                                else
                                    peso = null;

                                // Resultado 2 appends " Preñez" to the event name; any other value
                                // appends " Vacia". Tacto rows therefore never equal one of the
                                // names gridView_RowStyle looks for, and they get black text.
                                if (eventoBovinoTacto.Resultado == 2)
                                {
                                    vM.Evento += " Preñez";
                                    // Gestation days use the tacto date minus the service date.
                                    // Without a linked service, the reference stays "-".
                                    if (eventoBovinoTacto.Servicio != null)
                                        vM.ValoresDeReferencia = String.Concat("Días de gestación: ", (eventoBovinoTacto.Fecha - eventoBovinoTacto.Servicio.Fecha).TotalDays);
                                    if (FechaServicio != null)
                                        vM.Detalle = "Fecha de servicio: " + FechaServicio;
                                    if (fPP != DateTime.MinValue)
                                        vM.Detalle += " / Fecha P. Parto: " + fPP.ToShortDateString();
                                    if (accionASeguir != null)
                                        vM.Detalle += " / Accion: " + accionASeguir;
                                    if (rechazoCut != null)
                                        vM.Detalle += " / Cut: " + rechazoCut;
                                    if (Lote != null)
                                        vM.Detalle += " / Lote: " + Lote;
                                    if (medicamento != null)
                                        vM.Detalle += " / Medicamento: " + medicamento;
                                    if (condicionCorporal != null && condicionCorporal != "0")
                                        vM.Detalle += " / CC: " + condicionCorporal;
                                    if (peso != null && peso != "0")
                                        vM.Detalle += " / Peso: " + peso;
                                    if (eventoBovinoTacto.Observaciones != null && eventoBovinoTacto.Observaciones.Length > 0)
                                        vM.Detalle += " / Obs: " + eventoBovinoTacto.Observaciones;

                                }
                                else
                                {
                                    // The empty-result case shows the diagnosis and never replaces
                                    // Detalle, so its segments always follow the establishment
                                    // prefix.
                                    vM.Evento += " Vacia";
                                    if (diagnostico != null)
                                        vM.ValoresDeReferencia = "Diagnostico: " + diagnostico;
                                    if (accionASeguir != null)
                                        vM.Detalle += " / Accion: " + accionASeguir;
                                    if (rechazoCut != null)
                                        vM.Detalle += " / Cut: " + rechazoCut;
                                    if (Lote != null)
                                        vM.Detalle += " / Lote: " + Lote;
                                    if (medicamento != null)
                                        vM.Detalle += " / Medicamento: " + medicamento;
                                    if (condicionCorporal != null && condicionCorporal != "0")
                                        vM.Detalle += " / CC: " + condicionCorporal;
                                    if (eventoBovinoTacto.Observaciones != null && eventoBovinoTacto.Observaciones.Length > 0)
                                        vM.Detalle += " / Obs: " + eventoBovinoTacto.Observaciones;
                                }
                            }
                            //Profilaxis
                            else if (evento is EventoProfilaxis eventoBovinoProfilaxis)
                            {
                                // The profilaxis, deworming and supplement branches share one
                                // shape. The medication goes in ValoresDeReferencia, Detalle is
                                // replaced by the action when there is one, and the cut, lot,
                                // condition and observations are appended.
                                vM.ValoresDeReferencia = "-";
                                if (eventoBovinoProfilaxis.MedicamentoId != null)
                                    medicamento = RepositorioParametros.Medicamentos.Where(x => x.MedicamentoId == eventoBovinoProfilaxis.MedicamentoId).FirstOrDefault().Descripcion;
                                else
                                    medicamento = null;

                                if (eventoBovinoProfilaxis.AccionASeguir != null)
                                    if (eventoBovinoProfilaxis.AccionASeguir.AccionId != null)
                                        accionASeguir = RepositorioParametros.Acciones.Where(x => x.AccionId == eventoBovinoProfilaxis.AccionASeguir.AccionId).FirstOrDefault().Detalle;
                                    else
                                        accionASeguir = null;
                                else
                                    accionASeguir = null;
                                if (eventoBovinoProfilaxis.AccionRechazo != null)
                                    if (eventoBovinoProfilaxis.AccionRechazo.RechazoId != null)
                                        rechazoCut = RepositorioParametros.Rechazos.Where(x => x.RechazoId == eventoBovinoProfilaxis.AccionRechazo.RechazoId).FirstOrDefault().Detalle;
                                    else
                                        rechazoCut = null;
                                else
                                    rechazoCut = null;

                                if (eventoBovinoProfilaxis.CambioLote != null)
                                    if (eventoBovinoProfilaxis.CambioLote.LoteDestino != null)
                                        Lote = eventoBovinoProfilaxis.CambioLote.LoteDestino.Descripcion;
                                    else Lote = null;
                                else
                                    Lote = null;

                                if (eventoBovinoProfilaxis.CondicionCorporal != null)
                                    condicionCorporal = eventoBovinoProfilaxis.CondicionCorporal.ToString();
                                else
                                    condicionCorporal = null;

                                if (medicamento != null)
                                    vM.ValoresDeReferencia = "Medicamento:  " + medicamento;
                                if (accionASeguir != null)
                                    vM.Detalle = "Accion: " + accionASeguir;
                                if (rechazoCut != null)
                                    vM.Detalle += " / Rechazo/Cut: " + rechazoCut;
                                if (Lote != null)
                                    vM.Detalle += " / Lote: " + Lote;
                                if (condicionCorporal != null && condicionCorporal != "0")
                                    vM.Detalle += " / CC: " + condicionCorporal;
                                if (eventoBovinoProfilaxis.Observaciones != null && eventoBovinoProfilaxis.Observaciones.Length > 0)
                                    vM.Detalle += " / Obs: " + eventoBovinoProfilaxis.Observaciones;
                            }
                            //Desparacitado
                            else if (evento is EventoDesparacitado eventoBovinoDesparacitado)
                            {
                                // Same shape as the profilaxis branch, except the reference value
                                // starts from "" instead of "-".
                                vM.ValoresDeReferencia = "";
                                if (eventoBovinoDesparacitado.MedicamentoId != null)
                                    medicamento = RepositorioParametros.Medicamentos.Where(x => x.MedicamentoId == eventoBovinoDesparacitado.MedicamentoId).FirstOrDefault().Descripcion;
                                else
                                    medicamento = null;

                                if (eventoBovinoDesparacitado.AccionASeguir != null)
                                    if (eventoBovinoDesparacitado.AccionASeguir.AccionId != null)
                                        accionASeguir = RepositorioParametros.Acciones.Where(x => x.AccionId == eventoBovinoDesparacitado.AccionASeguir.AccionId).FirstOrDefault().Detalle;
                                    else
                                        accionASeguir = null;
                                else
                                    accionASeguir = null;
                                if (eventoBovinoDesparacitado.AccionRechazo != null)
                                    if (eventoBovinoDesparacitado.AccionRechazo.RechazoId != null)
                                        rechazoCut = RepositorioParametros.Rechazos.Where(x => x.RechazoId == eventoBovinoDesparacitado.AccionRechazo.RechazoId).FirstOrDefault().Detalle;
                                    else
                                        rechazoCut = null;
                                else
                                    rechazoCut = null;

                                if (eventoBovinoDesparacitado.CambioLote != null)
                                    if (eventoBovinoDesparacitado.CambioLote.LoteDestino != null)
                                        Lote = eventoBovinoDesparacitado.CambioLote.LoteDestino.Descripcion;
                                    else Lote = null;
                                else
                                    Lote = null;

                                if (eventoBovinoDesparacitado.CondicionCorporal != null)
                                    condicionCorporal = eventoBovinoDesparacitado.CondicionCorporal.ToString();
                                else
                                    condicionCorporal = null;

                                if (medicamento != null)
                                    vM.ValoresDeReferencia = "Medicamento: " + medicamento;
                                if (accionASeguir != null)
                                    vM.Detalle = "Accion: " + accionASeguir;
                                if (rechazoCut != null)
                                    vM.Detalle += " / Rechazo/Cut: " + rechazoCut;
                                if (Lote != null)
                                    vM.Detalle += " / Lote: " + Lote;
                                if (condicionCorporal != null && condicionCorporal != "0")
                                    vM.Detalle += " / CC: " + condicionCorporal;
                                if (eventoBovinoDesparacitado.Observaciones != null && eventoBovinoDesparacitado.Observaciones.Length > 0)
                                    vM.Detalle += " / Obs: " + eventoBovinoDesparacitado.Observaciones;
                            }
                            //Suplemento
                            else if (evento is EventoSuplemento eventoBovinoSuplemento)
                            {
                                // Same shape as the deworming branch, applied to supplement
                                // events.
                                vM.ValoresDeReferencia = "";
                                if (eventoBovinoSuplemento.MedicamentoId != null)
                                    medicamento = RepositorioParametros.Medicamentos.Where(x => x.MedicamentoId == eventoBovinoSuplemento.MedicamentoId).FirstOrDefault().Descripcion;
                                else
                                    medicamento = null;

                                if (eventoBovinoSuplemento.AccionASeguir != null)
                                    if (eventoBovinoSuplemento.AccionASeguir.AccionId != null)
                                        accionASeguir = RepositorioParametros.Acciones.Where(x => x.AccionId == eventoBovinoSuplemento.AccionASeguir.AccionId).FirstOrDefault().Detalle;
                                    else
                                        accionASeguir = null;
                                else
                                    accionASeguir = null;
                                if (eventoBovinoSuplemento.AccionRechazo != null)
                                    if (eventoBovinoSuplemento.AccionRechazo.RechazoId != null)
                                        rechazoCut = RepositorioParametros.Rechazos.Where(x => x.RechazoId == eventoBovinoSuplemento.AccionRechazo.RechazoId).FirstOrDefault().Detalle;
                                    else
                                        rechazoCut = null;
                                else
                                    rechazoCut = null;

                                if (eventoBovinoSuplemento.CambioLote != null)
                                    if (eventoBovinoSuplemento.CambioLote.LoteDestino != null)
                                        Lote = eventoBovinoSuplemento.CambioLote.LoteDestino.Descripcion;
                                    else Lote = null;
                                else
                                    Lote = null;

                                if (eventoBovinoSuplemento.CondicionCorporal != null)
                                    condicionCorporal = eventoBovinoSuplemento.CondicionCorporal.ToString();
                                else
                                    condicionCorporal = null;

                                if (medicamento != null)
                                    vM.ValoresDeReferencia = "Medicamento: " + medicamento;
                                if (accionASeguir != null)
                                    vM.Detalle = "Accion: " + accionASeguir;
                                if (rechazoCut != null)
                                    vM.Detalle += " / Rechazo/Cut: " + rechazoCut;
                                if (Lote != null)
                                    vM.Detalle += " / Lote: " + Lote;
                                if (condicionCorporal != null && condicionCorporal != "0")
                                    vM.Detalle += " / CC: " + condicionCorporal;
                                if (eventoBovinoSuplemento.Observaciones != null && eventoBovinoSuplemento.Observaciones.Length > 0)
                                    vM.Detalle += " / Obs: " + eventoBovinoSuplemento.Observaciones;
                            }
                            // Evento sanitario

                            else if (evento is EventoEvSanitario eventoBovinoEVS)
                            {
                                // Sanitary events read Peso directly from the event rather than
                                // from a related Pesada. Their Detalle starts with "Medicamento "
                                // without a colon.
                                vM.ValoresDeReferencia = "";
                                if (eventoBovinoEVS.DiagnosticoId != null)
                                    diagnostico = RepositorioParametros.Diagnosticos.Where(x => x.DiagnosticoId == eventoBovinoEVS.DiagnosticoId).FirstOrDefault().Descripcion;
                                else
                                    diagnostico = null;

                                if (eventoBovinoEVS.MedicamentoId != null)
                                    medicamento = RepositorioParametros.Medicamentos.Where(x => x.MedicamentoId == eventoBovinoEVS.MedicamentoId).FirstOrDefault().Descripcion;
                                else
                                    medicamento = null;

                                if (eventoBovinoEVS.AccionASeguir != null)
                                    if (eventoBovinoEVS.AccionASeguir.AccionId != null)
                                        accionASeguir = RepositorioParametros.Acciones.Where(x => x.AccionId == eventoBovinoEVS.AccionASeguir.AccionId).FirstOrDefault().Detalle;
                                    else
                                        accionASeguir = null;
                                else
                                    accionASeguir = null;

                                if (eventoBovinoEVS.AccionRechazo != null)
                                    if (eventoBovinoEVS.AccionRechazo.RechazoId != null)
                                        rechazoCut = RepositorioParametros.Rechazos.Where(x => x.RechazoId == eventoBovinoEVS.AccionRechazo.RechazoId).FirstOrDefault().Detalle;
                                    else
                                        rechazoCut = null;
                                else
                                    rechazoCut = null;

                                if (eventoBovinoEVS.CambioLote != null)
                                    if (eventoBovinoEVS.CambioLote.LoteDestino != null)
                                        Lote = eventoBovinoEVS.CambioLote.LoteDestino.Descripcion;
                                    else Lote = null;
                                else
                                    Lote = null;

                                if (eventoBovinoEVS.Peso != null)
                                    peso = eventoBovinoEVS.Peso.ToString();
                                else
                                    peso = null;

                                if (eventoBovinoEVS.CondicionCorporal != null)
                                    condicionCorporal = eventoBovinoEVS.CondicionCorporal.ToString();
                                else
                                    condicionCorporal = null;

                                if (diagnostico != null)
                                    vM.ValoresDeReferencia = "Diagnostico: " + diagnostico;
                                if (medicamento != null)
                                    vM.Detalle = "Medicamento " + medicamento;
                                if (accionASeguir != null)
                                    vM.Detalle += " / Accion: " + accionASeguir;
                                if (rechazoCut != null)
                                    vM.Detalle += " / Rechazo/Cut: " + rechazoCut;
                                if (Lote != null)
                                    vM.Detalle += " / Lote: " + Lote;
                                if (condicionCorporal != null && condicionCorporal != "0")
                                    vM.Detalle += " / CC: " + condicionCorporal;
                                if (peso != null && peso != "0")
                                    vM.Detalle += " / Peso: " + peso;
                                if (eventoBovinoEVS.Observaciones != null && eventoBovinoEVS.Observaciones.Length > 0)
                                    vM.Detalle += " / Obs: " + eventoBovinoEVS.Observaciones;
                            }

                            // si es servicio
                            else if (evento is EventoServicio eventoBovinoServicio)
                            {
                                // Service rows show the bull in ValoresDeReferencia. Detalle holds
                                // the service type, attribute, medication, action, cut,
                                // responsible name and observations.
                                vM.ValoresDeReferencia = "";
                                if (eventoBovinoServicio.MedicamentoId != null)
                                    medicamento = RepositorioParametros.Medicamentos.Where(x => x.MedicamentoId == eventoBovinoServicio.MedicamentoId).FirstOrDefault().Descripcion;
                                else
                                    medicamento = null;
                                if (eventoBovinoServicio.AccionASeguir != null)
                                    if (eventoBovinoServicio.AccionASeguir.AccionId != null)
                                        accionASeguir = RepositorioParametros.Acciones.Where(x => x.AccionId == eventoBovinoServicio.AccionASeguir.AccionId).FirstOrDefault().Detalle;
                                    else
                                        accionASeguir = null;
                                else
                                    accionASeguir = null;
                                if (eventoBovinoServicio.AccionRechazo != null)
                                    if (eventoBovinoServicio.AccionRechazo.RechazoId != null)
                                        rechazoCut = RepositorioParametros.Rechazos.Where(x => x.RechazoId == eventoBovinoServicio.AccionRechazo.RechazoId).FirstOrDefault().Detalle;
                                    else
                                        rechazoCut = null;
                                else
                                    rechazoCut = null;
                                if (eventoBovinoServicio.AtributoId != null)
                                    atributo = RepositorioParametros.AtributosServicio.Where(x => x.AtributoId == eventoBovinoServicio.AtributoId).FirstOrDefault().Descripcion;
                                else
                                    atributo = null;
                                if (eventoBovinoServicio.TipoServicioId != null)
                                    tipo = RepositorioParametros.TiposServicio.Where(x => x.TipoServicioId == eventoBovinoServicio.TipoServicioId).FirstOrDefault().Descripcion;
                                else
                                    tipo = null;
                                // Unlike the ?? chain used for the animal, this chain skips both
                                // null and empty strings, trying NumeroHerdBook, then HBA, Nombre
                                // and Apodo. An empty herd-book number with HBA "X1" yields X1. A
                                // bull with no usable identifier, or no bull at all, leaves toro
                                // null and no bull text.
                                if (eventoBovinoServicio.Toro != null)
                                if(eventoBovinoServicio.Toro.NumeroHerdBook != null && eventoBovinoServicio.Toro.NumeroHerdBook != "")
                                            toro = eventoBovinoServicio.Toro.NumeroHerdBook;
                                        else
                                        if (eventoBovinoServicio.Toro.HBA != null && eventoBovinoServicio.Toro.HBA != "")
                                            toro = eventoBovinoServicio.Toro.HBA;
                                        else
                                        if (eventoBovinoServicio.Toro.Nombre != null && eventoBovinoServicio.Toro.Nombre != "")
                                            toro = eventoBovinoServicio.Toro.Nombre;
                                        else
                                        if (eventoBovinoServicio.Toro.Apodo != null && eventoBovinoServicio.Toro.Apodo != "")
                                            toro = eventoBovinoServicio.Toro.Apodo;
                                        else
                                            toro = null;

                                else
                                    toro = null;

                                if (toro != null)
                                    vM.ValoresDeReferencia = "Toro: " + toro;
                                // Detalle is replaced only when the service type is known;
                                // otherwise the segments extend the prefix.
                                if (tipo != null)
                                    vM.Detalle = "Tipo: " + tipo;
                                if (atributo != null)
                                    vM.Detalle += " / Atributo: " + atributo;
                                if (medicamento != null)
                                    vM.Detalle += " / Medicamento: " + medicamento;
                                if (accionASeguir != null)
                                    vM.Detalle += " / Accion: " + accionASeguir;
                                if (rechazoCut != null)
                                    vM.Detalle += " / Cut: " + rechazoCut;
                                if (responsable != null)
                                    vM.Detalle += " / Resp: " + responsable;
                                if (eventoBovinoServicio.Observaciones != null && eventoBovinoServicio.Observaciones.Length > 0)
                                    vM.Detalle += " / Obs: " + eventoBovinoServicio.Observaciones;
                                // The state comes from NServicio.CalcularEstado for this service
                                // id. gridView_RowStyle paints the row dark green when its display
                                // text is "efectivo", ignoring case.
                                vM.EstadoServicio = NServicio.CalcularEstado(eventoBovinoServicio.ServicioId);
                            }
                            // Si es destete
                            else if (evento is EventoDestete eventoDestete)
                            {
                                // The reference value is always replaced by the Dias count just
                                // below, so this "" never shows. The weight comes from the related
                                // Pesada.
                                vM.ValoresDeReferencia = "";

                                if (eventoDestete.CambioLote != null)
                                    if (eventoDestete.CambioLote.LoteDestino != null)
                                        Lote = eventoDestete.CambioLote.LoteDestino.Descripcion;
                                    else Lote = null;
                                else
                                    Lote = null;

                                if (eventoDestete.CondicionCorporal != null)
                                    condicionCorporal = eventoDestete.CondicionCorporal.ToString();
                                else
                                    condicionCorporal = null;

                                if (eventoDestete.Pesada != null)
                                    peso = eventoDestete.Pesada.Peso.ToString();
                                else
                                    peso = null;

                                if (eventoDestete.MedicamentoId != null)
                                    medicamento = RepositorioParametros.Medicamentos.Where(x => x.MedicamentoId == eventoDestete.MedicamentoId).FirstOrDefault().Descripcion;
                                else
                                    medicamento = null;

                                vM.ValoresDeReferencia = "Días: " + eventoDestete.Dias.ToString();
                                if (medicamento != null)
                                    vM.Detalle = "Medicamento: " + medicamento;
                                if (Lote != null)
                                    vM.Detalle += " / Lote: " + Lote;

                                if (peso != null && peso != "0")
                                    vM.Detalle += " / Peso: " + peso;

                                // Adds the responsible name again under its own label, independent
                                // of the prefix.
                                if (responsable != null)
                                    vM.Detalle += " / Responsable: " + responsable;

                                if (condicionCorporal != null && condicionCorporal != "0")
                                    vM.Detalle += " / CC: " + condicionCorporal;



                                if (eventoDestete.Observaciones != null && eventoDestete.Observaciones.Length > 0)
                                    vM.Detalle += " / Obs: " + eventoDestete.Observaciones;
                            }
                            // Cambio de lote
                            else if (evento is EventoCambioLote eventoCambioLote)
                            {
                                // Lot changes always append the lot segment to the establishment
                                // prefix. Even when LoteDestino is null this gives " / Lote: "
                                // with no name.
                                vM.ValoresDeReferencia = "";
                                if (eventoCambioLote.LoteDestino != null)
                                    Lote = eventoCambioLote.LoteDestino.Descripcion;
                                else
                                    Lote = null;

                                vM.Detalle += " / Lote: " + Lote;
                                if (eventoCambioLote.Observaciones != null)
                                    vM.Detalle += " / Obs: " + eventoCambioLote.Observaciones;
                            }
                            // Pesada
                            else if (evento is EventoPesada eventoPesada)
                            {
                                // Weighings append the weight unless its text is "0", then the
                                // observations when they are not null.
                                vM.ValoresDeReferencia = "";
                                if (eventoPesada.Peso != null)
                                    peso = eventoPesada.Peso.ToString();
                                else
                                    peso = null;

                                if (peso != null && peso != "0")
                                    vM.Detalle += " / Peso: " + peso;
                                if (eventoPesada.Observaciones != null)
                                    vM.Detalle += " / Obs: " + eventoPesada.Observaciones;
                            }

                        }

                        // Each row is added after its branch has run. An exception in any branch
                        // aborts the load before the grid is rebound, leaving the previous rows on
                        // screen.
                        listado.Add(vM);
                    }




                    listado.OrderByDescending(x => x.Fecha);

                    // Formatear la columna con RepositoryItemMemoEdit
                    var repositoryItemMemoEdit = new RepositoryItemMemoEdit();
                    // Asignar el RepositoryItemMemoEdit a la columna
                    gridView.Columns[4].ColumnEdit = repositoryItemMemoEdit;

                    // Rebinding to the new list replaces the previous rows. The on-screen order
                    // comes from the view's SortInfo: Fecha descending, then RP ascending. The
                    // memo editor assigned just above to Columns[4], which is gcDetalle by column
                    // order, works with RowAutoHeight so long Detalle text can span several lines.
                    gridControl.DataSource = listado;

                    // Poner los totales.
                    PonerTotales();
                }
            }
        }
        /// <summary>
        /// Paints every data row with a Gainsboro background and picks the text color from the
        /// Evento display text. Descarte is red, a servicio whose state text is efectivo is dark
        /// green, a weaned parto is blue, aborto is orange-red, and any other kind is black.
        /// Servicio and parto rows that miss their condition keep the default fore color. The names
        /// come from the event-type descriptions, so changing those descriptions changes the
        /// coloring.
        /// </summary>
        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // Negative handles are group rows or other special rows; only data rows are styled.
            if (e.RowHandle >= 0)
            {
                e.Appearance.BackColor = Color.Gainsboro;
                // HighPriority lets these appearance settings take precedence over the view's
                // other row appearances.
                e.HighPriority = true;
                // The display text is compared, not the raw value. For tacto rows the text carries
                // " Preñez" or " Vacia", so those rows fall to the black case.
                String tipo = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Evento"]);
                if (tipo != "")
                {
                    if (tipo.ToLower() == "descarte")
                    {
                        e.Appearance.ForeColor = Color.Red;
                        e.HighPriority = true;
                    }
                    else
                        if (tipo.ToLower() == "servicio")
                    {
                        // Reads the gcEstado column, which InitializeComponent does not set as
                        // visible. A column in gridView.Columns can be read whether or not it is
                        // shown.
                        String EstadoServicio = View.GetRowCellDisplayText(e.RowHandle, View.Columns["EstadoServicio"]);
                        if (EstadoServicio.ToLower() == "efectivo")
                        {
                            e.Appearance.ForeColor = Color.DarkGreen;
                            e.HighPriority = true;
                        }
                    }
                    else
                        if (tipo.ToLower() == "parto")
                    {
                        // Destetado holds 1 or 0, so its display text is "1" for weaned births.
                        String destetado = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Destetado"]);
                        if (destetado == "1")
                        {
                            e.Appearance.ForeColor = Color.Blue;
                            e.HighPriority = true;
                        }
                    }
                    else
                            if (tipo.ToLower() == "aborto")
                    {
                        e.Appearance.ForeColor = Color.OrangeRed;
                        e.HighPriority = true;
                    }
                    else
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }


                }
                GridView view = sender as GridView;
                if (view == null) return;
                if (e.RowHandle >= 0 || view.GroupCount == 0) return;
                System.Collections.Hashtable summaryValues = view.GetGroupSummaryValues(e.RowHandle);
                DevExpress.XtraGrid.GridSummaryItem summaryItem =
                   ((GridView)view).GroupSummary[0];
                int summaryValue = Convert.ToInt32(summaryValues[summaryItem]);
            }
        }

        /// <summary>
        /// Takes the focused row of gridView and, when there is one, opens the record of that row's
        /// animal.
        /// </summary>
        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
            object selectedRow = null;
            // MainView is checked to be a GridView, after which the gridView field is used
            // directly.
            if (gridControl.MainView is GridView)
            {
                selectedRow = ((GridView)this.gridView).GetFocusedRow();
            }

            if (selectedRow != null)
            {
                // Within this class the data source is always a List<VM>, so the focused row
                // object casts to VM.
                VM vM = (VM)selectedRow;
                ConsultarRegistro(vM.AnimalId);
            }
        }
        /// <summary>
        /// Shows a wait cursor, loads the animal by key in a short-lived context, and opens
        /// FrmFichaAnimalEventos for it. When no animal has that key, it shows an error box
        /// instead. An existing form of that type is brought to the front as it is, and Bovino is
        /// set only on a newly created form.
        /// </summary>
        private void ConsultarRegistro(Int32 animalId)
        {
            Animal entidad = null;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            using (Model db = ConexionActual.CrearDbContext())
            {
                entidad = db.Animales.Where(x => x.AnimalId == animalId).FirstOrDefault();
                if (entidad != null)
                {
                    // Searches CPrimario.MainForm.MdiChildren for any FrmFichaAnimalEventos,
                    // regardless of which animal that form shows.
                    Form formulario = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmFichaAnimalEventos);
                    if (formulario != null)
                    {
                        formulario.BringToFront();
                    }
                    else
                    {
                        FrmFichaAnimalEventos frmFicha = new FrmFichaAnimalEventos();
                        frmFicha.Bovino = entidad;
                        frmFicha.Show();
                    }
                }
                else
                {
                    // SmartTextWrap is set on the XtraMessageBox class itself, so the setting also
                    // applies to later message boxes.
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult result = XtraMessageBox.Show("Animal No Encotrado", this.Text,
                       MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                }
            }
            // Restores the default cursor after the form or the message has been shown.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// Opens FrmFichaAnimalNEW in consult mode for the given animal. The form is built with the
        /// current establishment's id and owned by the main form, and a new form is created on
        /// every call.
        /// </summary>
        private void ConsultarAnimalHembra(Animal entidad)
        {
            FrmFichaAnimalNEW frmPropiedadGeneral = new FrmFichaAnimalNEW(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
            frmPropiedadGeneral.PrepararFormulario(FrmFichaAnimalNEW.Verbo.Consultar, ref entidad);
            frmPropiedadGeneral.Owner = CPrimario.MainForm;
            frmPropiedadGeneral.Show();
        }
        /// <summary>
        /// Reuses an open FrmFichaToroNEW among the main form's MDI children if there is one.
        /// Otherwise it opens a new one in consult mode for the given animal, owned by the main
        /// form.
        /// </summary>
        private void ConsultarAnimalToro(Animal entidad)
        {
            Form formulario = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmFichaToroNEW);
            if (formulario != null)
            {
                formulario.BringToFront();
            }
            else
            {
                FrmFichaToroNEW frmPropiedadGeneral = new FrmFichaToroNEW();
                frmPropiedadGeneral.PrepararFormulario(FrmFichaToroNEW.Verbo.Consultar, ref entidad);
                frmPropiedadGeneral.Owner = CPrimario.MainForm;
                frmPropiedadGeneral.Show();
            }
        }
        /// <summary>
        /// Applies to every column: any cell value that is a DateTime, which here is Fecha, is
        /// shown as dd/MM/yyyy with its time part dropped.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime fechaSinHora)
                e.DisplayText = fechaSinHora.ToString("dd/MM/yyyy");
        }
        /// <summary>
        /// Custom comparison for the RP column only, which gcRP enables with SortMode Custom.
        /// Values are split by ExtraerPartes and compared by number first, then by leading letters
        /// ignoring case, then by the rest. "B2" sorts before "A10" because 2 &lt; 10, and "A10"
        /// sorts before "b10" because the numbers tie and A &lt; B ignoring case. Other columns
        /// leave Handled false, so default sorting applies to them.
        /// </summary>
        private void gridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "RP")
            {
                var partes1 = ExtraerPartes(e.Value1?.ToString());
                var partes2 = ExtraerPartes(e.Value2?.ToString());

                // Comparar el número (segunda parte)
                int comparacionNumeros = partes1.Item2.CompareTo(partes2.Item2);
                // A difference in the numeric part decides the order immediately, before the
                // letters are looked at.
                if (comparacionNumeros != 0)
                {
                    e.Result = comparacionNumeros;
                    e.Handled = true;
                    return;
                }

                // Comparar las letras
                int comparacionLetras = String.Compare(partes1.Item1, partes2.Item1, StringComparison.OrdinalIgnoreCase);
                // Letters are compared only when the numbers are equal, using an ordinal
                // comparison that ignores case.
                if (comparacionLetras != 0)
                {
                    e.Result = comparacionLetras;
                    e.Handled = true;
                    return;
                }

                // Si las letras y números son iguales, comparar el resto
                e.Result = String.Compare(partes1.Item3, partes2.Item3, StringComparison.OrdinalIgnoreCase);

                // Handled true makes the grid use e.Result instead of its own comparison. Every
                // path for the RP column sets it.
                e.Handled = true; // Indica que el evento ha sido manejado por nosotros
            }
        }
        /// <summary>
        /// Splits an identifier into three parts: the leading letters, the digits right after them
        /// as a decimal, and the text that follows the first run of letters and digits. "AB12-3"
        /// gives ("AB", 12, "-3"), and "A12B3-x" gives ("A", 12, "-x"). Null, empty or digit-free
        /// text gets decimal.MaxValue as its number, so the "-" fallback identifier and blank
        /// values sort after all numbered ones in ascending order.
        /// </summary>
        private Tuple<String, decimal, String> ExtraerPartes(String input)
        {
            if (String.IsNullOrEmpty(input))
                return Tuple.Create("", decimal.MaxValue, "");

            // Extraer las letras iniciales como una cadena
            String inicio = new string(input.TakeWhile(Char.IsLetter).ToArray());

            // Extraer el número inmediatamente después de las letras iniciales
            String numeroComoTexto = new string(input.SkipWhile(Char.IsLetter).TakeWhile(Char.IsDigit).ToArray());

            // Extraer el resto de la cadena
            String resto = new string(input.SkipWhile(c => Char.IsLetterOrDigit(c)).ToArray());

            // Intentar convertir el número a decimal, asignar el máximo si falla
            decimal numero;
            // TryParse fails on the empty string, which is what numeroComoTexto holds when no
            // digit follows the letters. It also fails on a digit run too long for decimal. In
            // both cases MaxValue is used.
            numero = decimal.TryParse(numeroComoTexto, out decimal numeroSiEsPosible) ? numeroSiEsPosible : decimal.MaxValue;

            return Tuple.Create(inicio, numero, resto);
        }
        /// <summary>
        /// After any sort, including the default Fecha and RP sort, focus moves to the first row
        /// when the view has rows.
        /// </summary>
        private void gridView_EndSorting(object sender, EventArgs e)
        {
            var gridView = sender as GridView;

            if (gridView.RowCount > 0)
            {
                // Seleccionar la primera fila
                gridView.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base
        /// control release the grid and its other child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a GridControl docked to fill the control, with gridView as its main view. Eight
        /// columns are added in the order RP, Fecha, Evento, ValoresDeReferencia, Detalle,
        /// EstadoServicio, OrigenCargaId, Destetado, which fixes the Columns[0] and Columns[4] used
        /// by index elsewhere. Only the first five get Visible and a VisibleIndex. The view is
        /// read-only and sorts by Fecha descending, then RP ascending with custom sort. It wires
        /// RowStyle, EndSorting, CustomColumnSort, CustomColumnDisplayText and the control's
        /// DoubleClick.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcRP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcValoresDeReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDetalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdOrigenCarga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDestetado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.repositoryItemPictureEdit2});
            this.gridControl.Size = new System.Drawing.Size(621, 272);
            this.gridControl.TabIndex = 3;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.DoubleClick += new System.EventHandler(this.gridControl_DoubleClick);
            // 
            // gridView
            // 
            this.gridView.Appearance.Row.Options.UseTextOptions = true;
            this.gridView.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcRP,
            this.gcFecha,
            this.gcEvento,
            this.gcValoresDeReferencia,
            this.gcDetalle,
            this.gcEstado,
            this.gdOrigenCarga,
            this.gcDestetado});
            this.gridView.DetailHeight = 284;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.RowAutoHeight = true;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcFecha, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcRP, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_RowStyle);
            this.gridView.EndSorting += new System.EventHandler(this.gridView_EndSorting);
            this.gridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridView_CustomColumnSort);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // gcRP
            // 
            this.gcRP.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.gcRP.AppearanceCell.Options.UseFont = true;
            this.gcRP.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.gcRP.AppearanceHeader.Options.UseFont = true;
            this.gcRP.Caption = "Identificacion";
            this.gcRP.FieldName = "RP";
            this.gcRP.Name = "gcRP";
            this.gcRP.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gcRP.Visible = true;
            this.gcRP.VisibleIndex = 0;
            this.gcRP.Width = 58;
            // 
            // gcFecha
            // 
            this.gcFecha.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.gcFecha.AppearanceCell.Options.UseFont = true;
            this.gcFecha.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.gcFecha.AppearanceHeader.Options.UseFont = true;
            this.gcFecha.Caption = "Fecha";
            this.gcFecha.FieldName = "Fecha";
            this.gcFecha.MinWidth = 17;
            this.gcFecha.Name = "gcFecha";
            this.gcFecha.OptionsColumn.FixedWidth = true;
            this.gcFecha.Visible = true;
            this.gcFecha.VisibleIndex = 1;
            this.gcFecha.Width = 87;
            // 
            // gcEvento
            // 
            this.gcEvento.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.gcEvento.AppearanceCell.Options.UseFont = true;
            this.gcEvento.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.gcEvento.AppearanceHeader.Options.UseFont = true;
            this.gcEvento.Caption = "Evento";
            this.gcEvento.FieldName = "Evento";
            this.gcEvento.MinWidth = 17;
            this.gcEvento.Name = "gcEvento";
            this.gcEvento.OptionsColumn.FixedWidth = true;
            this.gcEvento.Visible = true;
            this.gcEvento.VisibleIndex = 2;
            this.gcEvento.Width = 113;
            // 
            // gcValoresDeReferencia
            // 
            this.gcValoresDeReferencia.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.gcValoresDeReferencia.AppearanceCell.Options.UseFont = true;
            this.gcValoresDeReferencia.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.gcValoresDeReferencia.AppearanceHeader.Options.UseFont = true;
            this.gcValoresDeReferencia.Caption = "ValoresDeReferencia";
            this.gcValoresDeReferencia.FieldName = "ValoresDeReferencia";
            this.gcValoresDeReferencia.MinWidth = 17;
            this.gcValoresDeReferencia.Name = "gcValoresDeReferencia";
            this.gcValoresDeReferencia.OptionsColumn.FixedWidth = true;
            this.gcValoresDeReferencia.Visible = true;
            this.gcValoresDeReferencia.VisibleIndex = 3;
            this.gcValoresDeReferencia.Width = 108;
            // 
            // gcDetalle
            // 
            this.gcDetalle.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.gcDetalle.AppearanceCell.Options.UseFont = true;
            this.gcDetalle.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.gcDetalle.AppearanceHeader.Options.UseFont = true;
            this.gcDetalle.Caption = "Detalle";
            this.gcDetalle.FieldName = "Detalle";
            this.gcDetalle.MinWidth = 17;
            this.gcDetalle.Name = "gcDetalle";
            this.gcDetalle.Visible = true;
            this.gcDetalle.VisibleIndex = 4;
            this.gcDetalle.Width = 230;
            // 
            // gcEstado
            // 
            this.gcEstado.Caption = "Estado Servicio";
            this.gcEstado.FieldName = "EstadoServicio";
            this.gcEstado.Name = "gcEstado";
            // 
            // gdOrigenCarga
            // 
            this.gdOrigenCarga.Caption = "OrigenCarga";
            this.gdOrigenCarga.FieldName = "OrigenCargaId";
            this.gdOrigenCarga.Name = "gdOrigenCarga";
            // 
            // gcDestetado
            // 
            this.gcDestetado.Caption = "gridColumn1";
            this.gcDestetado.FieldName = "Destetado";
            this.gcDestetado.Name = "gcDestetado";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemPictureEdit1.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemPictureEdit1.AllowZoom = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.repositoryItemPictureEdit1.SvgImageSize = new System.Drawing.Size(10, 10);
            this.repositoryItemPictureEdit1.ZoomingOperationMode = DevExpress.XtraEditors.Repository.ZoomingOperationMode.MouseWheel;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // GrillaEventoParteDiarioDetalle
            // 
            this.Appearance.Font = new System.Drawing.Font("Roboto", 8.25F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Name = "GrillaEventoParteDiarioDetalle";
            this.Size = new System.Drawing.Size(621, 272);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
