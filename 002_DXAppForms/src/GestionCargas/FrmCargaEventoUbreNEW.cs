/*
 * Builds a batch (Carga) of VM_CargasUbre rows in a grid, edits it and saves or deletes it. Rows
 * come from an .xlsx sheet, a semicolon-separated .sw file, two picker dialogs that receive the
 * same list, or a stored Carga read from db.Ubres. Every source adds to listaEntidades, the
 * BindingList bound to gcResultadosDeBusqueda. Imported rows are checked against the Animales of
 * the current establishment, which sets CodigoValidacion: the filters read 1 as error, 2 as
 * warning and 0 as correct. idCarga links the header (date, responsable, notes) to a stored Carga:
 * imports fetch it when it is not positive, save passes it to GuardarCarga_UbreAsync and delete
 * passes it to EliminarCarga.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Resources;
using CDatos.DataModel;
using Negocio.Clases;
using System.Data.Entity;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data;
using SpreadsheetLight;
using CDatos;
using DXApp.Forms.GestionCargas.CargaXSeleccion;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Diagnostics;
using DevExpress.Utils;
using System.Data.Entity.Migrations;
using DXApp.Forms.GestionCargas.CargaXCaravana;
using DevExpress.XtraBars;
using System.IO;
using System.Text;
using DevExpress.XtraBars.Ribbon;
using DXApp.Forms.GestionResponsables;
using DevExpress.XtraBars.Navigation;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventoUbreNEW : TabForm
    {
        #region Variables de Clase
        /// <summary>
        /// Supplies the "AnimalInexistente" text, which becomes the error message on any row whose
        /// identifier matches no animal of the current establishment.
        /// </summary>
        private ResourceManager resxOwn = new ResourceManager(typeof(DXApp.Forms.GestionCargas.ResxFiles.FrmCargaEventosResx));
        /// <summary>
        /// Dialog strings. ErrorAlIntentarEliminar and ErrorAlIntentarGuardar are read from here
        /// for the failure messages of delete and save.
        /// </summary>
        private ResourceManager resxOwnD = new ResourceManager(typeof(DXApp.ResxFiles.Dialogos));
        /// <summary>
        /// Filled by InicializarEstadoDeColumnas with the field names of the visible columns right
        /// after PopulateColumns. Each call rebuilds it from scratch.
        /// </summary>
        private List<string> columnasCargadas;
        FocoControles f;
        /// <summary>
        /// Created only as a BindingList&lt;VM_CargasUbre&gt; in this class. The many "as
        /// BindingList&lt;VM_CargasUbre&gt;" casts and the save call depend on that. The picker
        /// dialogs get this same instance, so rows they add show up in the grid without rebinding.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }
        private List<int> animalesSeleccionados { get; set; }
        /// <summary>
        /// Backing list of the responsable lookup. BuscarResponsable and MasResponsable replace it
        /// with a new list object, so the lookup is rebound to a new BindingSource each time
        /// instead of being refreshed in place.
        /// </summary>
        private List<Responsable> listaResponsables { get; set; }
        public VMUnico EntidadOrigen;
        /// <summary>
        /// Rows of the import in progress, rebuilt for each file. ValidaBuscarEnLista scans it as
        /// well as the grid, so two rows of one file for the same animal and date are caught before
        /// any of them reaches the grid.
        /// </summary>
        private List<VM_CargasUbre> listaImportada { get; set; }
        private EventoAborto entidadPrincipal;
        /// <summary>
        /// When 1, save first rewrites the header of the stored Carga, and EjecutarBusquedaConsulta
        /// enables Guardar. This class only reads it.
        /// </summary>
        public int Estado { get; set; } = 0;
        /// <summary>
        /// -1 means no Carga is held yet; a positive value is a CargaId. BuscarCarga and
        /// EjecutarBusquedaConsulta set it, and NuevaCarga resets it to -1. Deleting a batch needs
        /// it above zero.
        /// </summary>
        private int idCarga = -1;
        /// <summary>
        /// Load type passed unchanged to RutinasCargas.BuscarCarga and GuardarCarga_UbreAsync.
        /// </summary>
        private int tipoCarga = 9;
        private bool agregaRango = false;
        /// <summary>
        /// When true, PrepararParaCarga asks BuscarCarga for a batch id for the current header
        /// date. This class only reads it.
        /// </summary>
        public bool EsAlta = false;
        #endregion

        #region Inicializar Lista
        /// <summary>
        /// The order matters. The empty list has to be bound before InicializarEstadoDeColumnas,
        /// whose PopulateColumns builds one column per VM_CargasUbre property. PonerTotales runs
        /// last because it needs at least one visible column to carry the count.
        /// </summary>
        public FrmCargaEventoUbreNEW()
        {
            InitializeComponent();

            InicializarListaDeEntidades();

            // Blocks future header dates. The limit is taken when the form is built; NuevaCarga is
            // the only place that moves it forward again.
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFechaCarga.Properties.Mask.UseMaskAsDisplayFormat = true;
            // Replaces the designer's mask settings: the mask doubles as the display format, and
            // the caret moves on to the next date part as each part is completed.
            deFechaCarga.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            deFechaCarga.EditValue = DateTime.Now;
            // LlenarRepositorios.BuscarResponsable receives the editor by ref together with the
            // still-empty list and fills the lookup.
            CargarCombos();
            InicializarEstadoDeColumnas();
            PonerTotales();
        }

        /// <summary>
        /// Resets the lists and rebinds the grid to a new empty BindingList. The responsable lookup
        /// is pointed at an empty list until CargarCombos fills it.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;
            animalesSeleccionados = new List<int>();
            // Clearing the columns first makes the later PopulateColumns build them fresh from
            // VM_CargasUbre, rather than keeping designer columns or columns from an earlier
            // binding.
            gvResultadosDeBusqueda.Columns.Clear();
            listaEntidades = new BindingList<VM_CargasUbre>() as BindingList<VM_CargasUbre>;
            gcResultadosDeBusqueda.DataSource = listaEntidades;
            listaImportada = new List<VM_CargasUbre>();
        }

        /// <summary>
        /// Refills the lookup from the in-memory RepositorioParametros.Responsables without
        /// querying the database. EditValue holds the ResponsableId and the text shows Nombre.
        /// </summary>
        private void BuscarResponsable()
        {
            // Empties the old list object before the field is pointed at a new copy of the cache.
            listaResponsables.Clear();
            sleResponsable.Properties.View.Columns.Clear();
            listaResponsables = Negocio.Clases.RepositorioParametros.Responsables.ToList();
            BindingSource bs1 = new BindingSource();
            bs1.DataSource = listaResponsables;
            sleResponsable.Properties.DataSource = bs1;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";
            // ValueMember ResponsableId is what EditValue holds; LogicadelBotonGuardar parses it
            // back to an int.
            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }

        /// <summary>
        /// Only fills the responsable lookup. NuevaCarga calls it again so a new batch sees the
        /// current cache.
        /// </summary>
        private void CargarCombos()
        {
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
        }
        #endregion

        /// <summary>
        /// Any change here throws away the whole batch in progress through NuevaCarga, including
        /// every row in the grid.
        /// </summary>
        private void sleEvento_EditValueChanged(object sender, EventArgs e)
        {
            NuevaCarga();
        }

        #region Excel
        /// <summary>
        /// Reads the sheet SLDocument opens: row 1 holds the column headers and rows 2 to
        /// EndRowIndex are records. Columns are found by their exact header text, so the column
        /// order in the file does not matter. Rows are validated in two passes, a duplicate check
        /// while reading and an animal check afterwards, and are added to the grid only after both.
        /// A cancelled dialog returns without touching anything.
        /// </summary>
        public async Task ImportarExcelSpreadSheet()
        {
            string ruta = "";
            bool enActualizacion = false;

            try
            {
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel";
                openfile1.FileName = string.Empty;

                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;
                        // The clear happens only after a file is chosen, so cancelling the dialog
                        // keeps the current rows.
                        if (!agregaRango)
                            listaEntidades.Clear();

                        // The splash is closed on the success path at the end and by
                        // CloseForm(false) in the catch.
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");

                        SLDocument sl = new SLDocument(ruta);
                        SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();
                        // EndRowIndex is the last used row, including the header. For example, a
                        // header plus 50 records gives 51, and the loop below runs over rows 2 to
                        // 51.
                        int ultimafila = propiedades.EndRowIndex; // +- el total de registros del archivo
                        int ultimaColumna = propiedades.EndColumnIndex;
                        // Counts only the rows that are kept, starting at 1, so Orden has no gaps.
                        // If rows 2, 3 and 4 are read and row 3 has no identifier, rows 2 and 4
                        // get Orden 1 and 2.
                        int sec = 1;


                        // Header texts in column order. FindIndex(...) + 1 turns the 0-based list
                        // index into SpreadsheetLight's 1-based column number. The match is exact
                        // and case-sensitive, and a header that is absent gives -1 + 1 = 0.
                        List<string> columnas = new List<string>();

                        for (int i = 1; i <= ultimaColumna; i++)
                        {
                            columnas.Add(sl.GetCellValueAsString(1, i));
                        }


                        listaImportada = new List<VM_CargasUbre>();
                        listaImportada.Clear();

                        // BeginUpdate holds back repaints while rows are added. enActualizacion
                        // records that an EndUpdate is still owed, so the catch block can pair it.
                        gcResultadosDeBusqueda.BeginUpdate();
                        enActualizacion = true;
                        // Unhooked while rows are added so the handler does not fire once per row.
                        // It is hooked again and then invoked a single time at the end.
                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;

                        // 1° : obtengo la columna seleccionada
                        string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns
                                                       .Select(c => c.FieldName)
                                                       .ToArray();


                        for (int i = 2; i <= ultimafila; i++)
                        {
                            // A row is ignored only when Caravana, Trazabilidad and
                            // IdentificadorElectronico are all blank or whitespace. A row with any
                            // one of them continues, even if other cells are empty.
                            if (
                                 (string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1)))
                                 && (string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1)))
                                 && (string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1)))
                               )
                            {
                                // ignorar fila sin identificación
                            }
                            else
                            {
                                VM_CargasUbre entidad = new VM_CargasUbre();

                                // Identifier priority: Caravana, then Trazabilidad, then
                                // IdentificadorElectronico. The first non-empty one goes into RP,
                                // and validation later matches that single value against all three
                                // fields of the animal.
                                if ((sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != null)
                                      && (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != "")
                                      )
                                {
                                    entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1);
                                }
                                else if ((sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1) != null)
                                   && (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1) != "")
                                   )
                                {
                                    entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1);
                                }
                                else if ((sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != null)
                                   && (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != "")
                                    )
                                {
                                    entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1);
                                }


                                entidad.Medicamento = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Medicamento") + 1);
                                // The date and the condition score are read as typed values
                                // (DateTime and double) instead of text. The other fields are kept
                                // as cell text and validated later.
                                entidad.Fecha = sl.GetCellValueAsDateTime(i, columnas.FindIndex(x => x == "Fecha") + 1);
                                entidad.Observaciones = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Notas") + 1);


                                entidad.Responsable = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Responsable") + 1);
                                entidad.Accion = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Accion") + 1);
                                entidad.Rechazo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Rechazo") + 1);
                                entidad.CC = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "CondicionCorporal") + 1);
                                entidad.Diagnostico = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Diagnostico") + 1);
                                entidad.Orden = sec;
                                sec++;
                                // Marks rows that come from this Excel path; ImportarSW uses 5 for
                                // its rows, and sbEditar carries the marker over to edited rows.
                                entidad.OrigenCargaId = 4;
                                // 0 means not yet stored. Stored rows loaded by BuscarConsulta
                                // carry 1. The exit warnings count only rows with 0 and no error
                                // code.
                                entidad.Estado = 0;


                                // A date of 1 January 1900 is treated as no date. Such rows get
                                // error code 1 and skip the duplicate check, because there is no
                                // real date to compare.
                                if ((entidad.Fecha.ToString() == "") || (entidad.Fecha.Date == DateTime.Parse("01/01/1900")))
                                {
                                    entidad.ErrorValidacion = "Error en Fecha del Evento";
                                    entidad.CodigoValidacion = 1;
                                    entidad.Validacion = "Error";
                                }
                                else
                                {
                                    // Opens a database context for each row: up to three queries
                                    // to resolve the identifier, then a scan of the grid and of
                                    // the rows already read from this file.
                                    if (ValidaBuscarEnLista(entidad.RP, entidad.Fecha))
                                    {
                                        entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                        entidad.CodigoValidacion = 1;
                                        entidad.Validacion = "Error";
                                    }
                                }

                                // If the animal check that follows finds no animal, it replaces
                                // any message set here with the AnimalInexistente text.
                                listaImportada.Add(entidad);
                            }
                        }

                        // The animal check runs on a pool thread through Task.Run. The await
                        // resumes on the UI thread, so the grid is changed below only from that
                        // thread.
                        await ValidaCargaUbreAsync(listaImportada);

                        var listVM = listaEntidades as BindingList<VM_CargasUbre>;
                        // Sorting by Orden keeps the grid in file order even after rows are added
                        // to earlier ones.
                        gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                        foreach (var entidadOrigen in listaImportada)
                        {
                            //setear la entidad origen
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                // A row that has no EntidadOrigen points to itself. sbEditar and
                                // sbEliminar act on the EntidadOrigen of the focused row, so it
                                // must never be null.
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);
                        }

                        gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                        gcResultadosDeBusqueda.EndUpdate();
                        enActualizacion = false;

                        // Runs the focus handler once with null arguments now that all rows are in
                        // place.
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();
                    }
                }
            }
            catch (Exception ex)
            {
                // Removing before adding leaves exactly one subscription, whether or not the
                // handler had been re-hooked when the exception occurred. EndUpdate pairs the
                // earlier BeginUpdate so the grid repaints again.
                if (enActualizacion)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                }
                // false stops CloseForm from throwing when the splash was never shown, for example
                // when the failure happened before ShowForm.
                SplashScreenManager.CloseForm(false);
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Returns true as soon as a non-empty rp equals some row's RPNuevo. An empty rp returns
        /// false without matching; only rp takes part in the comparison.
        /// </summary>
        private bool BuscarEnLista_CambioRPNuevo(string rp, DateTime fecha)
        {
            bool rt = false;

            foreach (VM_CargasCambioRP entidadCambioRP in listaEntidades)
            {
                if (rp != "")
                {
                    if (rp == entidadCambioRP.RPNuevo)
                    {
                        return true;
                    }
                }
            }

            return rt;
        }

        /// <summary>
        /// Checks every row against the database in one query instead of one per row. The query
        /// returns the animals of the current establishment whose RP, Trazabilidad or
        /// IdentificadorElectronico is among the rows' identifiers; each row is then matched in
        /// memory. A row with a matching animal is passed to RutinasCargas.ValidaCarga_Ubre; a row
        /// without one is marked as an error.
        /// </summary>
        public async Task ValidaCargaUbreAsync(List<VM_CargasUbre> listaAnimales)
        {
            await Task.Run(() =>
            {
                // A set removes repeats: three rows for the same identifier send one value to the
                // query. Rows with an empty RP are left out and can match only through the
                // AnimalId fallback below.
                var rpListHashSet = listaAnimales.Select(y => y.RP)
                           .Where(y => !string.IsNullOrEmpty(y))
                           .ToHashSet();

                using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext())
                {
                    // Loaded with Ubres and Descartes, the collections that come with each animal
                    // passed to ValidaCarga_Ubre. AsNoTracking avoids change tracking because
                    // nothing here is written back.
                    var listaAnimalesBD = db.Animales
                        .Include(x => x.Ubres)
                        .Include(x => x.Descartes)
                        .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId
                                    && (rpListHashSet.Contains(x.RP)
                                        || rpListHashSet.Contains(x.Trazabilidad)
                                        || rpListHashSet.Contains(x.IdentificadorElectronico)))
                        .AsNoTracking()
                        .ToList();

                    foreach (var entidad in listaAnimales)
                    {
                        // Same priority as the import: a match on RP wins over Trazabilidad, which
                        // wins over IdentificadorElectronico, all ignoring case. If "123" is one
                        // animal's RP and another's Trazabilidad, the first animal is picked.
                        var animal = listaAnimalesBD.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                     listaAnimalesBD.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                     listaAnimalesBD.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

                        if (animal == null)
                        {
                            // Fallback for rows that already carry an AnimalId. It only searches
                            // the animals returned by the identifier query above.
                            if (entidad.AnimalId > 0)
                                animal = listaAnimalesBD.FirstOrDefault(x => x.AnimalId == entidad.AnimalId);
                        }

                        if (animal != null)
                        {
                            RutinasCargas.ValidaCarga_Ubre(entidad, animal);
                        }
                        else
                        {
                            // Error code 1 is what the Con Errores filter, the exit warnings and
                            // the after-save view use to tell error rows apart.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Gets a batch id when none is held, imports (clearing the grid once a file is chosen
        /// unless agregaRango is set), then enables the filters and row buttons. agregaRango is
        /// reset, so every later import replaces rows unless it is set again.
        /// </summary>
        private async void bbiExcel_ElementClick(object sender, NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Gets a batch id only while none is held. BuscarCarga receives the header date,
                // tipoCarga, the current id and the establishment.
                if (idCarga <= 0)
                    idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                // Searches the main form's MDI children for any form of this type and brings the
                // first one found to the front. That may be this form or another open instance.
                var frm = ((Form)CPrimario.MainForm).MdiChildren.FirstOrDefault(x => x is FrmCargaEventoUbreNEW);
                if (frm != null)
                {
                    frm.BringToFront();
                }

                // ImportarExcelSpreadSheet catches its own exceptions and also returns normally
                // after a cancelled dialog. The enabling steps below therefore run in all three
                // cases.
                await ImportarExcelSpreadSheet();
                LimpiarControles();

                agregaRango = false;
                sbGuardar.Enabled = true;
                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbConAdvertencia.Enabled = true;
                Cursor.Current = Cursors.Default;
                rbTodos.Checked = true;
                sbGuardar.Enabled = true;

                // The filter options become visible for the new rows; LogicadelBotonGuardar hides
                // them again after a save.
                lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;


                sbEliminar.Enabled = true;
                sbAnterior.Enabled = true;
                sbEditar.Enabled = true;
                PonerTotales();
                // Sets Enabled back to true, since a failed step elsewhere may have left the form
                // disabled.
                Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion

        /// <summary>
        /// Looks for the template PLANTILLAS\CargaUbre.xlsx under the application folder and opens
        /// a timestamped copy of it in the last export folder. When the template is missing, a
        /// workbook with the expected headers is exported first through
        /// Operatoria.ExportarListaAExcel. Any failure in the copy step is shown in an error box.
        /// </summary>
        private void bbiCabeceraExcel_ElementClick(object sender, NavElementEventArgs e)
        {
            string rutaPlantilla = Path.Combine(Application.StartupPath, "PLANTILLAS", "CargaUbre.xlsx");

            // These eleven headers are the texts ImportarExcelSpreadSheet searches for with
            // FindIndex. A header renamed here, or in the sheet, stops that column from loading.
            if (!File.Exists(rutaPlantilla))
            {
                // si no existe la plantilla, generamos un libro en blanco
                List<string> Columnas = new List<string>()
                {
                        "Caravana",
                        "Trazabilidad",
                        "IdentificadorElectronico",
                        "Fecha",
                        "Medicamento",
                        "Responsable",
                        "Accion",
                        "Rechazo",
                        "CondicionCorporal",
                        "Diagnostico",
                        "Notas"
                };
                Operatoria.ExportarListaAExcel(Columnas, "CargaUbre");

            }
            try
            {
                // Directorio donde se guardará la copia
                string directorioDestino = Properties.Settings.Default.UltimaRutaExportacion;

                // Si está vacío o la ruta no existe, usar fallback
                if (string.IsNullOrWhiteSpace(directorioDestino) || !Directory.Exists(directorioDestino))
                {
                    // Fallback: Mis Documentos
                    directorioDestino = Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                        "Criar");

                    // Asegurarse de que exista
                    Directory.CreateDirectory(directorioDestino);
                }

                // Guardar de nuevo la ruta por si era inválida y se actualizó con el fallback
                Properties.Settings.Default.UltimaRutaExportacion = directorioDestino;
                // Stores the folder in the user settings, so a folder that has disappeared is
                // replaced once by the fallback and later calls use the fallback.
                Properties.Settings.Default.Save();

                // Nombre único para no pisar archivos anteriores
                string nombreCopia = $"CargaUbre{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";
                // The name changes each second, following the pattern
                // CargaUbreyyyyMMdd_HHmmss.xlsx. Two clicks within the same second produce the
                // same name, and with overwrite: false the second File.Copy throws and ends in the
                // error box.
                string rutaCopia = System.IO.Path.Combine(directorioDestino, nombreCopia);

                // Copiar y abrir
                File.Copy(rutaPlantilla, rutaCopia, overwrite: false);
                // Hands the copied file to Process.Start so it opens outside the application.
                System.Diagnostics.Process.Start(rutaCopia);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(
                    "Ocurrió un error al abrir la plantilla:\n" + ex.Message,
                    "Error",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds a row count to the footer of the first visible column, for example "Total: 37".
        /// Callers run it after each rebind or filter change.
        /// </summary>
        private void PonerTotales()
        {
            // With no visible columns it does nothing. This is why the constructor runs it only
            // after the columns exist.
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];
                GridColumnSummaryItem item1 = new GridColumnSummaryItem();
                // Clearing before adding keeps a single Count item on the current first column. A
                // column that was first earlier keeps its own item.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                item1.SummaryType = DevExpress.Data.SummaryItemType.Count;
                item1.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(item1);
                // Every call subscribes one more handler. All of them run on each footer draw, and
                // each one aligns the column it captured to the left.
                gvResultadosDeBusqueda.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }
        }
        #region CargaController
        /// <summary>
        /// Public entry that lets a caller prepare the batch id before any rows exist.
        /// </summary>
        public void PrepararParaCarga()
        {
            ConfiguraCarga();
        }

        /// <summary>
        /// Only when EsAlta is true does it call BuscarCarga with the header date; otherwise
        /// idCarga keeps its value.
        /// </summary>
        private void ConfiguraCarga()
        {
            if (EsAlta)
                idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
        }

        private void LimpiarControles()
        {
        }

        /// <summary>
        /// Switches the three header editors between read-only and editable. Exceptions are
        /// swallowed, so a failure leaves the editors as they were.
        /// </summary>
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            try
            {
                deFechaCarga.ReadOnly = value;                
                meNotas.ReadOnly = value;
                sleResponsable.ReadOnly = value;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens a stored Carga: it sets idCarga, fills the header, adds the stored events as rows
        /// with Estado 1, and shows the button that deletes the batch. Rows already in the grid are
        /// not cleared first. A null carga leaves idCarga and the header unchanged.
        /// </summary>
        public void EjecutarBusquedaConsulta(Carga carga)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (carga != null)
                idCarga = carga.CargaId;

            CargarInfoCarga(carga);

            gcResultadosDeBusqueda.BeginUpdate();
            gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;

            // 1° : obtengo la columna seleccionada
            string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns
                                           .Select(c => c.FieldName)
                                           .ToArray();
          
            // BuscarConsulta adds to listaEntidades, sorts by Orden and refreshes the totals.
            BuscarConsulta(listaEntidades, columnasACargar, carga);


            gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
            gcResultadosDeBusqueda.EndUpdate();

            gvResultadosDeBusqueda_FocusedRowChanged(this, null);

            // The header editors are set read-only and then made writable again at once, so all
            // three end up editable.
            EstablecerControlesEnSoloLectura(true);
            deFechaCarga.ReadOnly = false;
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;


            // Only Estado 1 lets Guardar run on an opened batch; that is also the case in which
            // the save rewrites the stored header.
            if (Estado == 1)
                sbGuardar.Enabled = true;
            else
                sbGuardar.Enabled = false;

            rbTodos.Enabled = false;
            rbConError.Enabled = false;
            agregaRango = false;

            sbAnterior.Visible = false;
            bbiBorrarCarga.Visible = true;

            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// A null carga leaves the header as it was. A carga with no ResponsableId keeps the
        /// responsable already selected.
        /// </summary>
        private void CargarInfoCarga(Carga carga)
        {
            if (carga != null)
            {
                deFechaCarga.EditValue = carga.Fecha;

                if (carga.ResponsableId.HasValue)
                    sleResponsable.EditValue = carga.ResponsableId.Value;

                meNotas.Text = carga.Observaciones;
            }
        }
        /// <summary>
        /// Turns the stored events of a Carga into grid rows and adds them to the given list. A
        /// null carga adds nothing but still sorts and totals. Any exception is shown in a message
        /// box, and rows added before it stay in the list.
        /// </summary>
        public void BuscarConsulta(System.ComponentModel.IBindingList listaDeEntidadesGenerica, string[] columnasACargar, Carga carga)
        {
            try
            {
                List<VM_CargasUbre> detalleLista = new List<VM_CargasUbre>();
                var listVM = listaDeEntidadesGenerica as BindingList<VM_CargasUbre>;
                // carga desde la base
                if (carga != null)
                {
                    using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext())
                    {
                        // The Include calls load the nested Accion and Rechazo records too, so
                        // their Detalle texts can still be read after the context is disposed.
                        // AsNoTracking because nothing is saved here.
                        var eventosUbre = db.Ubres
                             .Include(x => x.Diagnostico)
                             .Include(x => x.Animal)
                             .Include(x => x.Medicamento)
                             .Include(x => x.AccionRechazo)
                             .Include(x => x.AccionRechazo.Rechazo)
                             .Include(x => x.AccionASeguir)
                             .Include(x => x.AccionASeguir.Accion)
                             .Include(x => x.Responsable)
                             .Where(x => x.CargaId == carga.CargaId)
                             .AsNoTracking()
                             .ToList();//traigo datos para llenar la listVM


                        foreach (var evs in eventosUbre)
                        {
                            VM_CargasUbre entidadVM = new VM_CargasUbre();

                            // An event whose Animal is not loaded gives no row at all.
                            if (evs.Animal != null)
                            {
                                entidadVM.AnimalId = (int)evs.AnimalId;

                                // Same identifier priority as the imports: RP, then Trazabilidad,
                                // then IdentificadorElectronico. This shows the same identifier
                                // the user loaded in the first place.
                                if ((evs.Animal.RP != null) && (evs.Animal.RP != ""))
                                    entidadVM.RP = evs.Animal.RP;

                                else if ((evs.Animal.Trazabilidad != null) && (evs.Animal.Trazabilidad != ""))
                                    entidadVM.RP = evs.Animal.Trazabilidad;

                                else if ((evs.Animal.IdentificadorElectronico != null) && (evs.Animal.IdentificadorElectronico != ""))
                                    entidadVM.RP = evs.Animal.IdentificadorElectronico;


                                if (evs.Medicamento != null)
                                {
                                    entidadVM.MedicamentoId = evs.MedicamentoId;
                                    entidadVM.Medicamento = evs.Medicamento.Descripcion;
                                }

                                if (evs.Diagnostico != null)
                                {
                                    entidadVM.DiagnosticoId = evs.DiagnosticoId;
                                    entidadVM.Diagnostico = evs.Diagnostico.Descripcion;
                                }



                                // The action text is set only when both AccionASeguir and its
                                // Accion exist; otherwise AccionId and Accion keep their defaults.
                                // The reject text below follows the same rule.
                                if (evs.AccionASeguir != null)
                                {
                                    if (evs.AccionASeguir.Accion != null)
                                    {
                                        entidadVM.AccionId = evs.AccionASeguir.AccionId;
                                        entidadVM.Accion = evs.AccionASeguir.Accion.Detalle;
                                    }
                                }

                                if (evs.AccionRechazo != null)
                                {
                                    if (evs.AccionRechazo.Rechazo != null)
                                    {
                                        entidadVM.RechazoId = evs.AccionRechazo.RechazoId;
                                        entidadVM.Rechazo = evs.AccionRechazo.Rechazo.Detalle;
                                    }
                                }

                                // Copied only when a value is stored; otherwise CC keeps the value
                                // a new VM_CargasUbre starts with.
                                if (evs.CondicionCorporal.HasValue)
                                    entidadVM.CC = (double)evs.CondicionCorporal.Value;

                                entidadVM.Observaciones = evs.Observaciones;
                                entidadVM.Fecha = evs.Fecha;

                                if (evs.Responsable != null)
                                {
                                    entidadVM.ResponsableId = evs.ResponsableId;
                                    entidadVM.Responsable = evs.Responsable.Nombre;
                                }


                                // The stored load order becomes Orden, so the sort on Orden shows
                                // the events in the order they were loaded.
                                if (evs.OrdenCarga.HasValue)
                                    entidadVM.Orden = evs.OrdenCarga.Value;

                                // With Estado 1, RowStyle paints the row gray,
                                // gcResultadosDeBusqueda_Click does not enable editing for it, and
                                // the exit warnings do not count it.
                                entidadVM.Estado = 1;//ya incluido en evento

                                entidadVM.ErrorValidacion = evs.ErrorValidacion;


                                if (!detalleLista.Contains(entidadVM))
                                    detalleLista.Add(entidadVM);
                            }
                        }
                    }
                }


                // Same self-reference as the imports, so edit and delete find an EntidadOrigen for
                // stored rows too.
                foreach (var det in detalleLista)
                {
                    //setear la entidad origen
                    if (det.EntidadOrigen == null)
                    {
                        det.EntidadOrigen = det;
                    }

                    listVM.Add(det);
                }

                gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                PonerTotales();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrió un error al cargar los datos:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Enables Editar Fila and Eliminar Fila only when the focused row is unsaved (Estado 0).
        /// Clicking a stored row leaves both buttons in whatever state they already had.
        /// </summary>
        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                if (gvResultadosDeBusqueda.RowCount > 0)
                {
                    var fila = gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasUbre;

                    if (fila != null)
                    {
                        fila = gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasUbre;

                        VM_CargasUbre item = fila;
                        if (item.Estado == 0)
                        {
                            sbEditar.Enabled = true;
                            sbEliminar.Enabled = true;
                        }
                    }
                }
                else
                {
                    sbEditar.Enabled = false;
                    sbEliminar.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Opens the animal record for the focused row's AnimalId. A row whose AnimalId matches no
        /// animal leads to the not-found message.
        /// </summary>
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            object obj = null;
            obj = gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasUbre;

            if (obj != null)
            {
                VM_CargasUbre item = (VM_CargasUbre)obj;
                ConsultarRegistro(item.AnimalId);
            }
        }
        /// <summary>
        /// Loads the animal and its IndicadoresAnimal in one context and opens them in a new
        /// FrmFichaAnimalEventos. A null IndicadoresAnimal is passed on as it is.
        /// </summary>
        private void ConsultarRegistro(int idAni)
        {
            Animal bovinoSeleccionado = null;

            Cursor.Current = Cursors.WaitCursor;

            using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext())
            {
                bovinoSeleccionado = db.Animales.FirstOrDefault(x => x.AnimalId == idAni);
                IndicadoresAnimal VMAnimal = db.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == idAni);
                if (bovinoSeleccionado != null)
                {
                    // If such a record form is already among this form's MDI children, it is
                    // brought forward and returned early; the new animal is not loaded into it.
                    var forminstanciado = MdiChildren.FirstOrDefault(x => x is DXApp.Forms.GestionAnimales.FrmFichaAnimalEventos);
                    if (forminstanciado != null)
                    {
                        forminstanciado.BringToFront();
                        return;
                    }
                    DXApp.Forms.GestionAnimales.FrmFichaAnimalEventos t = new DXApp.Forms.GestionAnimales.FrmFichaAnimalEventos();
                    t.VMAnimal = VMAnimal;
                    t.Bovino = bovinoSeleccionado;
                    // Show, not ShowDialog, so the batch form stays usable while the animal record
                    // is open.
                    t.Show();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    DialogResult dialogResult1 = DevExpress.XtraEditors.XtraMessageBox.Show("Animal No Encotrado", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                }
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the grid columns from the bound type and hides the bookkeeping ones. Hiding
        /// goes by designer-style name, which PopulateColumns forms as "col" plus the field name.
        /// ImportarSW calls it again after adding rows, which rebuilds the columns once more.
        /// </summary>
        public void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();
            gvResultadosDeBusqueda.PopulateColumns();
            string[] colstr = gvResultadosDeBusqueda.VisibleColumns.Select(c => (string)c.FieldName.ToString()).ToArray();

            foreach (string col in colstr)
            {
                columnasCargadas.Add(col);
            }
            GridColumn[] columns = gvResultadosDeBusqueda.Columns.ToArray();

            foreach (GridColumn column in columns)
            {
                if (column.Name == "colEstado")
                    column.Visible = false;

                if (column.Name == "colCodigoValidacion")
                    column.Visible = false;

                // Hides every column whose name ends in "Id", so AnimalId, MedicamentoId,
                // ResponsableId and OrigenCargaId stay out of view without being listed one by
                // one.
                if (column.Name.EndsWith("Id"))
                    column.Visible = false;

                if (column.Name == "colValidacion")
                    column.Visible = false;

                if (column.Name == "colEntidadOrigen")
                    column.Visible = false;

                if (column.Name == "colCambioDG")
                    column.Visible = false;

                if (column.Name == "colLinea")
                    column.Visible = false;
            }
            // Widths in pixels. ColumnAutoWidth is off in the designer, so these widths hold and
            // the grid scrolls sideways.
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("ErrorValidacion").Width = 350;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("RP").Width = 200;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("Observaciones").Width = 200;
            // Custom sort mode sends sorting on RP to gvResultadosDeBusqueda_CustomColumnSort,
            // which orders identifiers by their numeric part.
            gvResultadosDeBusqueda.Columns["RP"].SortMode = ColumnSortMode.Custom;
        }

        #endregion

        #region Controles

        /// <summary>
        /// Resets the form for a new batch: no batch id, header date set to now, responsables
        /// reloaded, header editable, grid emptied and the delete-batch button hidden.
        /// </summary>
        private void NuevaCarga()
        {
            LimpiarControles();
            idCarga = -1;
            f = new FocoControles();

            // Moves the future-date limit to the current moment, so a form left open since the day
            // before accepts today's date again.
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.EditValue = DateTime.Now;
            entidadPrincipal = null;
            EntidadOrigen = null;
            CargarCombos();
            EstablecerControlesEnSoloLectura(false);

            entidadPrincipal = new EventoAborto();

            agregaRango = false;

            // Clearing the shared BindingList empties the grid when it is bound to the list
            // itself.
            listaEntidades.Clear();

            flpBotones.Visible = true;

            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";

            bbiBorrarCarga.Visible = false;
        }

        /// <summary>
        /// Colors rows by the message in ErrorValidacion: text starting with "ok" is white, exactly
        /// "insertado" is dark green, text starting with "advertencia" is light yellow, and any
        /// other non-empty text is red. For example "Advertencia: ..." is yellow and "Animal
        /// Macho..." is red. An empty message keeps the default look.
        /// </summary>
        private void gvResultadosDeBusqueda_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;


            if (e.RowHandle >= 0)
            {
                // Reads the formatted display text of the cell, so the checks compare what the
                // user sees, without regard to case.
                string category = View.GetRowCellDisplayText(e.RowHandle, View.Columns["ErrorValidacion"]);

                if (category != "")
                {
                    if ((category).Substring(0, 2).ToLower() == "ok")
                    {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else if ((category).ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = Color.DarkGreen;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                    else if ((category).Substring(0, 11).ToLower() == "advertencia")
                    {
                        e.Appearance.BackColor = Color.LightYellow;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                }


                // Runs after the message colors and sets its own, so stored rows (Estado "1") are
                // gray whatever their message says.
                string estado = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Estado"]);
                if (estado == "1")
                {
                    e.Appearance.BackColor = Color.Gainsboro;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }

                GridView view = sender as GridView;
                if (view == null) return;
                if (e.RowHandle >= 0 || view.GroupCount == 0) return;

                Hashtable values = view.GetGroupSummaryValues(e.RowHandle);

                GridSummaryItem item = view.GroupSummary[0];
                int itemCount = Convert.ToInt32(values[item]);
            }
        }

        /// <summary>
        /// The designer gives the extra buttons the tags "MAS" and "DELETE". The plus button opens
        /// the dialog that creates a responsable; the delete button clears the selection.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit edit = (SearchLookUpEdit)sender;
            string buttonTag = Convert.ToString(e.Button.Tag);

            if (buttonTag == "MAS")
            {
                MasResponsable();
            }

            if (buttonTag == "DELETE")
            {
                // Clearing both the value and the text makes the save read a null EditValue, so
                // ResponsableId stays 0.
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;

            }
        }
        /// <summary>
        /// Opens the create-responsable dialog modally, then reloads the active responsables from
        /// the database, whatever the dialog's result. The new responsable is not selected
        /// automatically.
        /// </summary>
        private void MasResponsable()
        {
            DXApp.Forms.GestionResponsables.FrmCRUDResponsable frm = new FrmCRUDResponsable();
            Responsable new_responsable = null;
            frm.PrepararFormulario(DXApp.Forms.GestionResponsables.FrmCRUDResponsable.Verbo.Crear, ref new_responsable, null);
            frm.ShowDialog();


            using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext())
            {
                // Without proxies the loaded Responsable objects are plain instances that stay
                // usable after the context is disposed.
                db.Configuration.ProxyCreationEnabled = false;
                // Replaces the shared cache with the active responsables only. Other readers of
                // RepositorioParametros.Responsables get the new list as well.
                Negocio.Clases.RepositorioParametros.Responsables = db.Responsables.Where(x => x.Activo == true).ToList();
            }
            listaResponsables = Negocio.Clases.RepositorioParametros.Responsables.ToList();
            BindingSource bs1 = new BindingSource();
            bs1.DataSource = listaResponsables;
            sleResponsable.Properties.DataSource = bs1;
        }

        #endregion

        private void deFechaCarga_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// The Delete key clears the selected responsable, closing the popup first, in the same way
        /// as the editor's DELETE button.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEditBase lue = sender as DevExpress.XtraEditors.LookUpEditBase;

            if (e.KeyCode == Keys.Delete && lue != null)
            {
                lue.ClosePopup();
                lue.EditValue = null;
            }
        }

        /// <summary>
        /// Close button of the navigation bar. It asks before leaving only when unsaved rows
        /// without errors exist; with none, it disposes the form at once. No and Cancel both keep
        /// it open.
        /// </summary>
        private void bbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            BindingList<VM_CargasUbre> LVM = listaEntidades as BindingList<VM_CargasUbre>;
            // Counts pending rows only. For example, 10 rows of which 3 have error code 1 and 2
            // are stored leave 5 pending, which triggers the question.
            var valores = LVM.Where(m => m.Estado == 0 && m.CodigoValidacion != 1);
            if (valores.Count() > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult1 = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);
                if (dialogResult1 == DialogResult.Yes)
                {
                    Dispose();
                }
                else if (dialogResult1 == DialogResult.Cancel || dialogResult1 == DialogResult.No)
                {
                    return;
                }
            }
            else
            {
                Dispose();
            }
        }

        /// <summary>
        /// Tells whether the animal behind rp already has a row with the same Fecha, either in the
        /// grid or earlier in the current import. The identifier is resolved first through RP, then
        /// IdentificadorElectronico, then Trazabilidad. Any of the animal's three identifiers then
        /// counts as a match against a row's RP. An rp that matches no animal returns false.
        /// </summary>
        private bool ValidaBuscarEnLista(string rp, DateTime fecha)
        {
            bool rt = false;
            string rpAnimal = "";
            string dgAnimal = "";
            string trazaAnimal = "";


            using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext())
            {
                var animal = db.Animales.FirstOrDefault(x => (x.RP != null) && (x.RP != "") && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                if (animal == null)
                {
                    animal = db.Animales.FirstOrDefault(x => (x.IdentificadorElectronico != null) && (x.IdentificadorElectronico != null) && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                    if (animal == null)
                        animal = db.Animales.FirstOrDefault(x => (x.Trazabilidad != null) && (x.Trazabilidad != null) && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                }

                var RPAnimal = animal;
                if (RPAnimal != null)
                {
                    rpAnimal = RPAnimal.RP;
                    dgAnimal = RPAnimal.IdentificadorElectronico;
                    trazaAnimal = RPAnimal.Trazabilidad;

                }
            }

            // The comparison is exact: RP with == (case matters) and Fecha including its time
            // part. Rows whose stored times differ are not duplicates even on the same day.
            foreach (VM_CargasUbre entidad in listaEntidades)
            {
                if (rpAnimal != "")
                {
                    if (rpAnimal == entidad.RP && fecha == entidad.Fecha)
                    {
                        return true;
                    }
                }
            }
            foreach (VM_CargasUbre entidad in listaEntidades)
            {
                if (trazaAnimal != "")
                {
                    if (trazaAnimal == entidad.RP && fecha == entidad.Fecha)
                    {
                        return true;
                    }
                }
            }
            foreach (VM_CargasUbre entidad in listaEntidades)
            {
                if (dgAnimal != "")
                {
                    if (dgAnimal == entidad.RP && fecha == entidad.Fecha)
                    {
                        return true;
                    }
                }
            }


            // Checking the import list as well catches repeats inside one file. If rows 2 and 5 of
            // a sheet both give the same animal and date, row 5 is flagged because row 2 is
            // already in listaImportada.
            foreach (VM_CargasUbre entidad in listaImportada)
            {
                if (rpAnimal != "")
                {
                    if (rpAnimal == entidad.RP && fecha == entidad.Fecha)
                    {
                        return true;
                    }
                }
            }
            foreach (VM_CargasUbre entidad in listaImportada)
            {
                if (trazaAnimal != "")
                {
                    if (trazaAnimal == entidad.RP && fecha == entidad.Fecha)
                    {
                        return true;
                    }
                }
            }
            foreach (VM_CargasUbre entidad in listaImportada)
            {
                if (dgAnimal != "")
                {
                    if (dgAnimal == entidad.RP && fecha == entidad.Fecha)
                    {
                        return true;
                    }
                }
            }

            return rt;
        }

        /// <summary>
        /// Sends the grid to the print viewer with the form title and the establishment name,
        /// followed by the owner's name in parentheses. Without a Propietario the parentheses are
        /// empty.
        /// </summary>
        private void bbiImprimir_ElementClick(object sender, NavElementEventArgs e)
        {
            string nombreEstablecimiento = null;
            if (RepositorioParametros.EstablecimientoActual.Propietario != null)
                nombreEstablecimiento = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;

            Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, this.Text, "", "", RepositorioParametros.EstablecimientoActual.Nombre + " (" + nombreEstablecimiento + ")", true);
        }

        private void bbiBorrarCarga_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaDelBotonEliminar();
        }

        /// <summary>
        /// Asks for confirmation, then deletes the stored batch through EliminarCarga and closes
        /// the form if that succeeds. The form is disabled while this runs. Without a stored batch
        /// (idCarga not positive) a Yes does nothing and shows no message.
        /// </summary>
        private async void LogicaDelBotonEliminar()
        {
            Enabled = false;
            bool puedeBorrar = true;
            string stext = "Desea Borrar la carga de Clínicas correspondiente al " + deFechaCarga.DateTime.ToShortDateString() + "?\n y todos los eventos asociados. \n  Esta operación es irreversible!.";

            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult1 = XtraMessageBox.Show(stext, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
            if (dialogResult1 == DialogResult.Yes)
            {
                if (idCarga > 0)
                {
                    if (puedeBorrar)
                    {
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        // The splash is closed inside EliminarCarga after the commit, or below
                        // when the deletion fails.
                        SplashScreenManager.Default.SetWaitFormCaption("Borrando CargaUbre...");

                        if (!await EliminarCarga())
                        {
                            SplashScreenManager.CloseForm(false);
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                        }
                        else
                        {
                            // On success the animal cache is cleared and the toro and indicator
                            // data are reloaded before the form is disposed. The form is hidden
                            // first so it disappears while these awaits run.
                            AnimalCache.ClearCacheAnimalesActivos();
                            this.Hide();
                            await DataBases.ActualizarDatosToros();
                            await DataBases.CargarIndicadoresAnimales();
                            Dispose();
                        }
                    }
                }
            }
            Enabled = true;
        }

        /// <summary>
        /// Deletes the batch's events in a transaction, then removes the Carga if it is left empty
        /// or updates it if not. Returns false, after writing to the trace, when the Carga is not
        /// found or anything throws.
        /// </summary>
        private async Task<bool> EliminarCarga()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                using (Model model = ConexionActual.CrearDbContext())
                {
                    using (System.Data.Entity.DbContextTransaction transaction = model.Database.BeginTransaction())
                    {
                        try
                        {
                            System.Diagnostics.Trace.TraceInformation("Iniciando EliminarCargaUbre..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login + " Establecimiento" + RepositorioParametros.EstablecimientoActual.Nombre);

                            // Find looks up the primary key. A missing Carga returns false before
                            // anything is removed.
                            var carga = model.Cargas.Find(idCarga);
                            if (carga == null)
                            {
                                Cursor.Current = Cursors.Default;
                                Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return false;
                            }

                            // Borro las ubres
                            List<EventoUbre> ubresABorrar = new List<EventoUbre>();
                            ubresABorrar = model.Ubres.Where(a => a.CargaId == idCarga).ToList();


                            Trace.TraceInformation($"Eliminando carga con ID: {idCarga}");
                            Trace.TraceInformation($"Se encontraron {ubresABorrar.Count} ubres a borrar.");

                            // Every EventoUbre with this CargaId is removed in one save and
                            // committed.
                            model.Ubres.RemoveRange(ubresABorrar);

                            System.Diagnostics.Trace.TraceInformation("Eliminando acciones realacionadas");
                            await model.SaveChangesAsync();

                            // An uncommitted DbContextTransaction is rolled back when disposed, so
                            // a failure before this point leaves the events in place.
                            transaction.Commit();

                            SplashScreenManager.CloseForm();

                            // Validaciones.CargaVacia decides between removing the Carga and only
                            // marking it with Visible = 1.
                            if (Negocio.Clases.Validaciones.CargaVacia(idCarga))
                            {
                                Trace.TraceInformation("La Carga está vacía. Eliminando carga...");
                                Carga cargaABorrar = model.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaABorrar != null)
                                {
                                    model.Cargas.Remove(cargaABorrar);
                                }
                            }
                            else
                            {
                                Trace.TraceInformation("La Carga no está vacía. Actualizando carga...");
                                Carga cargaABorrar = model.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaABorrar != null)
                                {
                                    cargaABorrar.Visible = 1;
                                    model.Entry(cargaABorrar).State = EntityState.Modified;
                                }
                            }

                            // This save runs after Commit on its own. If it throws, the events
                            // removed above stay removed and the method returns false.
                            await model.SaveChangesAsync();
                            System.Diagnostics.Trace.TraceInformation("Borrado Ok");

                            Cursor.Current = Cursors.Default;
                            return true;
                        }
                        catch (Exception e)
                        {
                            Trace.TraceError("Error en EliminarCargaUbre: " + e.Message);
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Trace.TraceError("Error en EliminarCargaUbre: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Edits the EntidadOrigen of the focused row in FrmEditarUbre and validates the result
        /// again. The edited row then replaces the original at the same position. The button is
        /// disabled when done, and clicking an unsaved row enables it again.
        /// </summary>
        private void sbEditar_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                var fila = gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasUbre;
                if (fila != null)
                {
                    // como el estado es automático (calculado, con estado=0 no puedo poner la fila en Estado Normal y editarla sin más
                    // porque se vuelve a agregar a la lista, pero sigue con Estado =0
                    fila = (VM_CargasUbre)((VM_CargasUbre)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;


                    VM_CargasUbre entidadBase = (VM_CargasUbre)fila;
                    // The index is taken before the dialog opens, from the EntidadOrigen object.
                    // If that object is not in the list, -1 skips the replacement.
                    int rowAEliminar = listaEntidades.IndexOf(fila);

                    DXApp.Forms.Eventos.FrmEditarUbre frm = new DXApp.Forms.Eventos.FrmEditarUbre();
                    frm.Identificacion = entidadBase.RP;
                    frm.CargarEntidadEnControles(entidadBase);
                    frm.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
                    frm.lcTitulo.Text = "Edición Ubre " + entidadBase.RP + " / Fecha: " + entidadBase.Fecha.ToShortDateString();
                    frm.ShowDialog();
                    // Respuesta is a static property of FrmEditarUbre, so the result is shared by
                    // all edit dialogs, not tied to this instance.
                    VM_CargasUbre newEnt = DXApp.Forms.Eventos.FrmEditarUbre.Respuesta;

                    using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext())
                    {                        
                        // A single query on any of the three identifiers within the current
                        // establishment, loaded with Ubres and Descartes as in
                        // ValidaCargaUbreAsync.
                        Animal animal = db.Animales.Include(x => x.Ubres).Include(x => x.Descartes).Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && (x.RP.ToLower() == newEnt.RP || x.Trazabilidad.ToLower() == newEnt.RP || x.IdentificadorElectronico.ToLower()  == newEnt.RP)).FirstOrDefault();

                        if (animal != null)
                        {
                            // This sex check is made here, on edit. Rows that fail it get error
                            // code 1 and do not reach ValidaCarga_Ubre.
                            if(animal.Sexo!=2) //HEMBRA
                            {
                                newEnt.ErrorValidacion = "Animal Macho, no se admite para el evento";
                                newEnt.CodigoValidacion = 1;
                                newEnt.Validacion = "Error";

                            }else
                                RutinasCargas.ValidaCarga_Ubre(newEnt, animal);
                        }
                        else
                        {
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1;
                            newEnt.Validacion = "Error";
                        }
                    }

                    // The edited row keeps the origin marker of the row it replaces, for example 4
                    // for Excel or 5 for SW.
                    newEnt.OrigenCargaId = entidadBase.OrigenCargaId;

                    if (rowAEliminar != -1)
                    {
                       // Setting an item through the BindingList raises ListChanged, which makes
                       // the grid redraw that row.
                       listaEntidades[rowAEliminar] = newEnt;
                    }
                }
            }
            sbEditar.Enabled = false;
        }

        #region Exportar

        private void barButtonItem2_ElementClick(object sender, NavElementEventArgs e)
        {
            // Exports the grid to Excel with "Aborto" as the title text.
            ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda, "Aborto");
        }

        private void barButtonItem3_ElementClick(object sender, NavElementEventArgs e)
        {
            // Exports the grid to PDF with the same title text.
            ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda, "Aborto");
        }

        #endregion

        /// <summary>
        /// Shows or hides the header row (row 1 of tlpContenido) by setting its height to 0 or 44
        /// pixels and swaps the button icon. The designer starts it at 42, so the first click hides
        /// it and the second brings it back at 44.
        /// </summary>
        private void bbiPanelSuperior_ElementClick(object sender, NavElementEventArgs e)
        {
            if (tlpContenido.RowStyles[1].Height == 0)
            {
                bbiPanelLateral.ImageOptions.SvgImage = Properties.Resources.font_icon60698;
                tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 44;
            }
            else
            {
                bbiPanelLateral.ImageOptions.SvgImage = Properties.Resources.RedEye;
                tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 0;
            }
        }

        private void gvResultadosDeBusqueda_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Applies to every DateTime cell in any column: the time part is never shown.
            if (e.Value is DateTime dateTimeValue)
            {
                e.DisplayText = dateTimeValue.ToString("dd/MM/yyyy");
            }
        }

        private void sbAnterior_Click(object sender, EventArgs e)
        {
            string stext = "Desea Eliminar todos los registros de la Carga?.";

            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult1 = XtraMessageBox.Show(stext, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
            if (dialogResult1 == DialogResult.Yes)
            {
                LimpiarControles();
                rbTodos.Text = "Todos";
                rbConAdvertencia.Text = "Con Advertencia";
                rbConError.Text = "Con Error";
                listaEntidades.Clear();
                agregaRango = false;
            }
        }

        private void sbEliminar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            object obj =null;

            // Works on the EntidadOrigen of the focused row. No focused row means nothing happens.
            obj = (gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasUbre)?.EntidadOrigen;
            if (obj != null)
                Borrar(obj);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Asks for confirmation and removes from listaEntidades the row with the same RP and
        /// Fecha. When a filter is active, the grid is then rebound to that filter again.
        /// </summary>
        private void Borrar(object entidad)
        {
            VM_CargasUbre vm = new VM_CargasUbre();
            vm = (VM_CargasUbre)entidad;

            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Esta a punto de Eliminar una Clínica con fecha " + vm.Fecha.ToString() + " para el Animal  " + vm.RP + " ,Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
            if (dialogResult == DialogResult.Yes)
            {
                string[] columns = gvResultadosDeBusqueda.VisibleColumns
                                             .Select(c => c.FieldName)
                                             .ToArray();

                int cont = 0;
                int row = 0;
                bool found = false;

                // Rows are matched by value, not by reference. The loop does not stop at the first
                // match, so the last one wins: if rows 0 and 3 match, row 3 is removed.
                foreach (VM_CargasUbre reg in listaEntidades)
                {
                    string rp = reg.RP;
                    DateTime fecha = reg.Fecha;
                    if (rp == vm.RP && fecha == vm.Fecha)
                    {
                        row = cont;
                        found = true;
                    }
                    cont += 1;
                }
                if (found)
                    listaEntidades.RemoveAt(row);

                listaEntidades.ListChanged += OnListChanged;
                var listVM = listaEntidades as BindingList<VM_CargasUbre>;
                listVM.ResetBindings();


                if (rbConError.Checked)
                {
                    BindingList<VM_CargasUbre> LVM = listaEntidades as BindingList<VM_CargasUbre>;
                    var valores = LVM.Where(m => m.CodigoValidacion == 1);
                    gcResultadosDeBusqueda.DataSource = valores;
                    PonerTotales();
                }
                else if (rbConAdvertencia.Checked)
                {
                    BindingList<VM_CargasUbre> LVM = listaEntidades as BindingList<VM_CargasUbre>;
                    var valores = LVM.Where(m => m.CodigoValidacion == 2);
                    gcResultadosDeBusqueda.DataSource = valores;
                    PonerTotales();
                }
                else if (rbCorrectos.Checked)
                {
                    BindingList<VM_CargasUbre> LVM = listaEntidades as BindingList<VM_CargasUbre>;
                    var valores = LVM.Where(m => m.CodigoValidacion == 0);
                    gcResultadosDeBusqueda.DataSource = valores;
                    PonerTotales();
                }
                LimpiarControles();
            }
        }

        protected static void OnListChanged(object sender, ListChangedEventArgs args)
        {
        }

        #region Radio Buttons

        /// <summary>
        /// Binds the grid to the list itself, so later additions and removals appear without
        /// rebinding.
        /// </summary>
        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTodos.Checked)
            {
                var listVM = listaEntidades as BindingList<VM_CargasUbre>;

                listVM.ResetBindings();
                gcResultadosDeBusqueda.DataSource = listVM;
                PonerTotales();
            }
        }

        /// <summary>
        /// Each filter binds the grid to a Where query over the list, for example the rows with
        /// error code 1. Changes made to the list later reach the grid only when the filter is
        /// bound again.
        /// </summary>
        private void rbConError_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConError.Checked)
            {
                BindingList<VM_CargasUbre> LVM = listaEntidades as BindingList<VM_CargasUbre>;
                IEnumerable<VM_CargasUbre> valores;
                 valores = LVM.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda.DataSource = valores;
                PonerTotales();
            }
        }

        private void rbConAdvertencia_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConAdvertencia.Checked)
            {
                BindingList<VM_CargasUbre> LVM = listaEntidades as BindingList<VM_CargasUbre>;
                var valores = LVM.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda.DataSource = valores;
                PonerTotales();
            }
        }

        /// <summary>
        /// Wired to Click rather than CheckedChanged, unlike the other three options. Choosing
        /// another option afterwards still runs that option's own handler.
        /// </summary>
        private void rbCorrectos_Click(object sender, EventArgs e)
        {
            if (rbCorrectos.Checked)
            {
                BindingList<VM_CargasUbre> LVM = listaEntidades as BindingList<VM_CargasUbre>;
                var valores = LVM.Where(m => m.CodigoValidacion == 0);
                gcResultadosDeBusqueda.DataSource = valores;
                PonerTotales();
            }
        }
        #endregion

        /// <summary>
        /// Button entry point. LogicadelBotonGuardar does not restore the splash, cursor or Enabled
        /// when it throws, so this catch closes the splash, resets the cursor and re-enables the
        /// form before showing the error.
        /// </summary>
        private async void sbGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                await LogicadelBotonGuardar();
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false);
                Cursor.Current = Cursors.Default;
                this.Enabled = true;
                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Updates the header of an existing batch if needed, then saves all rows through
        /// GuardarCarga_UbreAsync. Afterwards it shows only rows without errors and hides the
        /// filters; a successful save locks the row buttons until the next import or selection.
        /// </summary>
        private async Task LogicadelBotonGuardar()
        {
            // 0 means no responsable is chosen. It is still passed to GuardarCarga_UbreAsync, but
            // it does not overwrite the stored header.
            int ResponsableId = 0;
            Cursor.Current = Cursors.WaitCursor;
            Enabled = false;

            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");
            // EditValue is the ResponsableId because ValueMember is ResponsableId. It is parsed
            // back from its text.
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                ResponsableId = int.Parse(sleResponsable.EditValue.ToString());

            // Only for an opened batch (Estado 1) with a real id. The date is stored without its
            // time, the notes are replaced, and the responsable only when one is chosen.
            if ((Estado == 1) && (idCarga > 0))
            {
                using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext())
                {
                    var myCarga = db.Cargas.FirstOrDefault(x => x.CargaId == idCarga);
                    if (myCarga != null)
                    {
                        if (ResponsableId > 0) myCarga.ResponsableId = ResponsableId;
                        myCarga.Fecha = deFechaCarga.DateTime.Date;
                        myCarga.Observaciones = meNotas.Text;
                        db.Cargas.Attach(myCarga);
                        // Marking the entity Modified makes SaveChanges write every column of the
                        // Carga row.
                        db.Entry(myCarga).State = EntityState.Modified;
                        db.SaveChanges();
                    }
                }
            }


            // Receives the whole list, error rows included, together with the header values. The
            // cast requires listaEntidades to be a BindingList<VM_CargasUbre>.
            bool guardo = await RutinasCargas.GuardarCarga_UbreAsync(idCarga, deFechaCarga.DateTime, tipoCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasUbre>)listaEntidades);

            // On failure, the grid rows are kept and the user is pointed to the log.
            if (!guardo)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", Text, MessageBoxButtons.OK, MessageBoxIcon.Question, DefaultBoolean.True);
            }
            else
            {
                // After a successful save the animal cache is cleared and the indicators are
                // reloaded, the same refresh the delete path does.
                AnimalCache.ClearCacheAnimalesActivos();
                await DataBases.CargarIndicadoresAnimales();
            }

            SplashScreenManager.CloseForm();
            BindingList<VM_CargasUbre> listVM = listaEntidades as BindingList<VM_CargasUbre>;
            // Runs whether or not the save worked. For example, 8 rows with 2 errors leave 6
            // visible.
            var sel = listVM.Where(m => m.CodigoValidacion != 1);
            gcResultadosDeBusqueda.DataSource = sel;
            PonerTotales();

            lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            sbGuardar.Enabled = false;
            sbEliminar.Enabled = false;
            sbAnterior.Enabled = false;
            sbEditar.Enabled = false;
            // After a failure the row buttons are enabled again so the user can fix the rows and
            // retry. The filters stay hidden.
            if (!guardo)
            {
                sbGuardar.Enabled = true;
                sbEliminar.Enabled = true;
                sbAnterior.Enabled = true;
                sbEditar.Enabled = true;
            }

            Cursor.Current = Cursors.Default;
            Enabled = true;
        }

        private void FrmCargaEventoUbreNEW_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same pending-row check as the close button. No or Cancel sets e.Cancel so the form stays
        /// open; Yes, or having no pending rows, disposes it.
        /// </summary>
        private void FrmCargaEventoUbreNEW_FormClosing(object sender, FormClosingEventArgs e)
        {
            BindingList<VM_CargasUbre> LVM = listaEntidades as BindingList<VM_CargasUbre>;
            var valores = LVM.Where(m => m.Estado == 0 && m.CodigoValidacion != 1);
            if (valores.Count() > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);
                if (dialogResult == DialogResult.Yes)
                {
                    Dispose();
                }
                else if (dialogResult == DialogResult.Cancel || dialogResult == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                Dispose();
            }
        }

        /// <summary>
        /// Splits an identifier into three parts: leading letters, the digits right after them as a
        /// number, and whatever follows the first character that is neither letter nor digit.
        /// "AB123-X" gives ("AB", 123, "-X"). "123A" gives ("", 123, ""), because the trailing
        /// letter is skipped along with the digits. "ABC" and empty input get decimal.MaxValue and
        /// sort last.
        /// </summary>
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            if (string.IsNullOrEmpty(input)) return Tuple.Create("", decimal.MaxValue, "");

            string letras = new string(input.TakeWhile(char.IsLetter).ToArray());
            string digitos = new string(input.SkipWhile(char.IsLetter).TakeWhile(char.IsDigit).ToArray());
            string sufijo = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            // decimal holds up to 28 digits, so long numeric identifiers keep their exact value.
            // No digits, or digits that do not parse, give decimal.MaxValue.
            decimal digitosValue = decimal.TryParse(digitos, out var d) ? d : decimal.MaxValue;

            return Tuple.Create(letras, digitosValue, sufijo);
        }

        /// <summary>
        /// Sorts RP by the numeric part first, then the letters ignoring case, then the suffix.
        /// "B2" comes before "A10" because 2 &lt; 10, and "A5" before "b5" because the numbers tie
        /// and A sorts before b.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "RP")
            {
                var parts1 = ExtraerPartes(e.Value1?.ToString());
                var parts2 = ExtraerPartes(e.Value2?.ToString());

                int comparison = parts1.Item2.CompareTo(parts2.Item2);
                if (comparison != 0)
                {
                    e.Result = comparison;
                }
                else
                {
                    comparison = string.Compare(parts1.Item1, parts2.Item1, StringComparison.OrdinalIgnoreCase);
                    if (comparison != 0)
                    {
                        e.Result = comparison;
                    }
                    else
                    {
                        e.Result = string.Compare(parts1.Item3, parts2.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }
                // Handled only for RP. Every other column keeps the grid's normal sorting.
                e.Handled = true;
            }
        }

        /// <summary>
        /// After any sort, focus goes back to the first row when there are rows.
        /// </summary>
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0;
            }
        }



        #region seleccion

        private void bbiSeleccionar_ElementClick(object sender, NavElementEventArgs e)
        {
            DXApp.Forms.GestionCargas.CargaXSeleccion.FrmSeleccionarAnimalesUbre frm = new FrmSeleccionarAnimalesUbre(this.listaEntidades as BindingList<VM_CargasUbre>);

            frm.EstablecimientoId = Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            frm.ShowDialog();
            gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            PonerTotales();

            sbGuardar.Enabled = true;
            lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;                             
            rbConError.Enabled = true;
            rbTodos.Enabled = true;
            rbConAdvertencia.Enabled = true;
            rbTodos.Checked = true;
            rbCorrectos.Enabled = true;
            sbEliminar.Enabled = true;
            sbAnterior.Enabled = true;
            sbEditar.Enabled = true;
        }

        /// <summary>
        /// Same flow as the range selection, but with the dialog that loads animals by caravana.
        /// </summary>
        private void bbiCaravana_ElementClick(object sender, NavElementEventArgs e)
        {

            DXApp.Forms.GestionCargas.CargaXCaravana.FrmCargaCaravanaUbre frm = new FrmCargaCaravanaUbre(this.listaEntidades as BindingList<VM_CargasUbre>);

            frm.EstablecimientoId = Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            frm.ShowDialog();
            gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            PonerTotales();

            sbGuardar.Enabled = true;
            lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;                                                     
            rbConError.Enabled = true;
            rbTodos.Enabled = true;
            rbConAdvertencia.Enabled = true;
            rbTodos.Checked = true;
            rbCorrectos.Enabled = true;
            sbEliminar.Enabled = true;
            sbAnterior.Enabled = true;
            sbEditar.Enabled = true;
        }
        #endregion

        #region ed
        /// <summary>
        /// Same steps as deFechaCarga_EditValueChanged.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFechaCarga, "");

            DevExpress.XtraEditors.DateEdit de = sender as DevExpress.XtraEditors.DateEdit;

            if (de != null && de.EditValue is DateTime)
            {
                DateTime selectedDate = (DateTime)de.EditValue;
                if (de.Text.Length == 2)
                {
                    de.Text = selectedDate.ToString("dd/MM");
                }
                else if (de.Text.Length == 5)
                {
                    de.Text = selectedDate.ToString("dd/MM/yyyy");
                }
            }
        }

        /// <summary>
        /// Clears the header date's error mark and completes partial text from EditValue. Text of 2
        /// characters becomes day/month (dd/MM) and text of 5 becomes dd/MM/yyyy. If setting Text
        /// raises this event again, the new length, 5 and then 10, stops the chain at 10
        /// characters.
        /// </summary>
        private void deFechaCarga_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFechaCarga, "");

            DevExpress.XtraEditors.DateEdit de = sender as DevExpress.XtraEditors.DateEdit;

            if (de != null && de.EditValue is DateTime)
            {
                DateTime selectedDate = (DateTime)de.EditValue;
                if (de.Text.Length == 2)
                {
                    de.Text = selectedDate.ToString("dd/MM");
                }
                else if (de.Text.Length == 5)
                {
                    de.Text = selectedDate.ToString("dd/MM/yyyy");
                }
            }
        }
        #endregion

        #region spl
        /// <summary>
        /// Same flow as the Excel handler, with rbCorrectos also enabled. ImportarSW disables the
        /// form and catches its own exceptions, so the Enabled = true below is what enables the
        /// form again, even after an error.
        /// </summary>
        private async void bbiSW_ElementClick(object sender, NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (idCarga <= 0)
                    idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                var frm = ((Form)CPrimario.MainForm).MdiChildren.FirstOrDefault(x => x is FrmCargaEventoUbreNEW);
                if (frm != null)
                {
                    frm.BringToFront();
                }

                await ImportarSW();
                LimpiarControles();

                agregaRango = false;
                sbGuardar.Enabled = true;
                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbCorrectos.Enabled = true;
                rbConAdvertencia.Enabled = true;
                Cursor.Current = Cursors.Default;
                rbTodos.Checked = true;
                sbGuardar.Enabled = true;

                lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                sbEliminar.Enabled = true;
                sbAnterior.Enabled = true;
                sbEditar.Enabled = true;
                PonerTotales();
                Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reads the chosen Ubr*.sw file line by line, splits each line on ';' and keeps only
        /// records whose field 0 is "9". Field map: 1 to 3 identifiers, 4 date, 5 medicamento, 6
        /// diagnostico, 7 action or reject text, 8 its type, 9 condition score, 10 responsable, 11
        /// notes. A line with fewer than 12 fields, or a bad date or type, throws. The whole file
        /// is then dropped with a message showing that line, after the grid was already cleared
        /// when agregaRango was false.
        /// </summary>
        public async Task ImportarSW()
        {
            string ruta = "";
            string line = "";
            double cc = 0;
            string rp = "";
            int sec = 1;
            bool enActualizacion = false;
            try
            {
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Ubres (Ubr*.sw)|Ubr*.sw";
                openfile1.Title = "Seleccione el archivo de Ubres";
                openfile1.FileName = string.Empty;

                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;
                        if (!agregaRango)
                            listaEntidades.Clear();

                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                        Cursor.Current = Cursors.WaitCursor;
                        // Disables the form during the read. The calling handler enables it again
                        // after the await.
                        Enabled = false;
                        listaImportada = new List<VM_CargasUbre>();
                        listaImportada.Clear();

                        gcResultadosDeBusqueda.BeginUpdate();
                        enActualizacion = true;
                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;

                        // 1° : obtengo la columna seleccionada
                        string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns
                                                       .Select(c => c.FieldName)
                                                       .ToArray();

                        // Encoding.Default reads the file with the system's default code page
                        // rather than as UTF-8.
                        using (StreamReader reader = new StreamReader(ruta, Encoding.Default))

                        {
                            while ((line = reader.ReadLine()) != null)
                            {
                                string[] fields = line.Split(';');
                                //Animales
                                if (fields[0] == "9")
                                {
                                    // Identifier priority: field 1, then field 2, then field 3.
                                    // Field 3 is ignored when it is "0". Fields 2 and 3 are
                                    // trimmed, field 1 is not. rp and cc are reset per record.
                                    rp = "";
                                    cc = 0;
                                    if (fields[1] != "")
                                    {
                                        rp = fields[1];
                                    }
                                    else if (fields[2] != "")
                                    {
                                        rp = fields[2].Trim();
                                    }
                                    else if (fields[3] != "" && fields[3] != "0")
                                    {
                                        rp = fields[3].Trim();
                                    }

                                    // Field 9 is the body condition. Text that does not parse
                                    // leaves cc at zero.
                                    if (fields[9] != null && fields[9] != "")
                                    {
                                        if (double.TryParse(fields[9], out double ccValue))
                                        {
                                            cc = ccValue;
                                        }
                                    }

                                    VM_CargasUbre entidad = new VM_CargasUbre();

                                    entidad.RP = rp;
                                    // The date must be exactly dd/MM/yyyy. Any other form throws
                                    // and ends the whole import.
                                    entidad.Fecha = DateTime.ParseExact(fields[4], "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                                    entidad.Medicamento = fields[5].Trim();
                                    entidad.Diagnostico = fields[6].Trim();

                                    // A type of 1 sends field 7 to Rechazo; any other number, or
                                    // an empty field, sends it to Accion. Text that is not a
                                    // number throws in int.Parse.
                                    if (fields[8] != null && fields[8] != "")
                                    {
                                        if (int.Parse(fields[8]) == 1)
                                            entidad.Rechazo = fields[7].Trim();
                                        else
                                            entidad.Accion = fields[7].Trim();
                                    }
                                    else
                                        entidad.Accion = fields[7].Trim();

                                    entidad.Responsable = fields[10].Trim();
                                    entidad.Observaciones = fields[11].Trim();
                                    entidad.CC = cc;

                                    entidad.Orden = sec;
                                    sec++;
                                    entidad.Estado = 0;
                                    // Marks rows from this SW path, against 4 for Excel rows.
                                    entidad.OrigenCargaId = 5;

                                    // Same duplicate check as the Excel import. This path has no
                                    // separate test for a missing date, since ParseExact already
                                    // rejects bad dates.
                                    if (ValidaBuscarEnLista(entidad.RP, entidad.Fecha))
                                    {
                                        entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                        entidad.CodigoValidacion = 1;
                                        entidad.Validacion = "Error";
                                    }

                                    listaImportada.Add(entidad);
                                }
                            }
                        }

                        await ValidaCargaUbreAsync(listaImportada);

                        var listVM = listaEntidades as BindingList<VM_CargasUbre>;
                        foreach (var entidadOrigen in listaImportada)
                        {
                            //setear la entidad origen
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);
                        }

                        // Rebuilds the columns after the rows are added, which hides the
                        // bookkeeping columns and restores the widths and the custom RP sort.
                        // Unlike the Excel path, it does not set a sort on Orden.
                        InicializarEstadoDeColumnas();
                        gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                        gcResultadosDeBusqueda.EndUpdate();
                        enActualizacion = false;
                    
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();
                    }
                }
            }
            catch (Exception ex)
            {
                if (enActualizacion)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                }
                SplashScreenManager.CloseForm(false);
                // The message starts with the last line read, which is the line being processed
                // when the exception was thrown.
                MessageBox.Show("error en linea: " + line + ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Plain property bag with nullable ids and display texts. The form's public EntidadOrigen
        /// field has this type, and NuevaCarga resets it to null.
        /// </summary>
        public class VMUnico
        {
            public int? AnimalId { get; set; }
            public int? EstablecimientoId { get; set; }
            public int? LactanciaId { get; set; }
            public string RP { get; set; }
            public DateTime Fecha { get; set; }
            public DateTime FechaServicio { get; set; }
            public DateTime FechaActualizacion { get; set; }
            public string Obs { get; set; }
            public int Estado { get; set; }
            public int? ResponsableId { get; set; }
            public string Responsable { get; set; }
            public int? MedicamentoId { get; set; }
            public string Medicamento { get; set; }
            public int? ServicioId { get; set; }
            public string Servicio { get; set; }
            public int? AccionId { get; set; }
            public string Accion { get; set; }
            public int? RechazoId { get; set; }
            public string Rechazo { get; set; }
            public int? LoteDestinoId { get; set; }
            public string LoteDestino { get; set; }
            public int? ToroId { get; set; }
            public string Toro { get; set; }
            public int? TipoId { get; set; }
            public string Tipo { get; set; }
            public int? DG { get; set; }
            public double? CC { get; set; }
        }
    }
}
