/*
 * Builds, checks and edits the tacto rows that this form shows in its results grid and its pending
 * grid. LlenarVM_Tacto fills VM_CargasTacto rows from EventoTacto records. The column setup
 * methods decide which grid columns show, ValidaInicial_Tacto checks the individual or bulk input,
 * and the Borrar methods remove confirmed rows. The form field bovino is shared:
 * BuscarAnimalConsulta and LlenarVM_Tacto write it, ValidaInicial_Tacto passes it to the bulk
 * control, and a double click hands it to ConsultarRegistro to open the animal's form.
 * NuevaCarga_Tacto resets lists, dates, tab pages and flags to start a fresh load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTabbedMdi;
using CDatos;
using Negocio.Clases;
using CDatos.DataModel;
using System.Data.SqlTypes;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using System.Data.Entity;
using System.IO.Compression;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.Runtime.CompilerServices;
using static CDatos.DataModel.Animal;
using System.Net.Http;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosTactos : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Copies only the properties whose names appear in columnasACargar. For example, ["Fecha",
        /// "RP"] sets Fecha and RP, and EntidadOrigen is set in every case. RP and Servicio each
        /// open their own Model context, so filling many rows costs one query per row for each of
        /// these columns.
        /// </summary>
        private void LlenarVM_Tacto(VM_CargasTacto vm, EventoTacto entidadOrigen, string[] columnasACargar)
        {
            // Any exception stops the remaining assignments. Properties already set stay as they
            // are, and the caller is not told, because the catch block is empty.
            try
            {
                if (columnasACargar.Contains("Fecha"))
                {
                    vm.Fecha = entidadOrigen.Fecha;
                }

                if (columnasACargar.Contains("AnimalId"))
                {
                    vm.AnimalId = entidadOrigen.AnimalId;
                }

                if (columnasACargar.Contains("AnimalId"))
                {
                    vm.AnimalId = entidadOrigen.AnimalId;
                }

                if (columnasACargar.Contains("RP"))
                {
                    string rp = null;
                    // The animal found here is stored in the form field bovino, not in a local
                    // variable. Later uses of bovino elsewhere in the form therefore see the
                    // animal of the last row filled.
                    using (Model modelo = new Model())
                    {
                        if (entidadOrigen.AnimalId > 0)
                            bovino = modelo.Animales.Where(x => x.AnimalId == entidadOrigen.AnimalId).FirstOrDefault();
                    }
                    if (bovino != null)
                        rp = bovino.RP;
                    vm.RP = rp;
                }

                if (columnasACargar.Contains("Observaciones"))
                {
                    vm.Observaciones = entidadOrigen.Observaciones;
                }

                if (columnasACargar.Contains("CodigoValidacion"))
                {
                    // Value is read directly from the nullable CodigoValidacion, so a null code
                    // throws here and ends the fill through the catch block.
                    vm.CodigoValidacion = entidadOrigen.CodigoValidacion.Value;
                }

                if (columnasACargar.Contains("ErrorValidacion"))
                {
                    vm.ErrorValidacion = entidadOrigen.ErrorValidacion;
                }

                if (columnasACargar.Contains("ResponsableId"))
                {
                    // The ids 0 and below mean that no responsable is set. The name is then looked
                    // up in the cached RepositorioParametros list rather than the database. The
                    // Medicamento and Diagnostico blocks below follow the same pattern.
                    if (entidadOrigen.ResponsableId > 0)
                    {
                        Responsable responsable = RepositorioParametros.Responsables.FirstOrDefault(e => e.ResponsableId == entidadOrigen.ResponsableId);
                        vm.Responsable = responsable.Nombre;
                    }
                }
                if (columnasACargar.Contains("MedicamentoId"))
                {
                    if (entidadOrigen.MedicamentoId > 0)
                    {
                        Medicamento medicamento = RepositorioParametros.Medicamentos.FirstOrDefault(e => e.MedicamentoId == entidadOrigen.MedicamentoId);
                        vm.Medicamento = medicamento.Descripcion;
                    }
                }
                if (columnasACargar.Contains("DiagnosticoId"))
                {
                    if (entidadOrigen.DiagnosticoId > 0)
                    {
                        Diagnostico diagnostico = RepositorioParametros.Diagnosticos.FirstOrDefault(e => e.DiagnosticoId == entidadOrigen.DiagnosticoId);
                        vm.Diagnostico = diagnostico.Descripcion;
                    }
                }
                if (columnasACargar.Contains("ServicioId"))
                {
                    if (entidadOrigen.ServicioId > 0)
                    {
                        using (Model dbContext = new Model())
                        {
                            // Include loads the Toro in the same query, so Apodo can be read after
                            // the context is disposed. The text has the form "<short date> - <bull
                            // Apodo>".
                            EventoServicio tact = dbContext.Servicios.Include(x => x.Toro).FirstOrDefault(e => e.ServicioId == entidadOrigen.ServicioId);
                            vm.Servicio = tact.Fecha.ToShortDateString() + " - " + tact.Toro.Apodo;
                        }
                    }
                }

                // Only the first origin record is kept. A view model that already has an
                // EntidadOrigen keeps it when it is refilled from another record.
                if (vm.EntidadOrigen == null)
                {
                    vm.EntidadOrigen = entidadOrigen;
                }


            }
            catch (Exception exp)
            {

            }
        }

        private void gvParcial_Tacto_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {


        }

        private void gvResultadosDeBusqueda_Tacto_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }
        void gcResultadosDeBusqueda_Tacto_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda_Tacto.RowCount > 0)
            {
                object entidad = (VM_CargasTacto)gvResultadosDeBusqueda_Tacto.GetFocusedRow();

                if (entidad != null)
                    { entidad = ((VM_CargasTacto)gvResultadosDeBusqueda_Tacto.GetFocusedRow()).EntidadOrigen; }
            }
        }

        /// <summary>
        /// Puts the row's RP into teRP, resolves the animal from that text and opens its form. The
        /// order matters: BuscarAnimalConsulta reads teRP and writes bovino, and ConsultarRegistro
        /// then receives that bovino.
        /// </summary>
        private void gcResultadosDeBusqueda_Tacto_DoubleClick(object sender, EventArgs e)
        {
            object entidad = null;
            entidad = ((VM_CargasTacto)gvResultadosDeBusqueda_Tacto.GetFocusedRow()).EntidadOrigen;
            if (entidad != null)
            {
                VM_CargasTacto entidad_ = (VM_CargasTacto)entidad;

                teRP.Text = entidad_.RP;
                BuscarAnimalConsulta();
                ConsultarRegistro(bovino);

            }
        }

        /// <summary>
        /// Looks up an animal from the text in teRP and stores the result in bovino. When the text
        /// is empty, bovino keeps its previous value and any error already shown on teRP is
        /// cleared.
        /// </summary>
        private void BuscarAnimalConsulta()
        {
            string caravana = null;
            dxErrorProvider.SetError(teRP, "");
            caravana = teRP.Text;
            if (!string.IsNullOrEmpty(caravana))
            {
                // The establishment parameter with Referencia 18 chooses which argument of
                // BuscarAnimalExistente gets the text. Value 1 uses the first argument, 2 the
                // third and 3 the second. Any other value leaves bovino unchanged. The parameter
                // must exist for the current establishment, because Valor is read from the Find
                // result directly.
                int tipoBusqueda = (int)RepositorioParametros.ParametrosEstablecimiento.Find(x => x.Referencia == 18 && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).Valor;
                if (tipoBusqueda == 1)
                    bovino = Operatoria.BuscarAnimalExistente(caravana, "", "", RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                else if (tipoBusqueda == 2)
                    bovino = Operatoria.BuscarAnimalExistente("", "", caravana, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                else if (tipoBusqueda == 3)
                    bovino = Operatoria.BuscarAnimalExistente("", caravana, "", RepositorioParametros.EstablecimientoActual.EstablecimientoId);
            }
         
        }
        /// <summary>
        /// Opens the record form for the animal, or shows a "not found" message when bovino is
        /// null.
        /// </summary>
        private void ConsultarRegistro(Animal bovino)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bovino != null)
            {
                // The parameter with Referencia 19 chooses the form. The value 2 opens the reduced
                // animal card. Any other value opens the male or female form, according to Sexo.
                int tipoFicha = (int)RepositorioParametros.ParametrosEstablecimiento.Find(x => x.Referencia == 19 && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).Valor;
                if (tipoFicha == 2)
                {
                    Form formFichaReducida = MdiChildren.FirstOrDefault(x => x is GestionAnimales.FrmFichaReducidaAnimal);
                    // Only one instance of each form type is kept among the MDI children. If one
                    // is already open, it is brought to the front and the method returns at once.
                    // That open form is not given the new animal.
                    if (formFichaReducida == null)
                    {
                        GestionAnimales.FrmFichaReducidaAnimal frmFichaAnimal = new GestionAnimales.FrmFichaReducidaAnimal();
                        {
                            frmFichaAnimal.AnimalSeleccionado = bovino;
                        }
                        frmFichaAnimal.Show();
                    }
                    else
                    {
                        formFichaReducida.BringToFront();
                        return;
                    }
                }
                else
                {
                    if (bovino.Sexo == (int)CN.tipoSexo.macho)
                    {
                        Form formCRUDMacho= MdiChildren.FirstOrDefault(x => x is GestionAnimales.FrmCRUDMacho);
                        if (formCRUDMacho == null)
                        {
                            GestionAnimales.FrmCRUDMacho frmMacho = new GestionAnimales.FrmCRUDMacho((int)bovino.EstablecimientoId);
                            frmMacho.PrepararFormulario(GestionAnimales.FrmCRUDMacho.Verbo.Consultar, ref bovino);
                            frmMacho.Show();
                        }
                        else
                        {
                            formCRUDMacho.BringToFront();
                            return;
                        }
                    }
                    else
                    {
                        Form formCRUDHembra = MdiChildren.FirstOrDefault(x => x is GestionAnimales.FrmCRUDHembra);
                        if (formCRUDHembra == null)
                        {
                            GestionAnimales.FrmCRUDHembra frmHembra = new GestionAnimales.FrmCRUDHembra((int)bovino.EstablecimientoId);
                            frmHembra.PrepararFormulario(GestionAnimales.FrmCRUDHembra.Verbo.Consultar, ref bovino);
                            // The female form is shown modally with ShowDialog, so this method
                            // waits until it closes. The male form and the reduced card are shown
                            // modelessly.
                            frmHembra.ShowDialog();
                        }
                        else
                        {
                            formCRUDHembra.BringToFront();
                            return;
                        }
                    }
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult eleccion = DevExpress.XtraEditors.XtraMessageBox.Show("Animal No Encotrado", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            Cursor.Current = Cursors.Default;
        }

        void gvResultadosDeBusqueda_Tacto_ColumnPositionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets up the results grid columns. columnasCargadas takes the FieldNames visible at this
        /// moment, before the hiding below is applied, so the list reflects the grid's earlier
        /// state.
        /// </summary>
        private void InicializarEstadoDeColumnas_Tacto()
        {

            columnasCargadas = new List<string>();
            var listaColumnasAMostrar = this.gvResultadosDeBusqueda_Tacto.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (string columna in listaColumnasAMostrar)
            {
                columnasCargadas.Add(columna);
            }


            // Columns are matched here by control Name, not FieldName. For example, a column named
            // "colAnimalId" is hidden because it ends with "Id".
            GridColumn[] columnas = this.gvResultadosDeBusqueda_Tacto.Columns.ToArray();
            foreach (GridColumn columna in columnas)
            {
                if (columna.Name == "colEstado")
                    columna.Visible = false;
                if (columna.Name == "colCodigoValidacion")
                    columna.Visible = false;
                if (columna.Name.EndsWith("Id"))
                    columna.Visible = false;
                if (columna.Name.EndsWith("colValidacion"))
                    columna.Visible = false;
                if (columna.Name.EndsWith("colEntidadOrigen"))
                    columna.Visible = false;
                if (columna.Name.EndsWith("colEstado"))
                    columna.Visible = false;
                if (columna.Name.EndsWith("colCambioDG"))
                    columna.Visible = false;


            }
        }
        /// <summary>
        /// Resets the shared columnasCargadas to the pending grid's visible columns. Whichever
        /// setup method runs last decides its contents; NuevaCarga_Tacto calls this one.
        /// </summary>
        private void InicializarEstadoDeColumnasParcial_Tacto()
        {
            columnasCargadas = new List<string>();
            var listaColumnasAMostrar = this.gvParcial_Tacto.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (string columna in listaColumnasAMostrar)
            {
                columnasCargadas.Add(columna);
            }

            GridColumn[] columnas = this.gvParcial_Tacto.Columns.ToArray();
            foreach (GridColumn columna in columnas)
            {

                // The pending grid keeps only colRP, colServicio, colDG and colFecha visible.
                // Every other column is hidden, including columns added to the grid later.
                if (columna.Name == "colRP")
                    columna.Visible = true;
                else
                        if (columna.Name == "colServicio")
                    columna.Visible = true;
                else
                                if (columna.Name == "colDG")
                    columna.Visible = true;
                else
                                    if (columna.Name == "colFecha")
                    columna.Visible = true;

                else
                    columna.Visible = false;


            }
        }
        /// <summary>
        /// Returns the form to a clean state for a new load: lists are emptied, idCarga is -1, both
        /// date editors allow dates up to now, and the tab page for the selected mode is shown.
        /// </summary>
        private void NuevaCarga_Tacto()
        {
            InicializarListaDeEntidades();
            LimpiarControles_Tacto();
            ucCargaTactoMasivo.LimpiarControles();
            ucCargaTactoMasivo.LimpiarControles();
            idCarga = -1;
            f = new FocoControles();
            ucCargaTactoMasivo.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaTactoMasivo.deFecha.Properties.MinValue = DateTime.MinValue;
            ucCargaTactoMasivo.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaTactoMasivo.deFecha.Properties.MinValue = DateTime.MinValue;
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.EditValue = DateTime.Now;
            // The Servicio and Toro layout items show only in the individual control and are
            // hidden in the bulk one.
            ucCargaTacto.lciServicio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            ucCargaTactoMasivo.lciServicio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ucCargaTacto.lciToro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            ucCargaTactoMasivo.lciToro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ucCargaTactoMasivo.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaTactoMasivo.deFecha.EditValue = deFechaCarga.EditValue;
            // The main entity is set to null here and replaced by a new EventoTacto further down,
            // after the controls have been reset.
            entidadPrincipal_Tacto = null;
            EntidadOrigen_Tacto = null;
            CargarCombos();
            ConfigurarColumnasGrilla_Tacto();
            tnpCargaIndividual.PageVisible = false;
            tnpCargaMasiva.PageVisible = false;
            tnpDetalle.PageVisible = false;
            if (rbIndividual.Checked)
            {
                tnpCargaIndividual.PageVisible = true;
                tabPane1.SelectedPage = tnpCargaIndividual;
            }
            else
            {
                tnpCargaMasiva.PageVisible = true;
                tabPane1.SelectedPage = tnpCargaMasiva;
            }
            EstablecerControlesEnSoloLectura_Tacto(false);
            this.lciAgregar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lciCerrar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            entidadPrincipal_Tacto = new EventoTacto();
            estaEditando = false;
            agregaRango = false;
            listaEntidades_Tacto.Clear();
            flpBotones.Visible = true;
            sbSiguiente.Visible = true;
            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";
            rgpSalir.Visible = false;
            // This runs before the pending list is cleared, so the pending grid's column layout is
            // set up first.
            InicializarEstadoDeColumnasParcial_Tacto();
            listaEntidadesParciales_Tacto.Clear();
            tipoCarga = 18;

        }

        /// <summary>
        /// Runs every check instead of stopping at the first failure, so each invalid control gets
        /// its own error. Focus ends on the last control that failed. At the start, only the teRP
        /// error is cleared.
        /// </summary>
        private bool ValidaInicial_Tacto()
        {
            bool esValido = true;
            dxErrorProvider.SetError(teRP, "");
           

            if (rbIndividual.Checked)
            {
                if (string.IsNullOrEmpty(teRP.Text.Trim()))
                {
                    dxErrorProvider.SetError(teRP, resxOwn.GetString("RequeridoCaravana"));
                    teRP.Focus();
                    esValido = false;
                }
            
                if (ucCargaTacto.deFecha.EditValue == null && ucCargaTacto.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaTacto.deFecha, "Ingrese fecha de evento.");
                    ucCargaTacto.deFecha.Focus();
                    esValido = false;
                }
                if (ucCargaTacto.rbPreniada.Checked)
                {
                    // Days of gestation must be from 1 to maxDGPreniez, both inclusive. The value
                    // 0 fails; a value equal to maxDGPreniez passes.
                    if (ucCargaTacto.seDG.Value > RutinasCargas.maxDGPreniez || ucCargaTacto.seDG.Value <= 0)
                    {
                        dxErrorProvider.SetError(ucCargaTacto.seDG, "DG no validos para un Tacto, el valor puede ser entre 1 y " + RutinasCargas.maxDGPreniez.ToString());
                        ucCargaTacto.seDG.Focus();
                        esValido = false;
                    }
                }
            }
          
            // The load date is checked only when it has a value. An empty deFechaCarga is allowed
            // here.
            if (deFechaCarga.EditValue != null && deFechaCarga.Text != "")
            {

                if (!Negocio.Clases.Validaciones.ValidarFecha(deFechaCarga.DateTime))
                {
                    dxErrorProvider.SetError(deFechaCarga, "La fecha de carga no puede ser superior a hoy.");
                    deFechaCarga.Focus();
                    esValido = false;
                }
            }
            
            // This runs whether or not validation passed. A fresh EventoTacto and the current
            // bovino are handed to the bulk control on every call.
            entidadPrincipal_Tacto = new EventoTacto();
            ucCargaTactoMasivo.EntidadPrincipal = entidadPrincipal_Tacto;
            ucCargaTactoMasivo.Bovino = bovino;
            if (rbMasiva.Checked)
            {
                if (ucCargaTactoMasivo.deFecha.EditValue == null && ucCargaTactoMasivo.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaTactoMasivo.deFecha, "Ingrese fecha de evento.");
                    ucCargaTactoMasivo.deFecha.Focus();
                    esValido = false;
                }
                if (ucCargaTactoMasivo.rbPreniada.Checked)
                {
                    if (ucCargaTactoMasivo.seDG.Value > RutinasCargas.maxDGPreniez || ucCargaTactoMasivo.seDG.Value <= 0)
                    {
                        dxErrorProvider.SetError(ucCargaTactoMasivo.seDG, "DG no validos para un Tacto, el valor puede ser entre 1 y " + RutinasCargas.maxDGPreniez.ToString());
                        ucCargaTactoMasivo.seDG.Focus();
                        esValido = false;
                    }
                }
            }
            return esValido;
        }
        /// <summary>
        /// Loads the row into entidadPrincipal_Tacto before asking for confirmation, so the main
        /// entity changes even if the user answers No. After removing the row, the grid is
        /// refreshed and the controls are cleared.
        /// </summary>
        private void Borrar_Tacto(Object entidad)
        {

            entidadPrincipal_Tacto = new EventoTacto();
            TransferirDatosDeEntidadAEntidadPrincipal_Tacto((VM_CargasTacto)entidad);
            VM_CargasTacto entidad_ = new VM_CargasTacto();
            
            entidad_ = (VM_CargasTacto)entidad;

            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult eleccion = DevExpress.XtraEditors.XtraMessageBox.Show("Esta a punto de Eliminar una Tacto con fecha " + entidad_.Fecha.ToString() + " para el Animal  " + entidad_.RP + " ,Desea Continuar?",

                this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

             if (eleccion == DialogResult.Yes)
            {
                var listaColumnasAMostrar = this.gvResultadosDeBusqueda_Tacto.VisibleColumns.Select(c => c.FieldName).ToArray();
                int i = 0;
                int indiceBusqueda = 0;

                bool encontre = false;

                // If the same object appears more than once, indiceBusqueda keeps the last
                // matching position, and only that one entry is removed.
                foreach (VM_CargasTacto entidadAux in listaEntidades_Tacto)
                {
                    string rp = entidadAux.RP;
               
                        // The confirmed row itself is removed, even when several rows share
                        // its RP.
                        if (entidadAux == entidad_) 
                        {
                            indiceBusqueda = i;
                            encontre = true;
                        }
                    i += 1;
                }

                if (encontre)
                    listaEntidades_Tacto.RemoveAt(indiceBusqueda);

                listaEntidades_Tacto.ListChanged += OnListChanged;

                // The cast needs listaEntidades_Tacto to be a BindingList<VM_CargasTacto> at
                // runtime. ResetBindings then makes the results grid redraw without the removed
                // row.
                BindingList<VM_CargasTacto> dataSource = (BindingList<VM_CargasTacto>)listaEntidades_Tacto;
                TransferirDatosDeVMAEntidad_Tacto();
                dataSource.ResetBindings();


                LimpiarControles_Tacto();
            }
        }
        /// <summary>
        /// Works like Borrar_Tacto but on the pending list, removing the confirmed row itself,
        /// even when several rows share its RP.
        /// </summary>
        private void BorrarParcial_Tacto(Object entidad)
        {

            entidadPrincipal_Tacto = new EventoTacto();
            TransferirDatosDeEntidadAEntidadPrincipal_Tacto((VM_CargasTacto)entidad);
            VM_CargasTacto entidad_ = new VM_CargasTacto();

            entidad_ = (VM_CargasTacto)entidad;

            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult eleccion = DevExpress.XtraEditors.XtraMessageBox.Show("Esta a punto de quitar el evento Tacto con fecha " + entidad_.Fecha.ToString() + " para el Animal  " + entidad_.RP + "  de los pendientes a Incluir, Desea Continuar?",

                this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (eleccion == DialogResult.Yes)
            {
                var listaColumnasAMostrar = this.gvParcial_Tacto.VisibleColumns.Select(c => c.FieldName).ToArray();
                int i = 0;
                int indiceBusqueda = 0;

                bool encontre = false;

                foreach (VM_CargasTacto entidadAux in listaEntidadesParciales_Tacto)
                {
                    string rp = entidadAux.RP;
                    if (entidadAux == entidad_)
                    {
                        indiceBusqueda = i;
                        encontre = true;
                    }
                    i += 1;
                }

                if (encontre)
                    listaEntidadesParciales_Tacto.RemoveAt(indiceBusqueda);

                TransferirDatosDeVMAEntidad_Tacto();
                LimpiarControles_Tacto();
                // Setting DataSource to null and then back to the list forces the pending grid to
                // rebind and show the shorter list.
                gridControlParcial_Tacto.DataSource = null;
                gridControlParcial_Tacto.DataSource = listaEntidadesParciales_Tacto;

                // Once nothing is pending, the load mode options and the import button are enabled
                // again.
                if (listaEntidadesParciales_Tacto.Count() == 0)
                {
                    rbIndividual.Enabled = true;
                    rbMasiva.Enabled = true;
                    bbiImportar.Enabled = true;
                    
                }
            }
        }
        /// <summary>
        /// Hides technical columns of the results grid, matching them by FieldName. Columns that
        /// don't match keep their current visibility; none is made visible here.
        /// </summary>
        private void ConfigurarColumnasGrilla_Tacto()
        {
            GridColumn[] columnas = this.gvResultadosDeBusqueda_Tacto.Columns.ToArray();
            foreach (GridColumn columna in columnas)
            {
                if (columna.FieldName == "EntidadOrigen")
                    columna.Visible = false;
                else if (columna.FieldName == "CodigoValidacion")
                    columna.Visible = false;
                else if (columna.FieldName == "Validacion")
                    columna.Visible = false;
                else if (columna.FieldName.EndsWith("Id"))
                    columna.Visible = false;
                else if (columna.FieldName == "CambioDG")
                    columna.Visible = false;

            }
        }
      

        /// <summary>
        /// Returns true only when more than one row has the same RP and Fecha, so the row being
        /// checked is expected to be in the list already. For example, two rows with RP "A" on the
        /// same date give true, and one row gives false. Fecha is compared exactly, including the
        /// time.
        /// </summary>
        private bool BuscarEnLista_Tacto(string rp, DateTime fecha)
        {
            bool encontre = false;
            List<VM_CargasTacto> v = new List<VM_CargasTacto>((IEnumerable<VM_CargasTacto>)listaEntidades_Tacto);
            List<VM_CargasTacto> lista = new List<VM_CargasTacto>();
            lista = v.Where(x => x.RP == rp && x.Fecha == fecha).ToList();
            if (lista.Count() > 1)
                encontre = true;
            return encontre;
        }
        /// <summary>
        /// Unlike BuscarEnLista_Tacto, any single row in the pending list with the same RP and
        /// exact Fecha is enough to return true.
        /// </summary>
        private bool BuscarEnListaParcial_Tacto(string rp, DateTime fecha)
        {
            bool encontre = false;
            List<VM_CargasTacto> lista = new List<VM_CargasTacto>();
            lista = listaEntidadesParciales_Tacto.Where(x => x.RP == rp && x.Fecha == fecha).ToList();
            if (lista.Count() > 0)
                encontre = true;
            return encontre;
        }

    }
}
