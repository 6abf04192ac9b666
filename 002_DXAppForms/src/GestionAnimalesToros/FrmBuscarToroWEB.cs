/*
 * Searches a remote bull catalogue through MySQLService.BuscarToros, shows the hits in a grid, and
 * copies a chosen bull into the local database as an Animal plus a first Lactancia row. The
 * constructor binds an empty VMToroWEB list so the grid can create, hide, order and size its
 * columns before any search runs. Buscar then swaps in each result list and adds a count footer.
 * Saving, from the toolbar button or a double-click, first calls BuscarToro to look for the same
 * bull locally. With no match, GuardarToro inserts it and marks the row; otherwise Origen decides
 * whether FrmComparadorToros opens after a question or at once. The inserted animal is left in the
 * static Respuesta.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionAnimalesToros
{
    public partial class FrmBuscarToroWEB : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Insemination centres loaded by BuscarCentroInseminacion, sorted by ESe_Nombre, and bound
        /// to the centre lookup through a BindingSource.
        /// </summary>
        List<VMEmpresasSemen> listaCentros {  get; set; }
        /// <summary>
        /// Static, so one value is shared by every instance of the form. The constructor clears it,
        /// and GuardarToro sets it to the inserted Animal only after both saves succeed.
        /// </summary>
        public static Animal Respuesta { get => respuesta; set => respuesta = value; }

        /// <summary>
        /// Chooses what happens when the picked bull already exists locally. With 0 the user is
        /// asked before the comparer opens; with 1 the comparer opens at once and may close this
        /// form; any other value opens nothing.
        /// </summary>
        public int Origen =0;
        static Animal respuesta;
        /// <summary>
        /// Last row taken from the grid by a click, double-click or save. It is typed as object, so
        /// each use casts it back to VMToroWEB.
        /// </summary>
        object toroRemoto { get; set; }

        /// <summary>
        /// Result list bound to the grid. Buscar replaces it with the list returned by the service
        /// rather than filling it.
        /// </summary>
        protected List<VMToroWEB> listaEntidades { get; set; }

        /// <summary>
        /// Clears the columns and binds an empty typed list, so that InicializarEstadoDeColumnas,
        /// called right after, can generate columns from the VMToroWEB properties while there are
        /// still no rows.
        /// </summary>
        void InicializarListaDeEntidades()
        {
            gvResultadosDeBusqueda.Columns.Clear();
             listaEntidades = new List<VMToroWEB>();
            gcResultadosDeBusqueda.DataSource = listaEntidades;
        }

        private EstadoBusqueda estadoActualDelFormulario;



        /// <summary>
        /// UI states applied by CambiarEstado to the cursor and to whether the result grid accepts
        /// input.
        /// </summary>
        public enum EstadoBusqueda
        {
            Oculto,
            Inicial,
            Buscando,
            SinResultados,
            ConResultados,
            ItemSeleccionado
        }




        /// <summary>
        /// Stores the state and applies it. Oculto hides the form. The other states set the cursor,
        /// showing the wait cursor only for Buscando, and enable the grid only for ConResultados
        /// and ItemSeleccionado.
        /// </summary>
        public void CambiarEstado(EstadoBusqueda nuevoEstado)
        {
            estadoActualDelFormulario = nuevoEstado;
            switch (nuevoEstado)
            {
                case EstadoBusqueda.Oculto:
                    this.Hide();
                    break;
                case EstadoBusqueda.Inicial:
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                    gcResultadosDeBusqueda.Enabled = false;
                    break;
                case EstadoBusqueda.Buscando:
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    gcResultadosDeBusqueda.Enabled = false;
                    break;
                case EstadoBusqueda.SinResultados:
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                    gcResultadosDeBusqueda.Enabled = false;
                    break;
                case EstadoBusqueda.ConResultados:
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                    gcResultadosDeBusqueda.Enabled = true;
                    break;
                case EstadoBusqueda.ItemSeleccionado:
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                    gcResultadosDeBusqueda.Enabled = true;
                    break;
            }
        }





        /// <summary>
        /// Holder for non-visual components; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmBuscarToroWEB()
        {
            InitializeComponent();
            // Must run before InicializarEstadoDeColumnas, because that method looks columns up by
            // field name and those columns exist only once a VMToroWEB list is bound.
            InicializarListaDeEntidades();
            InicializarEstadoDeColumnas();
            // Fills the centre lookup after the grid is set up, so the search row is ready when
            // the form first shows.
            BuscarCentroInseminacion();

            // Resets the static result so a value left by an earlier instance is not read as this
            // form's save.
            respuesta = null;
        }
        /// <summary>
        /// The lookup displays ESe_Abreviatura and stores ESe_Id as its value. Buscar reads the
        /// displayed Text, so the abbreviation, not the id, is what reaches the search service.
        /// </summary>
        void BuscarCentroInseminacion()
        {
            sleCentro.Properties.View.Columns.Clear();
            listaCentros = RepositorioParametros.CentrosInseminacion
                .OrderBy(x => x.ESe_Nombre)
               .ToList();
            var listaCentrosBindingSource = new BindingSource { DataSource = listaCentros };
            sleCentro.Properties.DataSource = listaCentrosBindingSource;
            sleCentro.Properties.DisplayMember = "ESe_Abreviatura";
            sleCentro.Properties.ValueMember = "ESe_Id";
            sleCentro.Properties.View.Columns.AddVisible("ESe_Abreviatura").Caption = "Centro Inseminación";
        }

        /// <summary>
        /// Disposes the form directly, closing it without saving anything.
        /// </summary>
        private void bbNuevoSalir__ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Adds a row-count footer under the first visible column. After
        /// InicializarEstadoDeColumnas has ordered the columns, that column is Tor_Apodo. Nothing
        /// happens if no columns are visible.
        /// </summary>
        private void PonerTotales()
        {
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                //Encontrar la primera columna de la vista
                GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];


                GridColumnSummaryItem itemA = new GridColumnSummaryItem();

                // The summary is cleared first so that repeated searches do not stack several
                // count items on the same column.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                // Replaces the width of 100 that InicializarEstadoDeColumnas gave to this column.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Width = 200;
                itemA.SummaryType = DevExpress.Data.SummaryItemType.Count;
                itemA.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(itemA);
                // Left-aligns the footer text, but only in the cell of the column that holds the
                // count.
                gvResultadosDeBusqueda.CustomDrawFooterCell += delegate (object sender, FooterCellCustomDrawEventArgs e)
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
        /// <summary>
        /// Reads the criterion, the text and the optional centre from the form and calls
        /// MySQLService.BuscarToros. It then rebinds the grid, sorts by Tor_Apodo and redraws the
        /// count footer.
        /// </summary>
        public void Buscar()
        {
    
            string centro=null;
            // The centre filter is sent only when a centre is chosen; otherwise null goes to the
            // service.
            if (sleCentro.EditValue != null && sleCentro.EditValue.ToString()!="")
                centro = sleCentro.Text;
            // Turns the criterion text into the numeric code the service expects. For example,
            // "NAAB" gives 4 and "Registro Internacional" gives 6. Text that matches none of the
            // options leaves 0, the same code as "Apodo".
            int campo = 0;
            if (cboCriterio.Text == "Apodo")
                campo = 0;
            else if (cboCriterio.Text == "Caravana")
                campo = 1;
            else if (cboCriterio.Text == "HBA")
                campo = 2;
            else if (cboCriterio.Text == "NAAB")
                campo = 4;
            else if (cboCriterio.Text == "Nombre")
                campo = 5;
            else if (cboCriterio.Text == "Registro Internacional")
                campo = 6 ;

            // A failed search is told to the user and the previous results stay.
            try { listaEntidades = MySQLService.BuscarToros(teApodo.Text,centro,campo); }
            catch (Exception ex) { XtraMessageBox.Show("Error: " + ex.Message, this.Text); return; }
                // Binds the new list. An empty result gives an empty grid with a footer total of
                // 0.
                gcResultadosDeBusqueda.DataSource = listaEntidades;
            // Tor_Apodo uses the Custom sort mode, so this ascending order is worked out by
            // gvResultadosDeBusqueda_CustomColumnSort, and EndSorting then focuses row 0.
            gvResultadosDeBusqueda.Columns["Tor_Apodo"].SortOrder = ColumnSortOrder.Ascending;
            gvResultadosDeBusqueda.RefreshData();
            PonerTotales();
        }

        private void teApodo_EditValueChanged(object sender, EventArgs e)
        {
            // The search button, which starts disabled, turns on only when the text is longer than
            // three characters: "ABC" keeps it off and "ABCD" turns it on.
            if (teApodo.Text.Length > 3)
            {
                sbBuscar.Enabled= true;
            }
            else
            {
                sbBuscar.Enabled= false;
            }
        }

        /// <summary>
        /// Hides, orders, sizes and formats the generated columns by field name. Each name must
        /// match a VMToroWEB property, since the code uses the lookup result without checking it.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            gvResultadosDeBusqueda.PopulateColumns();
            //Ocultar columnas que no se necesiten. Para más información: https://docs.devexpress.com/WindowsForms/DevExpress.XtraGrid.Columns.GridColumn.Visible
            gvResultadosDeBusqueda.Columns["Tor_IdToroSW"].Visible = false;
            gvResultadosDeBusqueda.Columns["ESe_ID"].Visible = false;
            gvResultadosDeBusqueda.Columns["Tor_NumeroIdentificacion"].Visible = false;
            gvResultadosDeBusqueda.Columns["Tor_ApodoPadre"].Visible = false;
            gvResultadosDeBusqueda.Columns["Tor_CodigoRaza"].Visible = false;
            gvResultadosDeBusqueda.Columns["Tor_NombreMadre"].Visible = false;
            gvResultadosDeBusqueda.Columns["Tor_NombrePadre"].Visible = false;
            gvResultadosDeBusqueda.Columns["Tor_NumeroRegistroAbuelaMaterna"].Visible = false;
            gvResultadosDeBusqueda.Columns["Tor_NumeroRegistroMadre"].Visible = false;
            gvResultadosDeBusqueda.Columns["Tor_NumeroRegistroAbueloMaterno"].Visible = false;
            gvResultadosDeBusqueda.Columns["Tor_NumeroRegistroPadre"].Visible = false;
            gvResultadosDeBusqueda.Columns["Tor_NumeroIdentificacionMadre"].Visible = false;
            gvResultadosDeBusqueda.Columns["Tor_NumeroIdentificacionPadre"].Visible = false;
            gvResultadosDeBusqueda.Columns["Tor_NombreAbuelaMaterna"].Visible = false;
            gvResultadosDeBusqueda.Columns["Tor_NombreAbueloMaterno"].Visible = false;
            gvResultadosDeBusqueda.Columns["Tor_NumeroIdentificacionAbuelaMaterna"].Visible = false;
            gvResultadosDeBusqueda.Columns["Tor_NumeroIdentificacionAbueloMaterno"].Visible = false;
            gvResultadosDeBusqueda.Columns["Tor_ApodoAbueloMaterno"].Visible = false;
            gvResultadosDeBusqueda.Columns["guardado"].Visible = false;

            // Sets the left-to-right order of the visible columns, starting with Tor_Apodo.
            // PonerTotales relies on this order when it takes the first visible column.
            gvResultadosDeBusqueda.Columns["Tor_Apodo"].VisibleIndex = 0;
            gvResultadosDeBusqueda.Columns["Tor_Nombre"].VisibleIndex = 1;
            gvResultadosDeBusqueda.Columns["Tor_FechaNacimiento"].VisibleIndex = 2;
            gvResultadosDeBusqueda.Columns["Tor_RP"].VisibleIndex = 3;
            gvResultadosDeBusqueda.Columns["Tor_NAABPrimario"].VisibleIndex = 4;
            gvResultadosDeBusqueda.Columns["Tor_NumeroRegistro"].VisibleIndex = 5;
            gvResultadosDeBusqueda.Columns["Tor_HBA"].VisibleIndex = 6;
            gvResultadosDeBusqueda.Columns["Comercializa"].VisibleIndex = 7;


            //Ajustar formato a columnas de fecha para que solo muestren la fecha y no la hora. Para más información: https://docs.devexpress.com/WindowsForms/8283/common-features/data-formatting-in-grid-controls
            gvResultadosDeBusqueda.Columns["Tor_FechaNacimiento"].DisplayFormat.FormatType = FormatType.DateTime;
            // The grid's CustomColumnDisplayText handler also formats every DateTime value as
            // dd/MM/yyyy, so this column shows the same text either way.
            gvResultadosDeBusqueda.Columns["Tor_FechaNacimiento"].DisplayFormat.FormatString = "dd/MM/yyyy";
            //Ajustar los tamaños de las columnas  Tor_Apodo	Tor_Nombre	FechaNacimiento	Tor_RP	Tor_NAABPrimario	Tor_NumeroRegistro	Tor_HBA
            gvResultadosDeBusqueda.Columns["Tor_Apodo"].Width = 100;
            gvResultadosDeBusqueda.Columns["Tor_Nombre"].Width = 250;
            gvResultadosDeBusqueda.Columns["Tor_FechaNacimiento"].Width = 100;
            gvResultadosDeBusqueda.Columns["Tor_RP"].Width = 70;
            gvResultadosDeBusqueda.Columns["Tor_NAABPrimario"].Width = 100;
            gvResultadosDeBusqueda.Columns["Tor_NumeroRegistro"].Width = 150;
            gvResultadosDeBusqueda.Columns["Tor_HBA"].Width = 70;
            gvResultadosDeBusqueda.Columns["Comercializa"].Width = 100;

            // The Custom sort mode is what sends every sort of this column through
            // gvResultadosDeBusqueda_CustomColumnSort.
            gvResultadosDeBusqueda.Columns["Tor_Apodo"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        }

        private void FrmBuscarToroWEB_Load(object sender, EventArgs e)
        {
            // Puts the cursor in the search text box so the user can type right away.
            ActiveControl = teApodo;
        }

        private void bbiGuardarNuevo__ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Both variables read the same focused row. toroRemoto feeds the lookup and the
            // comparer, and toroRemotoVM is used to flag the row as saved.
            toroRemoto = gvResultadosDeBusqueda.GetFocusedRow() as VMToroWEB;
            VMToroWEB toroRemotoVM = gvResultadosDeBusqueda.GetFocusedRow() as VMToroWEB;
            if (toroRemoto != null)
            {
                // Looks for an existing local animal with BuscarToro; null means no key matched
                // and the bull is inserted.
                Animal toroDeSuBase= BuscarToro((VMToroWEB)toroRemoto);
                if (toroDeSuBase == null)
                {
                    // No se encontró ningún elemento
                    GuardarToro((VMToroWEB)toroRemoto);
                    // Setting guardado makes gvResultadosDeBusqueda_RowStyle colour the row once
                    // the data is refreshed.
                    toroRemotoVM.guardado = true;
                    gvResultadosDeBusqueda.UpdateCurrentRow();
                    gvResultadosDeBusqueda.RefreshData();

                 gvResultadosDeBusqueda.ClearSelection();
                // Leaves no row focused, so another click on the button finds no row and does
                // nothing until the user picks one.
                gvResultadosDeBusqueda.FocusedRowHandle = GridControl.InvalidRowHandle;

        }
                else
                {
                if (Origen == 0)
                {
                    XtraMessageBox.SmartTextWrap = true;
                    // Answering Yes opens the comparer. Answering No skips it and falls through to
                    // the grid reset below.
                    DialogResult result = XtraMessageBox.Show("El Toro que desea descargar ya existe en la base, Desea Compararlo con el de la WEB?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);

                    if (result == DialogResult.Yes)
                    {
                        // If a comparer is already among this form's MdiChildren, it is brought to
                        // the front and the method returns, skipping the grid reset below.
                        var childForm= MdiChildren.FirstOrDefault(x => x is FrmComparadorToros);
                        if (childForm != null)
                        {
                            // Si ya existe, le damos foco
                            childForm.BringToFront();
                            return;
                        }
                        FrmComparadorToros frm = new FrmComparadorToros();
                        frm.Local = toroDeSuBase;
                        frm.Remoto = (VMToroWEB)toroRemoto;
                        // Shown modally, so the lines that follow run only after the comparer
                        // closes.
                        frm.ShowDialog();
                    }
                }
                else if (Origen == 1)
                {
                   var childForm= MdiChildren.FirstOrDefault(x => x is FrmComparadorToros);
                    if (childForm != null)
                    {
                        // Si ya existe, le damos foco
                        childForm.BringToFront();
                        return;
                    }
                    FrmComparadorToros frm = new FrmComparadorToros();
                    frm.Local = toroDeSuBase;
                    frm.Remoto = (VMToroWEB)toroRemoto;
                    frm.ShowDialog();

                    // When RepositorioParametros.guardoToroWEB is true after the comparer closes,
                    // this form is disposed.
                    if (RepositorioParametros.guardoToroWEB)
                        Dispose();
                       
                }
            }
                // Runs after either the insert or the compare branch, unless one of the early
                // returns above was taken.
                gvResultadosDeBusqueda.UpdateCurrentRow();
                gvResultadosDeBusqueda.RefreshData();

                gvResultadosDeBusqueda.ClearSelection();
                gvResultadosDeBusqueda.FocusedRowHandle = GridControl.InvalidRowHandle;


            }
        }
        /// <summary>
        /// Looks for a local Animal matching the remote bull, trying one key at a time: Nombre,
        /// then registration number, then NAAB against NumeroHerdBook, then HBA, then Apodo. The
        /// first match wins, and all comparisons ignore case.
        /// </summary>
        Animal BuscarToro(VMToroWEB toroRemoto)
        {
            Animal animal = null;
            using (Model dbContext = ConexionActual.CrearDbContext())
            {

                if (toroRemoto.Tor_Nombre != null)
                    animal = dbContext.Animales.FirstOrDefault(x => x.Nombre != null && x.Nombre != "" && x.Nombre.Equals(toroRemoto.Tor_Nombre, StringComparison.OrdinalIgnoreCase));
                // Each later key is tried only while no earlier key has matched, and only if the
                // remote value for that key is not null.
                if (animal == null && toroRemoto.Tor_NumeroRegistro != null)
                    animal = dbContext.Animales.FirstOrDefault(x => x.Tor_NumeroRegistro != null && x.Tor_NumeroRegistro != "" && x.Tor_NumeroRegistro.Equals(toroRemoto.Tor_NumeroRegistro, StringComparison.OrdinalIgnoreCase));
                // NAAB is matched against NumeroHerdBook, the field where GuardarToro stores
                // Tor_NAABPrimario, so a bull saved earlier can be found again by this key.
                if (animal == null && toroRemoto.Tor_NAABPrimario != null)
                    animal = dbContext.Animales.FirstOrDefault(x => x.NumeroHerdBook != null && x.NumeroHerdBook != "" && x.NumeroHerdBook.Equals(toroRemoto.Tor_NAABPrimario, StringComparison.OrdinalIgnoreCase));
                // For HBA the remote value must also be non-empty; the other keys check only for
                // null.
                if (animal == null && toroRemoto.Tor_HBA !=null && toroRemoto.Tor_HBA !="")
                    animal = dbContext.Animales.FirstOrDefault(x => x.HBA != null && x.HBA != null && x.HBA.Equals(toroRemoto.Tor_HBA, StringComparison.OrdinalIgnoreCase));
                if (animal == null && toroRemoto.Tor_Apodo != null)
                    animal = dbContext.Animales.FirstOrDefault(x => x.Apodo != null && x.Apodo != null && x.Apodo.Equals(toroRemoto.Tor_Apodo, StringComparison.OrdinalIgnoreCase));

                // Null when no key matched; both calling handlers then insert the bull.
                return animal;
            }

        }
        /// <summary>
        /// Builds an Animal from the view model, saves it, then adds a Lactancia row tied to it and
        /// tells the user. The inserted animal is published through Respuesta.
        /// </summary>
        private void GuardarToro(VMToroWEB vm)
        {

            // Cleared first, so if the save throws, callers see null rather than a previously
            // saved animal.
            Respuesta = null;
            Animal animal = new Animal();
            using (Model dbContext = ConexionActual.CrearDbContext())
            {
                animal.EstadoAnimalId = 1;
                animal.TipoAnimalId = 10;
                animal.TipoAnimalCRIARId = 10;
                animal.Nombre = vm.Tor_Nombre;
                animal.Apodo = vm.Tor_Apodo;
                animal.Sexo = 1;
                animal.HBA = vm.Tor_HBA;
                animal.RP = vm.Tor_RP;
                animal.NumeroHerdBook = vm.Tor_NAABPrimario;
                // A missing birth date becomes 1 January 1950; that text parses to the same date
                // whether the culture reads day or month first.
                if (vm.Tor_FechaNacimiento.HasValue)
                    animal.FechaNacimiento = (DateTime)vm.Tor_FechaNacimiento;
                else
                    animal.FechaNacimiento = DateTime.Parse("01/01/1950");
                animal.MadreX = vm.Tor_NombreMadre;
                animal.PadreX = vm.Tor_NombrePadre;
                // The entry date copies the birth date, so it is also 1950 when no birth date was
                // given.
                animal.FechaIngreso = animal.FechaNacimiento;
                if(vm.Tor_CodigoRaza != null)
                {
                    // Looks up the breed by its code. An unknown code, or a null one, leaves
                    // Raza1Id at its default.
                    var raza = RepositorioParametros.Razas.FirstOrDefault(x => x.Codigo == vm.Tor_CodigoRaza);
                    if (raza != null)
                        animal.Raza1Id = raza.RazaId;
                }
                animal.FechaActualizacion = DateTime.Now.Date;
                animal.Observaciones = "Insertado desde la WEB de SW Dr Pereyra";
                // Reads the current user's id, so RepositorioParametros.UsuarioActual has to be
                // set before a bull can be saved.
                animal.UsuarioId =RepositorioParametros.UsuarioActual.UsuarioId;
                animal.EstablecimientoId = null;
                animal.Comercializa = vm.Comercializa;
                animal.ESe_ID = vm.ESe_ID;
                
                animal.Tor_NumeroRegistro = vm.Tor_NumeroRegistro;
                animal.IdToroSW = vm.Tor_IdToroSW;
                
                animal.Tor_NumeroRegistroMadre = vm.Tor_NumeroRegistroMadre;
                animal.Tor_NumeroRegistroPadre = vm.Tor_NumeroRegistroPadre;
                animal.Tor_NombreMadre = vm.Tor_NombreMadre;
                animal.Tor_NombrePadre = vm.Tor_NombrePadre;
                animal.Tor_NombreAbuelaMaterna = vm.Tor_NombreAbuelaMaterna;
                animal.Tor_NumeroRegistroAbuelaMaterna = vm.Tor_NumeroRegistroAbuelaMaterna;
                animal.Tor_NombreAbueloMaterno = vm.Tor_NombreAbueloMaterno;
                animal.Tor_NumeroRegistroAbueloMaterno = vm.Tor_NumeroRegistroAbueloMaterno;

                animal.Tor_ApodoAbueloMaterno = vm.Tor_ApodoAbueloMaterno;
                animal.Tor_ApodoPadre = vm.Tor_ApodoPadre;

                dbContext.Animales.Add(animal);
                // The first SaveChanges gives the animal its AnimalId, which the Lactancia row
                // below needs as its key.
                dbContext.SaveChanges();
                Lactancia l;
                l = new Lactancia();
                l.AnimalId = animal.AnimalId;
                // The lactation record starts on the animal's birth date, or on the 1950 default.
                l.FechaInicio = animal.FechaNacimiento;
                dbContext.Lactancias.Add(l);
                dbContext.SaveChanges();
                MessageBox.Show("Toro Descargado Correctamente en la Base...", "Buscar Toro WEB", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Set only after both saves and the message, so any failure above leaves Respuesta
                // null.
                Respuesta = animal;
            }

        }

        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {
            // Keeps the focused row as the current remote bull; this is null when no row has
            // focus.
            toroRemoto = (VMToroWEB)gvResultadosDeBusqueda.GetFocusedRow();
        }

        /// <summary>
        /// Follows the same steps as bbiGuardarNuevo__ElementClick: insert when BuscarToro finds
        /// nothing, otherwise compare according to Origen. Any change to one handler therefore
        /// needs the same change in the other.
        /// </summary>
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
                toroRemoto = gvResultadosDeBusqueda.GetFocusedRow() as VMToroWEB;
                VMToroWEB toroRemotoVM = gvResultadosDeBusqueda.GetFocusedRow() as VMToroWEB;
                if (toroRemoto != null)
                {
                    Animal toroDeSuBase = BuscarToro((VMToroWEB)toroRemoto);
                    if (toroDeSuBase == null)
                    {
                        // No se encontró ningún elemento
                        GuardarToro((VMToroWEB)toroRemoto);
                        toroRemotoVM.guardado = true;
                        gvResultadosDeBusqueda.UpdateCurrentRow();
                        gvResultadosDeBusqueda.RefreshData();

                        gvResultadosDeBusqueda.ClearSelection();
                        gvResultadosDeBusqueda.FocusedRowHandle = GridControl.InvalidRowHandle;

                    }
                    else
                    {
                        if (Origen == 0)
                        {
                            XtraMessageBox.SmartTextWrap = true;
                            DialogResult result = XtraMessageBox.Show("El Toro que desea descargar ya existe en la base, Desea Compararlo con el de la WEB?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);

                            if (result == DialogResult.Yes)
                            {
                                var childForm = MdiChildren.FirstOrDefault(x => x is FrmComparadorToros);
                                if (childForm != null)
                                {
                                    // Si ya existe, le damos foco
                                    childForm.BringToFront();
                                    return;
                                }
                                FrmComparadorToros frm = new FrmComparadorToros();
                                frm.Local = toroDeSuBase;
                                frm.Remoto = (VMToroWEB)toroRemoto;
                                frm.ShowDialog();
                            }
                        }
                     
                        else if (Origen == 1)
                        {
                            var childForm = MdiChildren.FirstOrDefault(x => x is FrmComparadorToros);
                            if (childForm != null)
                            {
                                // Si ya existe, le damos foco
                                childForm.BringToFront();
                                return;
                            }
                            FrmComparadorToros frm = new FrmComparadorToros();
                            frm.Local = toroDeSuBase;
                            frm.Remoto = (VMToroWEB)toroRemoto;
                            frm.ShowDialog();

                            if (RepositorioParametros.guardoToroWEB)
                                Dispose();

                        }
                    }
                    gvResultadosDeBusqueda.UpdateCurrentRow();
                    gvResultadosDeBusqueda.RefreshData();

                    gvResultadosDeBusqueda.ClearSelection();
                    gvResultadosDeBusqueda.FocusedRowHandle = GridControl.InvalidRowHandle;


                }
        }

        /// <summary>
        /// Colours rows whose guardado cell does not read "Unchecked", which marks the bulls saved
        /// in this session.
        /// </summary>
        private void gvResultadosDeBusqueda_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View2 = sender as GridView;
            // Negative handles, such as the auto filter row this view shows, are skipped.
            if (e.RowHandle < 0) return;
            // Guards against a list whose columns lack guardado, which would otherwise give a null
            // column.
            if (View2.Columns["guardado"] != null)
            {
                string myValue = View2.GetRowCellDisplayText(e.RowHandle, View2.Columns["guardado"]);
                if (myValue != "Unchecked")
                {

                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(163, 181, 177);
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
            }
        }

        private void sbBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        /// <summary>
        /// Focuses the first row after any sort, including the one Buscar starts. With zero rows
        /// nothing is focused.
        /// </summary>
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            // Put the focus to the first grid row
            var view = sender as GridView;
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// Applies to every column, so any DateTime value in the grid is shown as day/month/year
        /// without the time.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime dt)
            {
                e.DisplayText = dt.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// Sorts Tor_Apodo values split by ExtraerPartes: first by the number, then by the leading
        /// letters, then by the rest, ignoring case. For example, "HO5" comes before "AB12" because
        /// 5 is less than 12, and "AB7" comes before "HO7" because the numbers tie. Other columns
        /// keep the grid's default sort.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "Tor_Apodo")
            {
                // Extraer las partes del string
                var part1_1 = ExtraerPartes(e.Value1?.ToString());
                var part1_2 = ExtraerPartes(e.Value2?.ToString());

                // Comparar: primero la parte numérica
                int numCompare = part1_1.Item2.CompareTo(part1_2.Item2);
                if (numCompare != 0)
                {
                    e.Result = numCompare;
                    e.Handled = true;
                    return;
                }

                // Si la parte numérica es igual, comparar la parte de letras
                int letterCompare = string.Compare(part1_1.Item1, part1_2.Item1, StringComparison.OrdinalIgnoreCase);
                if (letterCompare != 0)
                {
                    e.Result = letterCompare;
                    e.Handled = true;
                    return;
                }

                // Si la parte de letras es igual, comparar la parte restante
                e.Result = string.Compare(part1_1.Item3, part1_2.Item3, StringComparison.OrdinalIgnoreCase);
                e.Handled = true;
            }
        }


        /// <summary>
        /// Splits a value into its leading letters, the digits that follow them, and whatever comes
        /// after the first character that is neither a letter nor a digit. For example, "AB123-X"
        /// gives ("AB", 123, "-X"). "AB12CD-3" gives ("AB", 12, "-3"), because "CD" is skipped
        /// along with the digits. "ABC" has no digits and gives -1 as its number, as null or empty
        /// input does, so such values sort before any numbered one.
        /// </summary>
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            // Si el input es nulo o vacío, devolver valores predeterminados
            if (string.IsNullOrEmpty(input))
                return Tuple.Create("", -1M, "");

            // Extraer la parte de letras del inicio
            string letters = new string(input.TakeWhile(char.IsLetter).ToArray());

            // Extraer los dígitos que siguen a las letras
            string numberStr = new string(input.SkipWhile(c => char.IsLetter(c)).TakeWhile(c => char.IsDigit(c)).ToArray());

            // Extraer el resto del string después del número
            string remainder = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            // Convertir el número extraído a decimal, manejando casos de error
            decimal numValue = decimal.TryParse(numberStr, out decimal parsedValue) ? parsedValue : -1M;

            return Tuple.Create(letters, numValue, remainder);
        }



        private void tabFormControl1_Click(object sender, EventArgs e)
        {

        }

        private void tileNavPane1_Click(object sender, EventArgs e)
        {

        }

        private void tlpContenido_Paint(object sender, PaintEventArgs e)
        {

        }

        
        /// <summary>
        /// Releases the components container, when there is one, before the base form disposes its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout: the toolbar row, the title, the search row with criterion, text,
        /// centre and search button, the result grid, and the status strip. It also wires every
        /// event handler used above. The search button starts disabled, and the criterion starts at
        /// "Apodo".
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBuscarToroWEB));
            this.bbiOcultarPanel = new DevExpress.XtraBars.BarButtonItem();
            this.tlpContenido = new System.Windows.Forms.TableLayoutPanel();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiGuardarNuevo = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.gcResultadosDeBusqueda = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.sbBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.teApodo = new DevExpress.XtraEditors.TextEdit();
            this.sleCentro = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cboCriterio = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciApodo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciApodo1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciApodo2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            this.tlpContenido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cvResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teApodo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCentro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCriterio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApodo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApodo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // bbiOcultarPanel
            // 
            this.bbiOcultarPanel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bbiOcultarPanel.Caption = "Ocultar Panel Lateral";
            this.bbiOcultarPanel.Id = 43;
            this.bbiOcultarPanel.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.bbiOcultarPanel.ItemAppearance.Normal.Options.UseFont = true;
            this.bbiOcultarPanel.Name = "bbiOcultarPanel";
            // 
            // tlpContenido
            // 
            this.tlpContenido.BackColor = System.Drawing.Color.White;
            this.tlpContenido.ColumnCount = 1;
            this.tlpContenido.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContenido.Controls.Add(this.tileNavPane1, 0, 0);
            this.tlpContenido.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tlpContenido.Controls.Add(this.gcResultadosDeBusqueda, 0, 3);
            this.tlpContenido.Controls.Add(this.layoutControl1, 0, 2);
            this.tlpContenido.Controls.Add(this.statusStrip1, 0, 4);
            this.tlpContenido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContenido.Location = new System.Drawing.Point(5, 86);
            this.tlpContenido.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContenido.Name = "tlpContenido";
            this.tlpContenido.RowCount = 5;
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpContenido.Size = new System.Drawing.Size(788, 458);
            this.tlpContenido.TabIndex = 34;
            this.tlpContenido.Paint += new System.Windows.Forms.PaintEventHandler(this.tlpContenido_Paint);
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(207)))), ((int)(((byte)(217)))));
            this.tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.tileNavPane1.Appearance.Options.UseBackColor = true;
            this.tileNavPane1.Appearance.Options.UseBorderColor = true;
            this.tileNavPane1.Buttons.Add(this.bbiGuardarNuevo);
            this.tileNavPane1.Buttons.Add(this.bbNuevoSalir);
            this.tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
            this.tileNavCategory3});
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane1.Location = new System.Drawing.Point(0, 0);
            this.tileNavPane1.Margin = new System.Windows.Forms.Padding(0);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(788, 45);
            this.tileNavPane1.TabIndex = 66;
            this.tileNavPane1.Click += new System.EventHandler(this.tileNavPane1_Click);
            // 
            // bbiGuardarNuevo
            // 
            this.bbiGuardarNuevo.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiGuardarNuevo.Caption = null;
            this.bbiGuardarNuevo.ImageOptions.SvgImage = global::DXApp.Properties.Resources.SaveLocal;
            this.bbiGuardarNuevo.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiGuardarNuevo.Name = "bbiGuardarNuevo";
            toolTipItem1.Text = "Descargar Toro de la WEB";
            superToolTip1.Items.Add(toolTipItem1);
            this.bbiGuardarNuevo.SuperTip = superToolTip1;
            this.bbiGuardarNuevo.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiGuardarNuevo__ElementClick);
            // 
            // bbNuevoSalir
            // 
            this.bbNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.bbNuevoSalir.Caption = null;
            this.bbNuevoSalir.ImageOptions.SvgImage = global::DXApp.Properties.Resources.CalculatorMultiply;
            this.bbNuevoSalir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbNuevoSalir.Name = "bbNuevoSalir";
            toolTipItem2.Text = "Cerrar ";
            superToolTip2.Items.Add(toolTipItem2);
            this.bbNuevoSalir.SuperTip = superToolTip2;
            this.bbNuevoSalir.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbNuevoSalir__ElementClick);
            // 
            // tileNavCategory3
            // 
            this.tileNavCategory3.Caption = "tileNavCategory3";
            this.tileNavCategory3.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] {
            this.tileNavItem1,
            this.tileNavItem2,
            this.tileNavItem3,
            this.tileNavItem4,
            this.tileNavItem5});
            this.tileNavCategory3.Name = "tileNavCategory3";
            this.tileNavCategory3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.Text = "tileNavCategory3";
            this.tileNavCategory3.Tile.Elements.Add(tileItemElement1);
            this.tileNavCategory3.Tile.Name = "tileBarItem2";
            // 
            // tileNavItem1
            // 
            this.tileNavItem1.Caption = "tileNavItem1";
            this.tileNavItem1.Name = "tileNavItem1";
            this.tileNavItem1.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.Text = "tileNavItem1";
            this.tileNavItem1.Tile.Elements.Add(tileItemElement2);
            this.tileNavItem1.Tile.Name = "tileBarItem1";
            // 
            // tileNavItem2
            // 
            this.tileNavItem2.Caption = "tileNavItem2";
            this.tileNavItem2.Name = "tileNavItem2";
            this.tileNavItem2.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.Text = "tileNavItem2";
            this.tileNavItem2.Tile.Elements.Add(tileItemElement3);
            this.tileNavItem2.Tile.Name = "tileBarItem3";
            // 
            // tileNavItem3
            // 
            this.tileNavItem3.Caption = "tileNavItem3";
            this.tileNavItem3.Name = "tileNavItem3";
            this.tileNavItem3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement4.Text = "tileNavItem3";
            this.tileNavItem3.Tile.Elements.Add(tileItemElement4);
            this.tileNavItem3.Tile.Name = "tileBarItem4";
            // 
            // tileNavItem4
            // 
            this.tileNavItem4.Caption = "tileNavItem4";
            this.tileNavItem4.Name = "tileNavItem4";
            this.tileNavItem4.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement5.Text = "tileNavItem4";
            this.tileNavItem4.Tile.Elements.Add(tileItemElement5);
            this.tileNavItem4.Tile.Name = "tileBarItem5";
            // 
            // tileNavItem5
            // 
            this.tileNavItem5.Caption = "tileNavItem5";
            this.tileNavItem5.Name = "tileNavItem5";
            this.tileNavItem5.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement6.Text = "tileNavItem5";
            this.tileNavItem5.Tile.Elements.Add(tileItemElement6);
            this.tileNavItem5.Tile.Name = "tileBarItem6";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 978F));
            this.tableLayoutPanel1.Controls.Add(this.lcTitulo, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 45);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(788, 30);
            this.tableLayoutPanel1.TabIndex = 56;
            // 
            // lcTitulo
            // 
            this.lcTitulo.Appearance.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
            this.lcTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lcTitulo.Appearance.Options.UseFont = true;
            this.lcTitulo.Appearance.Options.UseForeColor = true;
            this.lcTitulo.Appearance.Options.UseTextOptions = true;
            this.lcTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcTitulo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTitulo.Location = new System.Drawing.Point(0, 0);
            this.lcTitulo.Margin = new System.Windows.Forms.Padding(0);
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lcTitulo.Size = new System.Drawing.Size(978, 30);
            this.lcTitulo.TabIndex = 56;
            this.lcTitulo.Text = "BUSQUEDA DE TOROS EN LA WEB DE SW...";
            // 
            // gcResultadosDeBusqueda
            // 
            this.gcResultadosDeBusqueda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcResultadosDeBusqueda.Location = new System.Drawing.Point(0, 138);
            this.gcResultadosDeBusqueda.MainView = this.gvResultadosDeBusqueda;
            this.gcResultadosDeBusqueda.Margin = new System.Windows.Forms.Padding(0);
            this.gcResultadosDeBusqueda.Name = "gcResultadosDeBusqueda";
            this.gcResultadosDeBusqueda.Size = new System.Drawing.Size(788, 294);
            this.gcResultadosDeBusqueda.TabIndex = 64;
            this.gcResultadosDeBusqueda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResultadosDeBusqueda,
            this.cvResultadosDeBusqueda,
            this.gridView2,
            this.gridView1});
            this.gcResultadosDeBusqueda.Click += new System.EventHandler(this.gcResultadosDeBusqueda_Click);
            this.gcResultadosDeBusqueda.DoubleClick += new System.EventHandler(this.gcResultadosDeBusqueda_DoubleClick);
            // 
            // gvResultadosDeBusqueda
            // 
            this.gvResultadosDeBusqueda.Appearance.Empty.Options.UseTextOptions = true;
            this.gvResultadosDeBusqueda.GridControl = this.gcResultadosDeBusqueda;
            this.gvResultadosDeBusqueda.Name = "gvResultadosDeBusqueda";
            this.gvResultadosDeBusqueda.OptionsBehavior.Editable = false;
            this.gvResultadosDeBusqueda.OptionsFind.AlwaysVisible = true;
            this.gvResultadosDeBusqueda.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gvResultadosDeBusqueda.OptionsPrint.AllowMultilineHeaders = true;
            this.gvResultadosDeBusqueda.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvResultadosDeBusqueda.OptionsView.ColumnAutoWidth = false;
            this.gvResultadosDeBusqueda.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvResultadosDeBusqueda.OptionsView.EnableAppearanceEvenRow = true;
            this.gvResultadosDeBusqueda.OptionsView.RowAutoHeight = true;
            this.gvResultadosDeBusqueda.OptionsView.ShowAutoFilterRow = true;
            this.gvResultadosDeBusqueda.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvResultadosDeBusqueda_RowStyle);
            this.gvResultadosDeBusqueda.EndSorting += new System.EventHandler(this.gvResultadosDeBusqueda_EndSorting);
            this.gvResultadosDeBusqueda.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gvResultadosDeBusqueda_CustomColumnSort);
            this.gvResultadosDeBusqueda.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvResultadosDeBusqueda_CustomColumnDisplayText);
            // 
            // cvResultadosDeBusqueda
            // 
            this.cvResultadosDeBusqueda.GridControl = this.gcResultadosDeBusqueda;
            this.cvResultadosDeBusqueda.Name = "cvResultadosDeBusqueda";
            this.cvResultadosDeBusqueda.OptionsBehavior.Editable = false;
            this.cvResultadosDeBusqueda.OptionsBehavior.FieldAutoHeight = true;
            this.cvResultadosDeBusqueda.OptionsFind.AlwaysVisible = true;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gcResultadosDeBusqueda;
            this.gridView2.Name = "gridView2";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gcResultadosDeBusqueda;
            this.gridView1.Name = "gridView1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.sbBuscar);
            this.layoutControl1.Controls.Add(this.teApodo);
            this.layoutControl1.Controls.Add(this.sleCentro);
            this.layoutControl1.Controls.Add(this.cboCriterio);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(3, 78);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(782, 57);
            this.layoutControl1.TabIndex = 65;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // sbBuscar
            // 
            this.sbBuscar.Enabled = false;
            this.sbBuscar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbBuscar.ImageOptions.SvgImage")));
            this.sbBuscar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.sbBuscar.Location = new System.Drawing.Point(732, 12);
            this.sbBuscar.Name = "sbBuscar";
            this.sbBuscar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbBuscar.Size = new System.Drawing.Size(38, 28);
            this.sbBuscar.StyleController = this.layoutControl1;
            this.sbBuscar.TabIndex = 23;
            this.sbBuscar.Click += new System.EventHandler(this.sbBuscar_Click);
            // 
            // teApodo
            // 
            this.teApodo.EnterMoveNextControl = true;
            this.teApodo.Location = new System.Drawing.Point(311, 20);
            this.teApodo.Name = "teApodo";
            this.teApodo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.teApodo.Properties.Appearance.Options.UseFont = true;
            this.teApodo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teApodo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teApodo.Size = new System.Drawing.Size(211, 22);
            this.teApodo.StyleController = this.layoutControl1;
            this.teApodo.TabIndex = 0;
            this.teApodo.EditValueChanged += new System.EventHandler(this.teApodo_EditValueChanged);
            // 
            // sleCentro
            // 
            this.sleCentro.EnterMoveNextControl = true;
            this.sleCentro.Location = new System.Drawing.Point(618, 20);
            this.sleCentro.Name = "sleCentro";
            this.sleCentro.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleCentro.Properties.Appearance.Options.UseFont = true;
            this.sleCentro.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.sleCentro.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sleCentro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sleCentro.Properties.NullText = "";
            this.sleCentro.Properties.PopupView = this.searchLookUpEdit1View;
            this.sleCentro.Size = new System.Drawing.Size(110, 22);
            this.sleCentro.StyleController = this.layoutControl1;
            this.sleCentro.TabIndex = 22;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // cboCriterio
            // 
            this.cboCriterio.EditValue = "Apodo";
            this.cboCriterio.EnterMoveNextControl = true;
            this.cboCriterio.Location = new System.Drawing.Point(86, 20);
            this.cboCriterio.Name = "cboCriterio";
            this.cboCriterio.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cboCriterio.Properties.Appearance.Options.UseFont = true;
            this.cboCriterio.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.cboCriterio.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.cboCriterio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCriterio.Properties.Items.AddRange(new object[] {
            "Apodo",
            "Caravana",
            "HBA",
            "NAAB",
            "Nombre",
            "Registro Internacional"});
            this.cboCriterio.Size = new System.Drawing.Size(118, 22);
            this.cboCriterio.StyleController = this.layoutControl1;
            this.cboCriterio.TabIndex = 22;
            // 
            // Root
            // 
            this.Root.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(188)))));
            this.Root.AppearanceGroup.Options.UseBackColor = true;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciApodo,
            this.layoutControlItem1,
            this.lciApodo1,
            this.lciApodo2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(782, 57);
            this.Root.TextVisible = false;
            // 
            // lciApodo
            // 
            this.lciApodo.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lciApodo.AppearanceItemCaption.Options.UseFont = true;
            this.lciApodo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciApodo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciApodo.Control = this.teApodo;
            this.lciApodo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciApodo.Location = new System.Drawing.Point(196, 0);
            this.lciApodo.Name = "lciApodo";
            this.lciApodo.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 5);
            this.lciApodo.Size = new System.Drawing.Size(318, 37);
            this.lciApodo.Text = "Texto a Buscar:";
            this.lciApodo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciApodo.TextSize = new System.Drawing.Size(91, 15);
            this.lciApodo.TextToControlDistance = 12;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.sbBuscar;
            this.layoutControlItem1.Location = new System.Drawing.Point(720, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(42, 37);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lciApodo1
            // 
            this.lciApodo1.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lciApodo1.AppearanceItemCaption.Options.UseFont = true;
            this.lciApodo1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciApodo1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciApodo1.Control = this.sleCentro;
            this.lciApodo1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciApodo1.CustomizationFormText = "Toro a Buscar:";
            this.lciApodo1.Location = new System.Drawing.Point(514, 0);
            this.lciApodo1.Name = "lciApodo1";
            this.lciApodo1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 5);
            this.lciApodo1.Size = new System.Drawing.Size(206, 37);
            this.lciApodo1.Text = "Comercializa:";
            this.lciApodo1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciApodo1.TextSize = new System.Drawing.Size(80, 15);
            this.lciApodo1.TextToControlDistance = 12;
            // 
            // lciApodo2
            // 
            this.lciApodo2.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lciApodo2.AppearanceItemCaption.Options.UseFont = true;
            this.lciApodo2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciApodo2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciApodo2.Control = this.cboCriterio;
            this.lciApodo2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciApodo2.CustomizationFormText = "Toro a Buscar:";
            this.lciApodo2.Location = new System.Drawing.Point(0, 0);
            this.lciApodo2.Name = "lciApodo2";
            this.lciApodo2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 5);
            this.lciApodo2.Size = new System.Drawing.Size(196, 37);
            this.lciApodo2.Text = "Buscar en:";
            this.lciApodo2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciApodo2.TextSize = new System.Drawing.Size(62, 15);
            this.lciApodo2.TextToControlDistance = 12;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 436);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(788, 22);
            this.statusStrip1.TabIndex = 67;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tabFormControl1
            // 
            this.tabFormControl1.Location = new System.Drawing.Point(5, 15);
            this.tabFormControl1.Name = "tabFormControl1";
            this.tabFormControl1.Pages.AddRange(new DevExpress.XtraBars.TabFormPage[] {
            this.tabFormPage1});
            this.tabFormControl1.SelectedPage = this.tabFormPage1;
            this.tabFormControl1.ShowAddPageButton = false;
            this.tabFormControl1.ShowTabCloseButtons = false;
            this.tabFormControl1.Size = new System.Drawing.Size(788, 71);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 37;
            this.tabFormControl1.TabStop = false;
            this.tabFormControl1.Visible = false;
            this.tabFormControl1.Click += new System.EventHandler(this.tabFormControl1_Click);
            // 
            // tabFormPage1
            // 
            this.tabFormPage1.ContentContainer = this.tabFormContentContainer1;
            this.tabFormPage1.Name = "tabFormPage1";
            this.tabFormPage1.Text = "Inicio";
            // 
            // tabFormContentContainer1
            // 
            this.tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFormContentContainer1.Location = new System.Drawing.Point(5, 86);
            this.tabFormContentContainer1.Name = "tabFormContentContainer1";
            this.tabFormContentContainer1.Size = new System.Drawing.Size(788, 458);
            this.tabFormContentContainer1.TabIndex = 38;
            // 
            // FrmBuscarToroWEB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 549);
            this.Controls.Add(this.tlpContenido);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.IconOptions.SvgImage = global::DXApp.Properties.Resources.font_icon60727;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBuscarToroWEB";
            this.Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabFormControl = this.tabFormControl1;
            this.Text = "Buscar Toros en la WEB de SW...";
            this.Load += new System.EventHandler(this.FrmBuscarToroWEB_Load);
            this.tlpContenido.ResumeLayout(false);
            this.tlpContenido.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cvResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teApodo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCentro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCriterio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApodo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApodo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        protected System.Windows.Forms.TableLayoutPanel tlpContenido;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        protected DevExpress.XtraEditors.LabelControl lcTitulo;
        /// <summary>
        /// Hosts four views, but only gvResultadosDeBusqueda is the MainView that the code above
        /// configures and reads.
        /// </summary>
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda;
        private DevExpress.XtraBars.BarButtonItem bbiOcultarPanel;
        private DevExpress.XtraGrid.Views.Card.CardView cvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lciApodo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Centre picker filled by BuscarCentroInseminacion; its Text, the abbreviation, is what
        /// Buscar sends.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit sleCentro;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem lciApodo1;
        private DevExpress.XtraEditors.ComboBoxEdit cboCriterio;
        private DevExpress.XtraLayout.LayoutControlItem lciApodo2;
        /// <summary>
        /// Public, like teApodo, so code outside the form can reach the search button and the
        /// search text.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton sbBuscar;
        public DevExpress.XtraEditors.TextEdit teApodo;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton bbiGuardarNuevo;
        private DevExpress.XtraBars.Navigation.NavButton bbNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
        private System.Windows.Forms.StatusStrip statusStrip1;
    }
}
