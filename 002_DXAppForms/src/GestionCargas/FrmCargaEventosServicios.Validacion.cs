/*
 * Code-behind for the service-event load form: it fills service view-model rows for the result and
 * pending grids, opens an animal's record from a result row, and sets up, validates and clears
 * service loads. LlenarVM_Servicio turns an EventoServicio into display text, but only for the
 * column keys it is given. Several methods share form fields. The bovino field is written by
 * LlenarVM_Servicio and BuscarAnimalConsulta, and read by ConsultarRegistro and
 * ValidaInicial_Servicio. columnasCargadas is rebuilt by both column-state initialisers.
 * listaEntidades_Servicio and listaEntidadesParciales_Servicio hold the rows that the delete and
 * duplicate-check methods work on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using System.Data.Entity.Validation;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using Negocio.Clases;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars.Navigation;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Drawing.Drawing2D;
using DevExpress.XtraReports.UI;
using DXApp.Forms.GestionAnimales;
using System.Linq.Expressions;
using System.Collections.Generic;
using DevExpress.Utils;
using DXApp.Forms.Eventos;


namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosServicios : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Copies each requested field from the entity into the view model. Ids become readable
        /// text: parameters come from the cached lists in RepositorioParametros, and animals are
        /// queried from the database through a fresh Model context. Any exception ends the filling
        /// silently, so fields set before the failure stay set and the later ones, including
        /// EntidadOrigen, keep their previous values.
        /// </summary>
        private void LlenarVM_Servicio(VM_CargasServicio vm, CDatos.DataModel.EventoServicio entidadOrigen, string[] columnasACargar)
        {
            try
            {
                // Each block runs only when its exact key is in columnasACargar. A key that is not
                // passed leaves the matching view-model field as it was.
                if (columnasACargar.Contains("Fecha"))
                {
                    vm.Fecha = entidadOrigen.Fecha;
                }
                if (columnasACargar.Contains("AnimalId"))
                {
                    vm.AnimalId = entidadOrigen.AnimalId;
                }              
                if (columnasACargar.Contains("RP"))
                 {
                     // The animal found here is stored in the form-wide bovino field, not a local
                     // variable, so later code that reads bovino sees this animal.
                     string rpp = null;
                     using (Model ctx = new Model())
                         if (entidadOrigen.AnimalId != null && entidadOrigen.AnimalId > 0)
                             bovino = ctx.Animales.Where(x => x.AnimalId == entidadOrigen.AnimalId).FirstOrDefault();
                     if (bovino != null)
                         rpp = bovino.RP;
                     vm.RP = rpp;
                 }
                if (columnasACargar.Contains("MedicamentoId"))
                {
                    // A null or non-positive id skips the lookup, so the view model keeps its
                    // current Medicamento. The same rule applies to the type, attribute, bull and
                    // responsible blocks below.
                    if (entidadOrigen.MedicamentoId != null && entidadOrigen.MedicamentoId > 0)
                    {
                        CDatos.DataModel.Medicamento producto = RepositorioParametros.Medicamentos.FirstOrDefault(e => e.MedicamentoId == entidadOrigen.MedicamentoId);
                        vm.Medicamento = producto?.Descripcion;
                    }
                }

                // The key is "TipoId", but the text written is the Tipo description looked up by
                // TipoServicioId.
                if (columnasACargar.Contains("TipoId"))
                {
                    if (entidadOrigen.TipoServicioId != null && entidadOrigen.TipoServicioId > 0)
                    {
                      CDatos.DataModel.TipoServicio tipo =RepositorioParametros.TiposServicio.FirstOrDefault(e => e.TipoServicioId == entidadOrigen.TipoServicioId);
                        vm.Tipo = tipo.Descripcion;
                    }
                }
                if (columnasACargar.Contains("AtributoId"))
                {
                    if (entidadOrigen.AtributoId != null && entidadOrigen.AtributoId > 0)
                    {
                        CDatos.DataModel.AtributoServicio atributo = RepositorioParametros.AtributosServicio.FirstOrDefault(e => e.AtributoId == entidadOrigen.AtributoId);
                        vm.Atributo = atributo?.Descripcion;
                    }
                }
                // The bull is loaded from the database rather than the cached parameters, and its
                // description is built from whichever identifiers are present.
                if (columnasACargar.Contains("ToroId"))
                {
                    if (entidadOrigen.ToroId != null && entidadOrigen.ToroId > 0)
                    {
                        using (Model ctx = new Model())
                        {
                            CDatos.DataModel.Animal animal = ctx.Animales.FirstOrDefault(e => e.AnimalId == entidadOrigen.ToroId);
                            string descripcionToro = null;
                            // C# concatenation treats the null start value as empty, and every
                            // present part begins with "/ ". For example, a bull with only HBA "X"
                            // and Nombre "Y" becomes "/ HBA: X/ Nombre: Y". A bull with no
                            // identifiers leaves Toro null.
                            if (animal.NumeroHerdBook != null) descripcionToro = "/ NAAB: " + animal.NumeroHerdBook;
                            if (animal.HBA != null) descripcionToro = descripcionToro + "/ HBA: " + animal.HBA;
                            if (animal.RP != null) descripcionToro = descripcionToro + "/ RP: " + animal.RP;
                            if (animal.Nombre != null) descripcionToro = descripcionToro + "/ Nombre: " + animal.Nombre;
                            if (animal.Apodo != null) descripcionToro = descripcionToro + "/ Apodo: " + animal.Apodo;
                            if (animal.Trazabilidad != null) descripcionToro = descripcionToro + "/ Trazab.: " + animal.Trazabilidad;
                            if (animal.IdentificadorElectronico != null) descripcionToro = descripcionToro + "/ ID Elec.: " + animal.IdentificadorElectronico;
                            vm.Toro = descripcionToro;

                        }
                    }
                }
                if (columnasACargar.Contains("Observaciones"))
                {
                    vm.Observaciones = entidadOrigen.Observaciones;
                }
                if (columnasACargar.Contains("CodigoValidacion"))
                {
                    // A null CodigoValidacion leaves the view model's previous code in place
                    // instead of clearing it.
                    if (entidadOrigen.CodigoValidacion.HasValue)
                        vm.CodigoValidacion = entidadOrigen.CodigoValidacion.Value;
                }
                if (columnasACargar.Contains("ErrorValidacion"))
                {
                    vm.ErrorValidacion = entidadOrigen.ErrorValidacion;
                }
                if (columnasACargar.Contains("ResponsableId"))
                {
                    if (entidadOrigen.ResponsableId != null && entidadOrigen.ResponsableId > 0)
                    {
                        CDatos.DataModel.Responsable responsable = RepositorioParametros.Responsables.FirstOrDefault(e => e.ResponsableId == entidadOrigen.ResponsableId);
                        vm.Responsable = responsable?.Nombre;
                    }
                }
                // Only the first call on a view model records its origin entity, so calling again
                // with other columns keeps the original EntidadOrigen.
                if (vm.EntidadOrigen == null)
                {
                    vm.EntidadOrigen = entidadOrigen;
                }

            }
            catch (Exception)
            {
            }
        }
        #region EVENTOS Y PROCEDIMIENTOS DE LOS EVENTOS
        private void gvParcial_Servicio_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }
        private void gvResultadosDeBusqueda_Servicio_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }
        private void gcResultadosDeBusqueda_Servicio_Click(object sender, EventArgs e)
        {
            
            if (gvResultadosDeBusqueda_Servicio.RowCount > 0)
            {
                if (((VM_CargasServicio)gvResultadosDeBusqueda_Servicio.GetFocusedRow()) != null)
                {
                    var entidadOrigen = ((VM_CargasServicio)gvResultadosDeBusqueda_Servicio.GetFocusedRow()).EntidadOrigen;
                }
            }
        }  

        /// <summary>
        /// Casts EntidadOrigen to VM_CargasServicio, while LlenarVM_Servicio stores an
        /// EventoServicio there. Opening the animal record only works for rows whose origin is a
        /// VM_CargasServicio. Double-clicking with no focused row does nothing.
        /// </summary>
        private void gcResultadosDeBusqueda_Servicio_DoubleClick(object sender, EventArgs e)
        {
            object entidadOrigen = null;
            entidadOrigen = ((VM_CargasServicio)gvResultadosDeBusqueda_Servicio.GetFocusedRow())?.EntidadOrigen;
            if (entidadOrigen != null)
            {
                VM_CargasServicio vm = (VM_CargasServicio)entidadOrigen;
                // Placing the row's RP in teRP lets BuscarAnimalConsulta look the animal up from
                // that text. The lookup fills bovino, and ConsultarRegistro then opens that
                // animal.
                teRP.Text = vm.RP;
                BuscarAnimalConsulta();
                ConsultarRegistro(bovino);
            }
        }
        /// <summary>
        /// Resolves the text in teRP to an animal in the current establishment and stores it in
        /// bovino. The establishment parameter with Referencia 18 decides which argument position
        /// gets the code: 1 uses the first, 3 the second and 2 the third. Any other value, or empty
        /// text, leaves bovino as it was.
        /// </summary>
        private void BuscarAnimalConsulta()
        {
            string codigoIdentificador = null;
            dxErrorProvider.SetError(teRP, "");
            codigoIdentificador = teRP.Text; 
            if (!string.IsNullOrEmpty(codigoIdentificador))
            {
                int tipoCaravana = (int)RepositorioParametros.ParametrosEstablecimiento.Find(x => x.Referencia == 18 && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).Valor;
                if (tipoCaravana == 1)
                    bovino = Negocio.Clases.Operatoria.BuscarAnimalExistente(codigoIdentificador, "", "", RepositorioParametros.EstablecimientoActual.EstablecimientoId, -1);
                else if (tipoCaravana == 2)
                    bovino = Negocio.Clases.Operatoria.BuscarAnimalExistente("", "", codigoIdentificador, RepositorioParametros.EstablecimientoActual.EstablecimientoId, -1);
                else if (tipoCaravana == 3)
                    bovino = Negocio.Clases.Operatoria.BuscarAnimalExistente("", codigoIdentificador, "", RepositorioParametros.EstablecimientoActual.EstablecimientoId, -1);
            }
        }

        /// <summary>
        /// Opens the animal's record with the wait cursor showing. Establishment parameter
        /// Referencia 19 equal to 2 selects the reduced sheet. Otherwise Sexo 1 opens the male form
        /// and any other value opens the female form. A null animal only shows a "not found"
        /// message.
        /// </summary>
        private void ConsultarRegistro(CDatos.DataModel.Animal bovino)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            if (bovino != null)
            {
                int tipoFichaAnimal = (int)RepositorioParametros.ParametrosEstablecimiento.Find(x => x.Referencia == 19 && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).Valor;
                if (tipoFichaAnimal == 2)
                {
                    // When a reduced sheet is already an MDI child, it is only brought to the
                    // front and returns early, so it keeps showing its own animal rather than this
                    // one.
                    Form frm = MdiChildren.FirstOrDefault(x => x is DXApp.Forms.GestionAnimales.FrmFichaReducidaAnimal);
                    if (frm != null)
                    {
                        frm.BringToFront();
                        return;
                    }
                    else
                    {
                        DXApp.Forms.GestionAnimales.FrmFichaReducidaAnimal frmT = new DXApp.Forms.GestionAnimales.FrmFichaReducidaAnimal();
                        frmT.AnimalSeleccionado = bovino;
                        frmT.Show();

                    }
                   
                }
                else
                {
                    // Both CRUD forms are prepared in Consultar mode and need EstablecimientoId to
                    // have a value.
                    if (bovino.Sexo == 1)
                    {
                        Form frm = MdiChildren.FirstOrDefault(x => x is FrmCRUDMacho);
                        if (frm != null)
                        {
                            frm.BringToFront();
                            return;
                        }
                        else
                        {
                            FrmCRUDMacho frmCrudMacho = new FrmCRUDMacho(bovino.EstablecimientoId.Value);
                            frmCrudMacho.PrepararFormulario(FrmCRUDMacho.Verbo.Consultar, ref bovino);
                            frmCrudMacho.Show();
                        }
                    }

                    else
                    {
                        Form frm = MdiChildren.FirstOrDefault(x => x is FrmCRUDHembra);
                        if (frm != null)
                        {
                            frm.BringToFront();
                            return;
                        }
                        else
                        {
                            FrmCRUDHembra frmCrud = new FrmCRUDHembra(bovino.EstablecimientoId.Value);
                            frmCrud.PrepararFormulario(FrmCRUDHembra.Verbo.Consultar, ref bovino);
                            // Unlike the male form and the reduced sheet, the female form is shown
                            // modally, so this call blocks until the form is closed.
                            frmCrud.ShowDialog();
                        }
                 
                    
                        
                    }
                }
                
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result = XtraMessageBox.Show("Animal No Encotrado", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void gvResultadosDeBusqueda_Servicio_ColumnPositionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Snapshots the result grid's visible field names into columnasCargadas before hiding
        /// columns, so columns hidden here still appear in the snapshot. Columns are then hidden by
        /// control Name: the state, validation, origin and CambioDG columns, and every name ending
        /// in "Id".
        /// </summary>
        private void InicializarEstadoDeColumnas_Servicio()
        {
            columnasCargadas = new List<string>();
            string[] columnasCargada = gvResultadosDeBusqueda_Servicio.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var item in columnasCargada)
            {
                columnasCargadas.Add(item);
            }
            GridColumn[] todasLasColumnas = gvResultadosDeBusqueda_Servicio.Columns.ToArray();
            foreach (var columna in todasLasColumnas)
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
        /// Replaces columnasCargadas with the pending grid's visible field names as they were
        /// before this call. Afterwards it leaves only the RP, Tipo, Toro and Fecha columns visible
        /// in that grid.
        /// </summary>
        private void InicializarEstadoDeColumnasParcial_Servicio()
        {
            columnasCargadas = new List<string>();
            string[] columnasCargada = gvParcial_Servicio.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var item in columnasCargada)
            {
                columnasCargadas.Add(item);
            }
            GridColumn[] todasLasColumnas = gvParcial_Servicio.Columns.ToArray();
            foreach (var columna in todasLasColumnas)
            {
                if (columna.Name == "colRP")
                    columna.Visible = true;
                else if (columna.Name == "colTipo")
                    columna.Visible = true;
                else if (columna.Name == "colToro")
                    columna.Visible = true;
                else if (columna.Name == "colFecha")
                    columna.Visible = true;
                else
                    columna.Visible = false;
            }
        }

        /// <summary>
        /// Resets the form for a new service load. It clears the lists and controls, sets idCarga
        /// to -1 and tipoCarga to 2, and shows only the tab for the selected mode, individual or
        /// bulk.
        /// </summary>
        private void NuevaCarga_Servicio(     )
        {
            InicializarListaDeEntidades(); 
            LimpiarControles_Servicio();
            ucCargaServicio.LimpiarControles();

            ucCargaServicio.LimpiarControles();
            idCarga = -1;
            f = new FocoControles();
            // The upper date limit is the moment this method runs, so a form left open does not
            // accept dates after that moment until a new load is started.
            ucCargaServicio.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaServicio.deFecha.Properties.MinValue = DateTime.MinValue;
            ucCargaServicio.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaServicio.deFecha.Properties.MinValue = DateTime.MinValue;
          
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.EditValue = DateTime.Now;

            // The event date starts as the load date, which was just set to now.
            ucCargaServicio.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaServicio.deFecha.EditValue = deFechaCarga.EditValue;

            
            entidadPrincipal_Servicio = null;
            EntidadOrigen_Servicio = null;
            CargarCombos();
          
            ConfigurarColumnasGrilla_Servicio();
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
            EstablecerControlesEnSoloLectura_Servicio(false);
            lciAgregar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciCerrar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
          
                // This replaces the null assigned above, so after the reset there is a fresh empty
                // EventoServicio.
                entidadPrincipal_Servicio = new CDatos.DataModel.EventoServicio();
                estaEditando = false;
                agregaRango = false;
                listaEntidades_Servicio.Clear();
                flpBotones.Visible = true;
                sbSiguiente.Visible = true;
                rbTodos.Text = "Todos";
                rbConAdvertencia.Text = "Con Advertencia";
                rbConError.Text = "Con Error";
                rgpSalir.Visible = false;
                // This runs after ConfigurarColumnasGrilla_Servicio, so columnasCargadas ends up
                // holding the pending grid's columns.
                InicializarEstadoDeColumnasParcial_Servicio();
          
            listaEntidadesParciales_Servicio.Clear();
            
            tipoCarga = 2;
        }

        /// <summary>
        /// Runs every check instead of stopping at the first failure. Each failure sets an error
        /// and takes focus, so the last failing control is the one focused. Only the error on teRP
        /// is cleared at the start.
        /// </summary>
        private bool ValidaInicial_Servicio()
        {
            bool res = true;
            dxErrorProvider.SetError(teRP, "");
            if (rbIndividual.Checked)
            {
                // Trim makes a whitespace-only RP count as missing.
                if (string.IsNullOrEmpty(teRP.Text.Trim()))
                {
                    dxErrorProvider.SetError(teRP, resxOwn.GetString("RequeridoCaravana"));
                    teRP.Focus();
                    res = false;
                }
                // A date counts as missing only when both EditValue is null and the text is empty.
                if (ucCargaServicio.deFecha.EditValue == null && ucCargaServicio.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaServicio.deFecha, "Ingrese fecha de evento.");
                    ucCargaServicio.deFecha.Focus();
                    res = false;
                }
             
            }
            // The load date is checked only when filled in. The check is delegated to
            // Validaciones.ValidarFecha.
            if (deFechaCarga.EditValue != null && deFechaCarga.Text != "")
            {
                if (!Validaciones.ValidarFecha(deFechaCarga.DateTime))
                {
                    dxErrorProvider.SetError(deFechaCarga, "La fecha de carga no puede ser superior a hoy.");
                    deFechaCarga.Focus();
                    res = false;
                }
            }

            // These happen whatever the result and mode: the bulk control always receives a new
            // EventoServicio and the current bovino.
            entidadPrincipal_Servicio = new CDatos.DataModel.EventoServicio ();
            ucCargaServicioMasivo.EntidadPrincipal = entidadPrincipal_Servicio;
            ucCargaServicioMasivo.Bovino = bovino;
            if (rbMasiva.Checked)
            {
                if (ucCargaServicioMasivo.deFecha.EditValue == null && ucCargaServicioMasivo.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaServicioMasivo.deFecha, "Ingrese fecha de evento.");
                    ucCargaServicioMasivo.deFecha.Focus();

                    res = false;
                }
                
            }
           
      
            return res;
        }



      

        /// <summary>
        /// Asks for confirmation, then removes a row from listaEntidades_Servicio by RP, not by
        /// reference. The loop keeps overwriting i, so the last match is removed: with RPs [A, B,
        /// A], deleting A removes index 2.
        /// </summary>
        private void Borrar_Servicio(object entidad)
        {
            entidadPrincipal_Servicio = new CDatos.DataModel.EventoServicio();
            TransferirDatosDeEntidadAEntidadPrincipal_Servicio((VM_CargasServicio)entidad);
            VM_CargasServicio vm = new VM_CargasServicio();
            vm = (VM_CargasServicio)entidad;
            XtraMessageBox.SmartTextWrap = true;
            DialogResult result = XtraMessageBox.Show("Esta a punto de Eliminar una Servicio con fecha " + vm.Fecha.ToString() + " para el Animal  " + vm.RP + " ,Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                string[] columnasCargada = gvResultadosDeBusqueda_Servicio.VisibleColumns.Select(c => c.FieldName).ToArray();
                int cont = 0;
                int i = 0;
                bool b = false;
                foreach (var entidad_Servicio in listaEntidades_Servicio)
                {
                    string rpBorrar = ((VM_CargasServicio)entidad_Servicio).RP;

                    if (rpBorrar == vm.RP)
                    {
                        i = cont;
                        b = true;
                    }
                    cont++;
                }
                if (b)
                    listaEntidades_Servicio.RemoveAt(i);
                listaEntidades_Servicio.ListChanged += OnListChanged;
                // The list is treated as a BindingList of view models. ResetBindings then tells
                // bound grids to reload every row after the removal.
                BindingList<VM_CargasServicio> bindingList = ((BindingList<VM_CargasServicio>)listaEntidades_Servicio);

                TransferirDatosDeVMAEntidad_Servicio();

                bindingList.ResetBindings();
                LimpiarControles_Servicio();

            }

        }

        /// <summary>
        /// Removes the confirmed pending row itself, even when several pending rows share its RP.
        /// </summary>
        private void BorrarParcial_Servicio(object entidad)
        {
            entidadPrincipal_Servicio = new CDatos.DataModel.EventoServicio();
            TransferirDatosDeEntidadAEntidadPrincipal_Servicio((VM_CargasServicio)entidad);
            VM_CargasServicio vm = new VM_CargasServicio();
            vm = (VM_CargasServicio)entidad;
            XtraMessageBox.SmartTextWrap = true;
            DialogResult result = XtraMessageBox.Show("Esta a punto de quitar el evento Servicio con fecha " + vm.Fecha.ToString() + " para el Animal  " + vm.RP + "  de los pendientes a Incluir, Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                string[] columnasCargada = gvParcial_Servicio.VisibleColumns.Select(c => c.FieldName).ToArray();
                int cont = 0;
                int i = 0;
                bool b = false;
                foreach (var entidad_Parcial_Servicio in listaEntidadesParciales_Servicio)
                {
                    string rpBorrar = entidad_Parcial_Servicio.RP;

                    if (entidad_Parcial_Servicio == vm)
                    {
                        i = cont;
                        b = true;
                    }
                    cont++;
                }
                if (b)
                    listaEntidadesParciales_Servicio.RemoveAt(i);

                TransferirDatosDeVMAEntidad_Servicio();

           
                LimpiarControles_Servicio();
                // Clearing DataSource first and then assigning the same list makes the grid read
                // the changed list again.
                this.gridControlParcial_Servicio.DataSource =null;
                this.gridControlParcial_Servicio.DataSource = listaEntidadesParciales_Servicio;
                // With no pending rows left, the mode radio buttons and import become available
                // again.
                if (listaEntidadesParciales_Servicio.Count() == 0)
                {
                    rbIndividual.Enabled = true;
                    rbMasiva.Enabled = true;
                    bbiImportar.Enabled = true;
                }
                   
            }
        }
        #endregion
        /// <summary>
        /// Hides internal columns by FieldName: origin, validation code, validation, CC, and any
        /// field ending in "Id". It never makes a column visible, so columns hidden earlier stay
        /// hidden.
        /// </summary>
        private void ConfigurarColumnasGrilla_Servicio()
        {

            GridColumn[] todasLasColumnas = gvResultadosDeBusqueda_Servicio.Columns.ToArray();
            foreach (var columna in todasLasColumnas)
            {
                if (columna.FieldName == "EntidadOrigen")
                    columna.Visible = false;
                else if (columna.FieldName == "CodigoValidacion")
                    columna.Visible = false;
                else if (columna.FieldName == "Validacion")
                    columna.Visible = false;
                else if (columna.FieldName.EndsWith("Id"))
                    columna.Visible = false;
                else if (columna.FieldName == "CC")
                    columna.Visible = false;
            }
        }

        /// <summary>
        /// Returns true only when at least two rows in listaEntidades_Servicio have this RP and
        /// Fecha. A single match returns false. Fecha must be exactly equal, so differing times of
        /// day do not match.
        /// </summary>
        private bool BuscarEnLista_Servicio(string rp,DateTime fecha)
        {
            bool existente = false;

            List<VM_CargasServicio> list = new List<VM_CargasServicio>(listaEntidades_Servicio.Cast<VM_CargasServicio>());
            List<VM_CargasServicio> reg = new List<VM_CargasServicio>();
            reg = list.Where(x => x.RP == rp && x.Fecha == fecha).ToList();
            if (reg.Count() >1)
                existente = true;

            return existente;
        }
        /// <summary>
        /// Unlike BuscarEnLista_Servicio, any single matching pending row with the same RP and
        /// exact Fecha makes this return true.
        /// </summary>
        private bool BuscarEnListaParcial_Servicio(string rp, DateTime fecha)
        {
            bool existente = false;

            List<VM_CargasServicio> reg = new List<VM_CargasServicio>();
            reg = listaEntidadesParciales_Servicio.Where(x => x.RP == rp && x.Fecha == fecha).ToList();
            if (reg.Count() > 0)
                existente = true;

            return existente;
        }

    }
}
