/*
 * Lets a user list, create, view, edit and delete mobile groups kept in the shared list
 * RutinasMovil.gruposMovil, each with a name, a number, a main email and extra emails. One tab
 * shows the groups in a grid of VMGruposMovil rows; the other holds the edit controls and a second
 * grid bound to emailGrupos, a working copy of the group's emails. The navigation buttons drive
 * the state in verboActualDelFormulario: PrepararFormulario loads the entity and controls, and
 * CambiarEstado shows the buttons that fit. Saving runs the required, validity and collision
 * checks, then HayCambios, before the shared list changes in memory; it is written through
 * RutinasMovil.GuardarGruposMovil only by the exit button or on closing while guardo is false.
 */
using CDatos.DataModel;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Mask;
using System.Text.RegularExpressions;
using DXApp.Movil;

namespace DXApp.Forms.Movil.Configurar
{
    public partial class FrmGrupoMovil : DevExpress.XtraBars.TabForm
    {
        #region Atributos y Propiedades

        /// <summary>
        /// Reads form-specific texts, such as the RequeridoNombre and ColisionNombre messages that
        /// dxErrorProvider shows next to the fields.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        /// <summary>
        /// Reads the shared dialog texts: the confirmations and error messages used by every
        /// XtraMessageBox in this form.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwnD;
        /// <summary>
        /// Rebuilt by both InicializarEstadoDeColumnas methods with the field names that were
        /// visible before any column is hidden; each call replaces the list, so it reflects
        /// whichever grid was set up last.
        /// </summary>
        private List<string> columnasCargadas;
        /// <summary>
        /// Bound to gridControl in the constructor; CargarGrupos clears and refills this same
        /// instance rather than binding a new object.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }
        /// <summary>
        /// Bound to the email grid; after each CargarEmailsGrupo it holds one VMEmailsGrupo row per
        /// entry in emailGrupos.
        /// </summary>
        protected IBindingList listaEntidadesEmails { get; set; }
        /// <summary>
        /// Working copy of the edited group's emails. The add and remove buttons change only this
        /// list, and it reaches the group only through TransferirDatosDeVMAEntidad and
        /// ModificarEntidad during a save.
        /// </summary>
        List<EmailGrupo> emailGrupos = new List<EmailGrupo>();
        /// <summary>
        /// Set when the exit button has already written the groups and disposed the form, so
        /// FormClosing does not write them a second time.
        /// </summary>
        bool guardo = false;
        /// <summary>
        /// Result of the last LogicaBotonCerrar call; it is true unless the user answered No when
        /// asked to discard changes.
        /// </summary>
        bool puedeCerrarFormulario = true;
        /// <summary>
        /// Id of the group loaded for Consultar or Modificar. HayColision uses it to ignore the
        /// group's own name and number, and ObtenerVM copies it into VMUnico.GrupoId.
        /// </summary>
        private int? idEntidadPrincipal;
        public int? IdEntidadPrincipal { get { return idEntidadPrincipal; } }
        /// <summary>
        /// Holds Consultar, the first member of Verbo, until CambiarEstado sets it, so delete is
        /// already allowed before any group has been opened.
        /// </summary>
        private Verbo verboActualDelFormulario;
        public Verbo VerboActualDelFormulario { get { return verboActualDelFormulario; } }
        /// <summary>
        /// Kept from the last PrepararFormulario call.
        /// </summary>
        object parametros;
        /// <summary>
        /// The group being viewed, edited or created. For view and edit it is the same object held
        /// in RutinasMovil.gruposMovil, which lets ModificarEntidad and EliminarEntidad find it by
        /// reference.
        /// </summary>
        GrupoMovil entidadPrincipal;
        #endregion // Atributos y Propiedades

        #region Constructores
        public FrmGrupoMovil()
        {
            // Controls must exist before the visual adapter and the grid bindings below touch
            // them, so this runs first.
            InitializeComponent();

            AdaptadorUI.AplicarAdaptacionVisual(this);

            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.Movil.MovilResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
            // Both grids start with no designer columns and an empty BindingList; from here on the
            // loaders only Clear and Add on these same lists.
            gridView.Columns.Clear();
            listaEntidades = new BindingList<VMGruposMovil>();
            gridControl.DataSource = listaEntidades;
            gvResultadosDeBusqueda.Columns.Clear();
            listaEntidadesEmails = new BindingList<VMEmailsGrupo>();
            gcResultadosDeBusqueda.DataSource = listaEntidadesEmails;

        } //FrmGrupoMovil 
        #endregion // Constructores

        #region Comportamiento del Formulario

        /// <summary>
        /// Load fills only the group grid. The edit tab stays empty until a button or a double
        /// click calls PrepararFormulario.
        /// </summary>
        private void FrmGrupoMovil_Load(object sender, EventArgs e)
        {
            CargarGrupos();

        } //FrmGrupoMovil_Load
        #endregion //Comportamiento del Formulario

        #region Carga de DataGrid y Control

        /// <summary>
        /// Rebuilds listaEntidades from RutinasMovil.gruposMovil. Column state is set first because
        /// the visible columns after hiding decide which VMGruposMovil properties LlenarVM fills.
        /// The focus handler is detached while the list is rebuilt, then reattached and called once
        /// by hand; passing null is harmless because the handler never reads its arguments. Load,
        /// save and delete all refresh the grid through this method.
        /// </summary>
        private void CargarGrupos()
        {
            InicializarEstadoDeColumnas();

            // Taken after hiding, so a column such as one named colGrupoMovilId is no longer
            // visible, its field name is not in this array, and the view models keep that property
            // unset.
            var columnasACargar = gridView.VisibleColumns.Select(c => c.FieldName).ToArray();

            gridControl.BeginUpdate();
            gridView.FocusedRowChanged -= gridView_FocusedRowChanged;

            // Cargo la lista con los datos de la entidad 
            listaEntidades.Clear();
            foreach (var item in RutinasMovil.gruposMovil)
            {
                VMGruposMovil vmGruposMovil = new VMGruposMovil();
                LlenarVM(vmGruposMovil, item, columnasACargar);
                listaEntidades.Add(vmGruposMovil);
            }

            // Asocio el dataSource
            gridControl.DataSource = listaEntidades;

            // Actualizo el tengo la seleccion actual 
            gridView.FocusedRowChanged += gridView_FocusedRowChanged;

            gridControl.EndUpdate();

            // Runs the focus logic once for whatever row is focused after the refill.
            gridView_FocusedRowChanged(this, null);
            // Muestro los totales
            PonerTotales();

            // listaEntidades is created in the constructor and never set to null here, so this
            // branch runs even when the list is empty.
            if (listaEntidades != null)
            {
                gridView.SelectRow(0);
            }


        }//CargarGrupos
        /// <summary>
        /// Same sequence as CargarGrupos for the email grid, with emailGrupos as the source. It
        /// runs after each add or remove of an email and whenever a group is loaded into the
        /// controls, so the grid mirrors emailGrupos.
        /// </summary>
        private void CargarEmailsGrupo()
        {
            InicializarEstadoDeColumnasEmails();

            var columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

            gcResultadosDeBusqueda.BeginUpdate();
            gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;

            // Cargo la lista con los datos de la entidad 
            listaEntidadesEmails.Clear();
            foreach (var item in emailGrupos)
            {
                VMEmailsGrupo vmEmailsGrupo = new VMEmailsGrupo();
                LlenarVMEmails(vmEmailsGrupo, item, columnasACargar);
                listaEntidadesEmails.Add(vmEmailsGrupo);
            }

            // Asocio el dataSource
            gcResultadosDeBusqueda.DataSource = listaEntidadesEmails;

            // Actualizo el tengo la seleccion actual 
            gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;

            gcResultadosDeBusqueda.EndUpdate();

            gvResultadosDeBusqueda_FocusedRowChanged(this, null);
            // Muestro los totales
            PonerTotalesEmails();

            if (listaEntidadesEmails != null)
            {
                gvResultadosDeBusqueda.SelectRow(0);
            }


        }//CargarEmailsGrupo

        #endregion // Carga de DataGrid y Control


        #region Eventos del Datagrid
        /// <summary>
        /// The null check comes before the cast to VMGruposMovil, so an empty grid with no focused
        /// row is skipped.
        /// </summary>
        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gridView.GetFocusedRow() != null)
            {
                if (gridView.RowCount > 0)
                {
                    // Me sirve cuando estoy trabajando de manera desconectada. Obtengo la entidad.
                    var entidadOrigen = ((VMGruposMovil)gridView.GetFocusedRow()).EntidadOrigen;
                    if (entidadOrigen != null)
                    {

                    }


                }
            }
        } //gridView_FocusedRowChanged
        /// <summary>
        /// Mirrors gridView_FocusedRowChanged for the email grid, casting the focused row to
        /// VMEmailsGrupo only when one exists.
        /// </summary>
        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gvResultadosDeBusqueda.GetFocusedRow() != null)
            {
                if (gvResultadosDeBusqueda.RowCount > 0)
                {
                    // Me sirve cuando estoy trabajando de manera desconectada. Obtengo la entidad.
                    var entidadOrigen = ((VMEmailsGrupo)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    if (entidadOrigen != null)
                    {

                    }


                }
            }
        } //gvResultadosDeBusqueda_FocusedRowChanged

        #endregion // Eventos del Datagrid

        #region Utilidades de los Grid
        /// <summary>
        /// Puts a Count summary on the first visible column, shown as "Total: n", and widens that
        /// column to 200. The summary is cleared before the new one is added, so repeated calls
        /// keep a single total; with three groups the footer reads Total: 3. The footer draw
        /// handler left-aligns that cell's text.
        /// </summary>
        private void PonerTotales()
        {
            // Verifico si hay columnas visibles
            if (gridView.VisibleColumns.Count > 0)
            {
                var firstColumn = gridView.VisibleColumns[0];

                var total = new GridColumnSummaryItem();
                gridView.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                gridView.Columns[firstColumn.AbsoluteIndex].Width = 200;

                total.SummaryType = SummaryItemType.Count;
                total.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";

                gridView.Columns[firstColumn.AbsoluteIndex].Summary.Add(total);

                gridView.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gridView.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                gridView.OptionsView.ShowFooter = true;
            }
        }  //PonerTotales
        /// <summary>
        /// Same as PonerTotales for the email grid, so its footer counts the email rows.
        /// </summary>
        private void PonerTotalesEmails()
        {
            // Verifico si hay columnas visibles
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                var firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];

                var total = new GridColumnSummaryItem();
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Width = 200;

                total.SummaryType = SummaryItemType.Count;
                total.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";

                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(total);

                gvResultadosDeBusqueda.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }
        }  //PonerTotalesEmails
           /// <summary>
           /// Cargo los datos que vienen en la entidad origen al View Model,
           /// se asegura que cada campo se encuentre en el array columnas a llenar.
           /// Esto es para evitar excepciones cuando accedo a alguna propiedad que no fue consultada a la Base de Datos.
           /// </summary>
           /// <param name="vm"></param>
           /// <param name="entidadOrigen"></param>
           /// <param name="columnasACargar"></param>
        private void LlenarVM(VMGruposMovil vm, GrupoMovil entidadOrigen, string[] columnasACargar)
        {
            // An exception while copying leaves the view model with only the fields set so far and
            // is not reported; the caller still adds the row, and if EntidadOrigen was never set,
            // edit, view and delete do nothing for it.
            try
            {
                if (columnasACargar.Contains("GrupoMovilId"))
                {
                    vm.GrupoMovilId = entidadOrigen.GrupoId;
                }
                if (columnasACargar.Contains("Nombre"))
                {
                    vm.Nombre = entidadOrigen.Nombre;
                }
                if (columnasACargar.Contains("Codigo"))
                {
                    vm.Codigo = entidadOrigen.Codigo;
                }
                if (columnasACargar.Contains("EmailVerificador"))
                {
                    // The grid's EmailVerificador column shows the group's emailPrincipal.
                    vm.EmailVerificador = entidadOrigen.emailPrincipal;
                }
                // vm is always new in CargarGrupos, so this always links the row to its
                // GrupoMovil, which AbrirModificar, AbrirConsultar and the delete logic read back.
                if (vm.EntidadOrigen == null)
                {
                    vm.EntidadOrigen = entidadOrigen;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same rules as LlenarVM for one EmailGrupo; the EntidadOrigen linked here is what
        /// sbMenosContacto reads to find the email to remove.
        /// </summary>
        private void LlenarVMEmails(VMEmailsGrupo vm, EmailGrupo entidadOrigen, string[] columnasACargar)
        {
            try
            {
                if (columnasACargar.Contains("GrupoMovilId"))
                {
                    vm.GrupoMovilId = entidadOrigen.GrupoId;
                }
                if (columnasACargar.Contains("Email"))
                {
                    vm.Email = entidadOrigen.Email;
                }
                if (columnasACargar.Contains("EmailId"))
                {
                    vm.EmailId = entidadOrigen.EmailId;
                }

                if (vm.EntidadOrigen == null)
                {
                    vm.EntidadOrigen = entidadOrigen;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Records the visible field names in columnasCargadas, then hides the EntidadOrigen column
        /// and each column whose Name ends in "Id". Hidden columns drop out of VisibleColumns, and
        /// LlenarVM skips their fields.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();
            var columnasVisibles = gridView.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (string columna in columnasVisibles)
            {
                columnasCargadas.Add(columna);
            }
            // Oculto las columnas que no deseo ver
            var listaColumnas = gridView.Columns.ToArray();

            foreach (GridColumn columna in listaColumnas)
            {
                // The match is on the column's Name, not its FieldName.
                if (columna.Name == "colEntidadOrigen") columna.Visible = false;
                if (columna.Name.EndsWith("Id")) columna.Visible = false;
                if (columna.Name.EndsWith(" Id")) columna.Visible = false;
            }
        }
        /// <summary>
        /// Same rules for the email grid, so a column named colEmailId stays hidden and
        /// LlenarVMEmails then skips EmailId.
        /// </summary>
        private void InicializarEstadoDeColumnasEmails()
        {
            columnasCargadas = new List<string>();
            var columnasVisibles = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (string columna in columnasVisibles)
            {
                columnasCargadas.Add(columna);
            }
            // Oculto las columnas que no deseo ver
            var listaColumnas = gvResultadosDeBusqueda.Columns.ToArray();

            foreach (GridColumn columna in listaColumnas)
            {
                if (columna.Name == "colEntidadOrigen") columna.Visible = false;
                if (columna.Name.EndsWith("Id")) columna.Visible = false;
                if (columna.Name.EndsWith(" Id")) columna.Visible = false;
            }
        }

        #endregion // Utilidades de los Grid

        #region Utilidades para enfocar los formularios en modo ABM

        /// <summary>
        /// Se encarga de cambiar el estado en que el formulario es mostrado, en función de la variable estadoABMC
        /// </summary>
        /// <param name="estadoABMC"></param>
        /// <param name="entidad"></param>
        /// <param name="parametros"></param>
        public void PrepararFormulario(Verbo estadoABMC, ref GrupoMovil entidad, object parametros = null)
        {
            // Guardo los parametros en caso de utilizarlos.
            this.parametros = parametros;

            // In Consultar and Modificar the given entity becomes entidadPrincipal and fills the
            // controls. Crear ignores it and starts a new GrupoMovil without touching the
            // controls, so callers clear them first, as AbrirNuevo does. CambiarEstado changes
            // only the buttons and EstablecerControlesEnSoloLectura only the editors, so their
            // order here does not matter.
            switch (estadoABMC)
            {
                case Verbo.Consultar:
                    {
                        CargarEntidadEnPropiedad(entidad);
                        CargarEntidadEnControles();
                        EstablecerControlesEnSoloLectura(true);
                        CambiarEstado(Verbo.Consultar);
                        break;
                    }
                case Verbo.Crear:
                    {
                        CargarNuevaEntidadEnPropiedad();
                        CambiarEstado(Verbo.Crear);
                        EstablecerControlesEnSoloLectura(false);
                        // Focus goes to the name field, the first required input.
                        teNombre.Focus();
                        break;
                    }
                case Verbo.Modificar:
                    {
                        CargarEntidadEnPropiedad(entidad);
                        CargarEntidadEnControles();
                        CambiarEstado(Verbo.Modificar);
                        EstablecerControlesEnSoloLectura(false);
                        teNombre.Focus();
                        break;
                    }
            }
        } //PrepararFormulario

        private void CargarEntidadEnPropiedad(GrupoMovil entidad)
        {
            // Taken before any edit. A later change of the number, which
            // TransferirDatosDeVMAEntidad also writes to GrupoId, does not change the id that
            // HayColision compares against.
            this.idEntidadPrincipal = entidad.GrupoId;
            this.entidadPrincipal = entidad;
        } //CargarEntidadEnPropiedad

        private void CargarEntidadEnControles()
        {
            // emailGrupos is refilled with the group's own EmailGrupo objects. The list is
            // separate, so adding to or removing from it does not touch entidadPrincipal.emails,
            // but the items themselves are shared.
            emailGrupos.Clear();
            // When Codigo is 0 or less, teNumero keeps whatever text it already had.
            if (entidadPrincipal.Codigo > 0) teNumero.Text = String.IsNullOrEmpty(entidadPrincipal.Codigo.ToString()) ? string.Empty : entidadPrincipal.Codigo.ToString();
            teNombre.Text = String.IsNullOrEmpty(entidadPrincipal.Nombre) ? string.Empty : entidadPrincipal.Nombre;
            teEmail.Text = String.IsNullOrEmpty(entidadPrincipal.emailPrincipal) ? string.Empty : entidadPrincipal.emailPrincipal;

            if (entidadPrincipal.emails != null)
            {
                emailGrupos.AddRange(entidadPrincipal.emails.ToList());
            }
            CargarEmailsGrupo();

        } //CargarEntidadEnControles
        /// <summary>
        /// Returns the edit tab to an empty, editable state and drops entidadPrincipal.
        /// verboActualDelFormulario and idEntidadPrincipal are left as they were.
        /// </summary>
        private void LimpiarControles()
        {
            teNombre.Text = "";
            teNumero.Text = "";
            teEmail.Text = "";
            emailGrupos.Clear();
            listaEntidadesEmails.Clear();
            entidadPrincipal = null;


            // Redraws the email grid after its bound list was emptied.
            gvResultadosDeBusqueda.RefreshData();
            EstablecerControlesEnSoloLectura(false);
        }  //LimpiarControles
        /// <summary>
        /// Establece a SoloLectura todos los controles del Formulario
        /// </summary>
        /// <param name="value"></param>
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            // Disabling gcContactos also disables the email grid and the add and remove buttons
            // inside it, so the email list cannot change in Consultar.
            try
            {

                // Ingreso 
                teNumero.ReadOnly = value;
                teNombre.ReadOnly = value;
                teEmail.ReadOnly = value;
                gcContactos.Enabled = !value;

            }
            catch (Exception)
            {
            }
        }

        #endregion // Utilidades para enfocar los formularios en modo ABM

        #region Evitar el Salteo de Parametros y Controles Invalidos en modo ABM

        /// <summary>
        /// Only the navigation buttons' visibility changes. Delete and Consult stay hidden in all
        /// three handled states, and Inicial matches no case, so it becomes the current verb while
        /// the buttons keep their previous visibility.
        /// </summary>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            // Cambio el verbo enviado
            verboActualDelFormulario = nuevoEstado;

            // Cambio el formulario a los estados estados
            switch (nuevoEstado)
            {
                // In view mode the user can start a new group, switch to editing, or leave.
                case Verbo.Consultar:
                    bbiAbrirNuevo.Visible = true;
                    bbiSalirGrupo.Visible = true;
                    bbiAbrirModificar.Visible = true;
                    bbiGuardarNuevo.Visible = false;
                    bbiGuardarCambios.Visible = false;
                    bbiEliminar.Visible = false;
                    bbiConsultar.Visible = false;
                    break;
                // In create mode only the Guardar button that saves new groups is shown; Guardar
                // Cambios stays hidden.
                case Verbo.Crear:
                    bbiAbrirNuevo.Visible = true;
                    bbiAbrirModificar.Visible = false;
                    bbiGuardarNuevo.Visible = true;
                    bbiGuardarCambios.Visible = false;
                    bbiEliminar.Visible = false;
                    bbiConsultar.Visible = false;
                    bbiSalirGrupo.Visible = true;
                    break;
                case Verbo.Modificar:
                    bbiAbrirNuevo.Visible = true;
                    bbiAbrirModificar.Visible = false;
                    bbiGuardarNuevo.Visible = false;
                    bbiGuardarCambios.Visible = true;
                    bbiEliminar.Visible = false;
                    bbiSalirGrupo.Visible = true;
                    bbiConsultar.Visible = false;
                    break;
            }

        } //CambiarEstado

        /// <summary>
        /// The empty group is added to RutinasMovil.gruposMovil only when GuardarEntidad runs.
        /// </summary>
        private void CargarNuevaEntidadEnPropiedad()
        {
            entidadPrincipal = new GrupoMovil();
        } //CargarNuevaEntidadEnPropiedad

        /// <summary>
        /// Required fields are the trimmed name and the number; the main email is optional. Each
        /// check sets or clears its own error icon, so a later pass removes the icon from a field
        /// that is now filled. Example: a name of "  " trims to empty, ObtenerVM returns null, and
        /// teNombre gets RequeridoNombre.
        /// </summary>
        private bool EstanTodosLosDatosRequeridos()
        {
            bool estanTodos = true;

            VMUnico vMUnico = ObtenerVM();

            if (vMUnico.Nombre == null)
            {
                dxErrorProvider.SetError(teNombre, resxOwn.GetString("RequeridoNombre"));
                estanTodos = false;
            }
            else
            {
                dxErrorProvider.SetError(teNombre, "");
            }
            if (!vMUnico.Numero.HasValue)
            {
                dxErrorProvider.SetError(teNumero, resxOwn.GetString("RequeridoNumero"));
                estanTodos = false;
            }
            else
            {
                dxErrorProvider.SetError(teNumero, "");
            }
            return estanTodos;
        } //EstanTodosLosDatosRequeridos

        /// <summary>
        /// Returns true, so whether a save proceeds depends only on the required fields and
        /// HayColision.
        /// </summary>
        private bool EstanTodosLosDatosValidos()
        {
            bool datosValidos = true;

            return datosValidos;
        } //EstanTodosLosDatosValidos

        /// <summary>
        /// Reads the controls through ObtenerVM and searches the shared list for groups with the
        /// same name and, separately, the same number. Each field's error icon is set or cleared on
        /// its own, so both can show at once.
        /// </summary>
        private bool HayColision()
        {
            bool hayColision = false;

            VMUnico vMUnico = ObtenerVM();

            Negocio.Clases.NAccion nAccion = new Negocio.Clases.NAccion();
            List<GrupoMovil> listaResultado = new List<GrupoMovil>();

            // Busqueda de Nombre
            listaResultado = RutinasMovil.gruposMovil.Where(x => x.Nombre == vMUnico.Nombre).ToList();

            // Busqueda de Numero
            List<GrupoMovil> listaResultadoNumero = new List<GrupoMovil>();
            listaResultadoNumero = RutinasMovil.gruposMovil.Where(x => x.Codigo == vMUnico.Numero).ToList();

            // When editing, a match with the group being edited itself is ignored, and any other
            // match counts as a collision. When creating, any match does. Names are compared with
            // ==, so the check is exact and case-sensitive: "Ventas" and "ventas" do not collide.
            // A null Numero matches no group.
            if (verboActualDelFormulario == Verbo.Modificar)
            {
                // Example: while editing group 7 named Ventas, the only match is group 7 itself,
                // so Any finds no other id and the name error is cleared.
                if (listaResultado.Any(x => x.GrupoId != idEntidadPrincipal))
                {
                    hayColision = true;
                    dxErrorProvider.SetError(teNombre, resxOwn.GetString("ColisionNombre"));
                }
                else

                    dxErrorProvider.SetError(teNombre, "");

                if (listaResultadoNumero.Any(x => x.GrupoId != idEntidadPrincipal))
                {
                    hayColision = true;
                    dxErrorProvider.SetError(teNumero, resxOwn.GetString("ColisionNombre"));
                }
                else

                    dxErrorProvider.SetError(teNumero, "");
            }
            else
            {
                // When creating, a single existing group with the same name or number is enough to
                // block the save.
                if (listaResultado.Count() >= 1)
                {
                    hayColision = true;
                    dxErrorProvider.SetError(teNombre, resxOwn.GetString("ColisionNombre"));
                }
                else

                    dxErrorProvider.SetError(teNombre, "");

                if (listaResultadoNumero.Count() >= 1)
                {
                    hayColision = true;
                    dxErrorProvider.SetError(teNumero, resxOwn.GetString("ColisionNombre"));
                }
                else

                    dxErrorProvider.SetError(teNumero, "");
            }

            return hayColision;
        } //HayColision

        /// <summary>
        /// Analiza si hay modificaciones posibles que guardar en Modificar o en crear.
        /// </summary>
        /// <returns></returns>
        private bool HayCambios()
        {
            // Tells whether leaving or saving would lose anything. Only Crear and Modificar are
            // checked; every other verb reports no changes, so view mode never asks to discard.
            bool hayCambios = false;
            VMUnico VMUnico = ObtenerVM();
            switch (VerboActualDelFormulario)
            {
                // Numero > 0 is false for both 0 and null, so entering only 0 as the number still
                // counts as no change.
                case Verbo.Crear:

                    // E.G.: Si en creación no se completo ningun campo retorno que no hay cambios
                    if (VMUnico.Nombre != null ||
                        VMUnico.Numero > 0 ||
                        VMUnico.emailPrincipal != null)
                    {
                        hayCambios = true;
                    }

                    break;
                case Verbo.Modificar:
                    // A null Numero never equals Codigo, so a cleared number counts as a change.
                    // The email lists are compared item by item in order: emailGrupos starts with
                    // the same objects as entidadPrincipal.emails, so an untouched list compares
                    // equal, while an added or removed email changes the count. A null emails list
                    // counts as empty.
                    if (entidadPrincipal != null && VMUnico != null)
                    {
                        if (entidadPrincipal.Nombre != VMUnico.Nombre ||
                            entidadPrincipal.Codigo != VMUnico.Numero ||
                            entidadPrincipal.emailPrincipal != VMUnico.emailPrincipal ||
                            !(entidadPrincipal.emails ?? new List<EmailGrupo>()).SequenceEqual(VMUnico.EmailsGrupo))
                            hayCambios = true;
                    }
                    break;
                default:
                    break;
            }
            return hayCambios;
        } //HayCambios

        private void bbiAbrirNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            AbrirNuevo();
        } //bbiAbrirNuevo_ElementClick

        /// <summary>
        /// Checks for unsaved edits first through LogicaBotonCerrar without closing. Only if the
        /// user goes on are the controls cleared and the edit tab opened in Crear; entidadPrincipal
        /// is passed by ref, but Crear replaces it with a new GrupoMovil.
        /// </summary>
        private void AbrirNuevo()
        {

            bool cerroFormulario = LogicaBotonCerrar(false);
            if (cerroFormulario)
            {
                LimpiarControles();
                entidadPrincipal = null;
                tabPane1.SelectedPage = tnpModificarGrupo;
                PrepararFormulario(Verbo.Crear, ref entidadPrincipal);
            }
        } //AbrirNuevo

        /// <summary>
        /// Elimina la entidad siempre y cuando el Formulario este en estado Modificar o estado Consultar.
        /// Antes de eliminar pide confirmación.
        /// </summary>
        private void bbiEliminar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            LogicaBotonEliminar();
        } //bbiEliminar_ElementClick

        /// <summary>
        /// Takes the focused row's GrupoMovil and, in Consultar or Modificar, asks for confirmation
        /// before EliminarEntidad. The verb starts as Consultar, so this also works right after the
        /// form opens. The grid is reloaded at the end whatever happened, including a No answer.
        /// </summary>
        private void LogicaBotonEliminar()
        {
            object entidadOrigen = null;

            if (gridControl.MainView is GridView)
            {
                entidadOrigen = ((VMGruposMovil)gridView.GetFocusedRow()).EntidadOrigen;
            }
            else if (gridControl.MainView is CardView)
            {
                entidadOrigen = ((VMGruposMovil)gridView.GetFocusedRow()).EntidadOrigen;
            }

            if (entidadOrigen != null)
            {
                // entidadPrincipal is set to the focused group even when the verb check below
                // fails or the user answers No.
                entidadPrincipal = (GrupoMovil)entidadOrigen;
                if (verboActualDelFormulario == Verbo.Modificar || verboActualDelFormulario == Verbo.Consultar)
                {
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    DialogResult resultado = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar"),
                                                       this.Text,
                                                       MessageBoxButtons.YesNo,
                                                       MessageBoxIcon.Question,
                                                       DevExpress.Utils.DefaultBoolean.True);
                    if (resultado == DialogResult.Yes)
                    {
                        if (EliminarEntidad() == false)
                        {

                            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                            DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"),
                                this.Text,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error,
                                DevExpress.Utils.DefaultBoolean.True);
                        }
                        else
                        {
                            // A successful delete leaves nothing pending, so closing is allowed.
                            puedeCerrarFormulario = true;
                        }
                    }
                }
            }
            CargarGrupos();

        } //LogicaBotonEliminar

        /// <summary>
        /// Removes the group from the in-memory list only; the removal reaches storage when
        /// GuardarGruposMovil runs on exit or on close. The grid is reloaded here and again by
        /// LogicaBotonEliminar.
        /// </summary>
        private bool EliminarEntidad()
        {
            try
            {
                bool resultado = true;
                // The group itself is removed. If it is no longer in the list, nothing is removed
                // and the method still reports success.
                var mr = RutinasMovil.gruposMovil.FirstOrDefault(x => x == entidadPrincipal);
                if (mr != null)
                {
                    entidadPrincipal = null;
                    RutinasMovil.gruposMovil.Remove(mr);
                }
                CargarGrupos();
                return resultado;
            }
            catch (Exception)
            {
                return false;
            }
        } //EliminarEntidad

        /// <summary>
        /// Abre en modo Modificar la entidad seleccionada en la grilla
        /// </summary>
        private void bbiAbrirModificar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            AbrirModificar();
        } //bbiAbrirModificar_ElementClick

        /// <summary>
        /// Handles only the grid view. The focused row's group is opened for editing once
        /// LogicaBotonCerrar lets the current edit go; the tab switches after PrepararFormulario,
        /// so the controls are filled before they are shown.
        /// </summary>
        private void AbrirModificar()
        {
            object entidadOrigen = null;

            if (gridControl.MainView is GridView)
            {
                entidadOrigen = ((VMGruposMovil)gridView.GetFocusedRow()).EntidadOrigen;
            }

            if (entidadOrigen != null)
            {
                if (!LogicaBotonCerrar(false)) return;
                entidadPrincipal = (GrupoMovil)entidadOrigen;
                PrepararFormulario(Verbo.Modificar, ref entidadPrincipal);
                tabPane1.SelectedPage = tnpModificarGrupo;



            }
        } //AbrirModificar

        /// <summary>
        /// Si el formulario se encuentra en modo Modificar, guarda los cambios realizados a la entidad en cuestión.
        /// Si el guardado es exitoso, vuelve el formulario al modo consulta.
        /// </summary>
        private void bbiGuardarCambios_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Guardar Cambios acts only in Modificar; in any other state it shows
            // ErrorAccionNoPermitida and changes nothing.
            if (VerboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult resultado = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                resxOwnD.GetString("TituloMensajeDeSistema"),
                MessageBoxButtons.OK,
                MessageBoxIcon.Error,
                DevExpress.Utils.DefaultBoolean.True);
            }
        } //bbiGuardarCambios_ElementClick

        /// <summary>
        /// Si el formulario se encuentra en modo Crear, guarda la nueva entidad.
        /// Si el guardado es exitoso, vuelve el formulario al modo consulta.
        /// </summary>
        private void bbiGuardarNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // The create button acts only in Crear; in any other state it shows
            // ErrorAccionNoPermitida and changes nothing.
            if (VerboActualDelFormulario == Verbo.Crear)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult resultado = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
               resxOwnD.GetString("TituloMensajeDeSistema"),
               MessageBoxButtons.OK,
               MessageBoxIcon.Error,
               DevExpress.Utils.DefaultBoolean.True);
            }
        } //bbiGuardarNuevo_ElementClick

        /// <summary>
        /// The required, validity and collision checks must all pass; &amp;&amp; stops at the first
        /// false, so HayColision runs only once a name and number exist. If HayCambios finds
        /// nothing new, the method returns with no message and no state change. A successful save
        /// clears the controls, reloads the grid and shows the list tab; a failed save returns
        /// before that and keeps the input on screen.
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {
            try
            {
                if (EstanTodosLosDatosRequeridos() && EstanTodosLosDatosValidos() && !HayColision())
                {
                    if (HayCambios())
                    {
                        switch (verboActualDelFormulario)
                        {
                            case Verbo.Crear:
                                if (GuardarEntidad() == false)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                                    DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"),
                                        this.Text,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error,
                                        DevExpress.Utils.DefaultBoolean.True);
                                    // Returning here keeps the user's input on screen so the save
                                    // can be tried again.
                                    return;
                                }
                                break;
                            case Verbo.Modificar:
                                if (ModificarEntidad() == false)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                                    DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"),
                                        this.Text,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error,
                                        DevExpress.Utils.DefaultBoolean.True);
                                    return;
                                }
                                break;
                            default:
                                break;
                        }

                        // Limpio los controles.
                        LimpiarControles();
                        CargarGrupos();
                        tabPane1.SelectedPage = tnpListaGrupos;

                    }
                }
                else
                {
                    // Hay errores en el formulario
                    // mostrar un MessageBox aclarando el error.
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"),
                        this.Text,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning,
                        DevExpress.Utils.DefaultBoolean.True);
                    return;
                }
            }
            catch (Exception)
            {
                // Any exception from the checks or saves, such as int.Parse meeting number text it
                // cannot read, ends here with a warning and no state change.
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"),
                    this.Text,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning,
                    DevExpress.Utils.DefaultBoolean.True);
            }
        }

        /// <summary>
        /// Copies the controls into the new entidadPrincipal, appends it to the shared list and
        /// switches the buttons to view mode. TransferirDatosDeVMAEntidad casts Numero to int, so
        /// this must run only after EstanTodosLosDatosRequeridos has confirmed a number.
        /// </summary>
        private bool GuardarEntidad()
        {
            try
            {
                bool resultado = true;

                TransferirDatosDeVMAEntidad();

                RutinasMovil.gruposMovil.Add(entidadPrincipal);
                CambiarEstado(Verbo.Consultar);

                return resultado;
            }
            catch (Exception)
            {
                return false;
            }
        } //GuardarEntidad

        /// <summary>
        /// Runs only from LogicaBotonCrearYModificarEntidad in Modificar, after the checks. The
        /// object found in the list is the one already edited by TransferirDatosDeVMAEntidad, so
        /// its new values are in place before it is added back.
        /// </summary>
        private bool ModificarEntidad()
        {
            try
            {
                bool resultado = true;

                TransferirDatosDeVMAEntidad();

                // The group itself is taken out and added back, so an edited group moves to the
                // end of RutinasMovil.gruposMovil. Its email list is then rebuilt from the working
                // copy in emailGrupos. If the group is no longer in the list, the list is left as
                // it was and the method still returns true.
                var mr = RutinasMovil.gruposMovil.FirstOrDefault(x => x == entidadPrincipal);
                if (mr != null)
                {
                    RutinasMovil.gruposMovil.Remove(mr);
                    entidadPrincipal.emails.Clear();
                    foreach (var item in emailGrupos)
                    {
                        entidadPrincipal.emails.Add(item);
                    }

                    RutinasMovil.gruposMovil.Add(entidadPrincipal);
                }

                CambiarEstado(Verbo.Consultar);
                return resultado;
            }
            catch (Exception)
            {
                return false;
            }
        } //ModificarEntidad

        private void CerrarFormulario()
        {
            // Disposes the form directly; LogicaBotonCerrar decides whether it may.
            this.Dispose();
        } //CerrarFormulario

        /// <summary>
        /// Guard for any action that would drop the current edit. Only Crear or Modificar with
        /// HayCambios asks; answering No returns false and the caller stops. With CerrarFrm true
        /// and permission granted, the form is disposed. Example: opening another group while an
        /// unchanged edit is on screen returns true without a question.
        /// </summary>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            // Starting from true means view mode or an unchanged edit always allows leaving.
            puedeCerrarFormulario = true;

            if (VerboActualDelFormulario == Verbo.Crear || VerboActualDelFormulario == Verbo.Modificar)
            {
                if (HayCambios())
                {
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    DialogResult resultado = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"),
                        this.Text,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        DevExpress.Utils.DefaultBoolean.True);
                    if (resultado == DialogResult.No)
                        puedeCerrarFormulario = false;
                    else
                        puedeCerrarFormulario = true;
                }
            }

            if (puedeCerrarFormulario && CerrarFrm)
            {
                CerrarFormulario();
            }

            return puedeCerrarFormulario;
        } //LogicaBotonCerrar

        /// <summary>
        /// Writes the shared list through GuardarGruposMovil, clears it and calls LeerGruposMovil.
        /// In Modificar the form stays open, with read-only controls, Consultar as the state and
        /// the Consultar button shown. Otherwise guardo is set so FormClosing skips a second write,
        /// and the form is disposed.
        /// </summary>
        private void bbNuevoSalirGrupo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            RutinasMovil.GuardarGruposMovil(RutinasMovil.gruposMovil);
            RutinasMovil.gruposMovil.Clear();
            RutinasMovil.LeerGruposMovil();
            if (VerboActualDelFormulario == Verbo.Modificar)
            {
                EstablecerControlesEnSoloLectura(true);
                CambiarEstado(Verbo.Consultar);
               
                // CambiarEstado hides bbiConsultar in every state, so it has to be shown here
                // after the state change.
                bbiConsultar.Visible = true;
            }
            else
            {
                guardo = true;
                this.Dispose();
            }
        }

        /// <summary>
        /// Builds a snapshot of the edit tab: a blank trimmed name or main email becomes null,
        /// Numero stays null when teNumero is empty, and EmailsGrupo is a new list holding the
        /// items of emailGrupos. Example: " Ventas " in teNombre gives Nombre "Ventas". int.Parse
        /// throws on text it cannot read as an integer.
        /// </summary>
        private VMUnico ObtenerVM()
        {
            VMUnico vMUnico = new VMUnico();
            vMUnico.Nombre = String.IsNullOrEmpty(teNombre.Text.Trim()) == true ? null : teNombre.Text.Trim();
            if (teNumero.Text != "") vMUnico.Numero = int.Parse(teNumero.Text);
            vMUnico.emailPrincipal = String.IsNullOrEmpty(teEmail.Text.Trim()) == true ? null : teEmail.Text.Trim();
            // GrupoId stays 0 when no group has been opened for view or edit.
            if (this.IdEntidadPrincipal.HasValue)
                vMUnico.GrupoId = (int)idEntidadPrincipal;
            vMUnico.EmailsGrupo = new List<EmailGrupo>();
            vMUnico.EmailsGrupo.AddRange(emailGrupos);
            return vMUnico;
        } //ObtenerVM

        /// <summary>
        /// GrupoId and Codigo both take the typed number, so a group's id follows its number:
        /// typing 12 sets both to 12. The emails list becomes a copy of the snapshot and is not
        /// shared with emailGrupos. entidadPrincipal and Numero must both be non-null.
        /// </summary>
        private void TransferirDatosDeVMAEntidad()
        {
            VMUnico VMUnico = ObtenerVM();
            entidadPrincipal.GrupoId = (int)VMUnico.Numero;
            entidadPrincipal.Nombre = VMUnico.Nombre;
            entidadPrincipal.Codigo = (int)VMUnico.Numero;
            entidadPrincipal.emailPrincipal = VMUnico.emailPrincipal;
            entidadPrincipal.emails = new List<EmailGrupo>();
            entidadPrincipal.emails = VMUnico.EmailsGrupo.ToList();

        }//TransferirDatosDeVMAEntidad

        /// <summary>
        /// Consulta el registro seleccionado en la grilla
        /// </summary>
        private void bbiConsultar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            AbrirConsultar();
        } //bbiConsultar_ElementClick

        /// <summary>
        /// Follows the same path as AbrirModificar but opens the group read-only in Consultar;
        /// LogicaBotonCerrar stops it when the user chooses to keep unsaved changes.
        /// </summary>
        private void AbrirConsultar()
        {
            object entidadOrigen = null;

            if (gridControl.MainView is GridView)
            {
                entidadOrigen = ((VMGruposMovil)gridView.GetFocusedRow()).EntidadOrigen;
            }
            else if (gridControl.MainView is CardView)
            {
                entidadOrigen = ((VMGruposMovil)gridView.GetFocusedRow()).EntidadOrigen;
            }
            if (entidadOrigen != null)
            {
                if (!LogicaBotonCerrar(false)) return;
                entidadPrincipal = (GrupoMovil)entidadOrigen;
                PrepararFormulario(Verbo.Consultar, ref entidadPrincipal);
                tabPane1.SelectedPage = tnpModificarGrupo;
            }
        }
        /// <summary>
        /// Opens the focused group in view mode; the ?. lets a double click with no focused row,
        /// such as on an empty grid, do nothing.
        /// </summary>
        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
            object entidadOrigen = null;

            if (gridControl.MainView is GridView)
            {
                entidadOrigen = ((VMGruposMovil)gridView.GetFocusedRow())?.EntidadOrigen;
            }
            else if (gridControl.MainView is CardView)
            {
                entidadOrigen = ((VMGruposMovil)gridView.GetFocusedRow()).EntidadOrigen;
            }
            if (entidadOrigen != null)
            {
                AbrirConsultar();
            }
        }

        private void sbMasContacto_Click(object sender, EventArgs e)
        {
            Regex rgx = new Regex("^(?!\\.)(\"([^\"\\r\\\\]|\\\\[\"\\r\\\\])*\"|([-a-z0-9!#$%&'*+/=?^_`{|}~]|(?<!\\.)\\.)*)(?<!\\.)@[a-z0-9][\\w\\.-]*[a-z0-9]\\.[a-z][a-z\\.]*[a-z]$", RegexOptions.IgnoreCase);
            string email = ObtenerEmail();
            if (!string.IsNullOrEmpty(email))
            {
                if (!rgx.IsMatch(email))
                {
                    var msg = "El Formato del Email ingresado no es Correcto.";
                    MessageBox.Show(msg, "Error de Dato", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                EmailGrupo resultado = emailGrupos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Email) && x.Email.Equals(email, StringComparison.OrdinalIgnoreCase));
                if (resultado != null)
                {
                    var msg = "El Email ya existe en el Grupo.";
                    MessageBox.Show(msg, "Error de Dato", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    EmailGrupo recurso = new EmailGrupo();
                    // The email takes the GrupoId of the group on screen, or 0 when none is
                    // loaded.
                    recurso.GrupoId = entidadPrincipal != null ? entidadPrincipal.GrupoId : 0;
                    // EmailId is one above the largest id, not the count: ids 1, 2 and 5 give 6,
                    // and an empty list starts at 1, so ids stay unique after removals.
                    recurso.EmailId = emailGrupos.Count == 0 ? 1 : emailGrupos.Max(x => x.EmailId) + 1;
                    recurso.Email = email;
                    emailGrupos.Add(recurso);
                }

                // Runs after a duplicate too, so the grid always matches emailGrupos.
                CargarEmailsGrupo();

            }
        } //sbMasContacto_Click
        /// <summary>
        /// Returns the typed text when the box closes with OK and null otherwise; it is static
        /// because it reads no form state.
        /// </summary>
        private static string ObtenerEmail()
        {
            string ObtenerEmail = null;

            Negocio.Clases.InputBoxResult result;
            result = Negocio.Clases.InputBox.Show("Nuevo Email:", "Email", "");
            if (result.ReturnCode == DialogResult.OK)
            {
                ObtenerEmail = result.TextResult;
            }

            return ObtenerEmail;
        }

        /// <summary>
        /// Removes the focused row's email by matching EmailId in emailGrupos. With no focused row
        /// memail is null, nothing matches, and only the grid is reloaded. The removal affects only
        /// the working copy until a save.
        /// </summary>
        private void sbMenosContacto_Click(object sender, EventArgs e)
        {
            object entidadOrigen = null;

            if (gcResultadosDeBusqueda.MainView is GridView)
            {
                entidadOrigen = ((VMEmailsGrupo)gvResultadosDeBusqueda.GetFocusedRow())?.EntidadOrigen;
            }
            else if (gcResultadosDeBusqueda.MainView is CardView)
            {
                entidadOrigen = ((VMEmailsGrupo)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            }
            EmailGrupo memail = (EmailGrupo)entidadOrigen;
            var mr = emailGrupos.FirstOrDefault(x => memail != null && x.EmailId == memail.EmailId);
            if (mr != null)
            {
                emailGrupos.Remove(mr);
            }
            CargarEmailsGrupo();
        } //sbMenosContacto_Click

        #endregion //Evitar el Salteo de Parametros y Controles Invalidos en modo ABM
        /// <summary>
        /// Writes the shared list on every close unless the exit button already wrote it and set
        /// guardo, so saves and deletes made in memory are kept.
        /// </summary>
        private void FrmGrupoMovil_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!guardo)
            {
                RutinasMovil.GuardarGruposMovil(RutinasMovil.gruposMovil);
            }            
        }

        /// <summary>
        /// After the user sorts, focus moves to the top row instead of staying on the row that was
        /// focused before.
        /// </summary>
        private void gridView_EndSorting(object sender, EventArgs e)
        {
            GridView gv = sender as GridView;
            if (gv.RowCount > 0)
            {
                gv.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// Snapshot of the edit tab returned by ObtenerVM and read by the required checks,
        /// HayColision, HayCambios and TransferirDatosDeVMAEntidad.
        /// </summary>
        public class VMUnico
        {
            public int GrupoId { get; set; }
            public string Nombre { get; set; }
            /// <summary>
            /// Nullable so that an empty number field can be told apart from 0.
            /// </summary>
            public int? Numero { get; set; }
            public string emailPrincipal { get; set; }

            public List<EmailGrupo> EmailsGrupo { get; set; }
        }

        #region Enumerable para definir el uso formulario
        /// <summary>
        /// Consultar is listed first, so an unset Verbo field reads as Consultar; CambiarEstado has
        /// no case for Inicial.
        /// </summary>
        public enum Verbo { Consultar, Crear, Modificar, Inicial }
        #endregion //Enumerable para definir el uso formulario
    }
}
