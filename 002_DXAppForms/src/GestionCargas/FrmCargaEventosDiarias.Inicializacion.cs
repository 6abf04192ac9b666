/*
 * Sets up the daily event-loading form: the constructor configures the date editor, the grids and
 * the five pairs of single and bulk event controls (clínica, castración, pesada, descarte,
 * destete), then wires their TeclaMasPresionada events. InicializarListaDeEntidades creates fresh
 * lists and binds them to the grids, and CargarCombos fills the responsable and event drop-downs
 * from RepositorioParametros. The value chosen in sleEvento decides which event's validation and
 * bulk step run. Flags kept on the form (eventoManejado, eventoManejadoMasivo, agregaRango,
 * estaEditando) carry state between the key handlers and the step that moves the bulk clínica
 * selection to the detail page.
 */
using CDatos.DataModel;
using DXApp.Forms.GestionCargas.ResxFiles;
using DXApp.Forms.GestionFiltros.FiltrosCargas;
using DXApp.ResxFiles;
using FluentFTP;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DXApp.Forms.Eventos;
using DXApp.Helpers;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.Eventos.RexsFiles;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosDiarias : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Re-entry guard for TuControlUsuario_TeclaMasPresionada; it is true only while that
        /// handler is running its click.
        /// </summary>
        bool eventoManejado = false;
        /// <summary>
        /// Re-entry guard for TuControlUsuarioMasivo_TeclaMasPresionada, kept apart from
        /// eventoManejado so the single and bulk handlers do not block each other.
        /// </summary>
        bool eventoManejadoMasivo = false;
        bool guardarEnProceso = false;
        bool eliminarPlus = false;
        Animal bovino = new Animal();
        private bool puedeCerrarFormulario = true;
        public bool EsAlta = false;
        int idCarga = -1;
        /// <summary>
        /// Highest numeric Numero found among RepositorioParametros.Responsables when the form is
        /// built; it stays 0 when there are none.
        /// </summary>
        int ContResponsables = 0;
        bool guardado = false;
        int tipoBusqueda = 1;
        /// <summary>
        /// Set to true once SiguienteMasivo_Clinica moves the user to the detail page.
        /// </summary>
        bool estaEditando = false;
        /// <summary>
        /// When true, SiguienteMasivo_Clinica keeps the rows already in listaEntidades_Clinica
        /// instead of clearing them. It is reset to false after each move to the detail page, so it
        /// only affects one step.
        /// </summary>
        bool agregaRango = false;

        int dias = 0;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds the form in a fixed order: designer controls first, then the resource managers,
        /// editor settings, grid styling, hidden sections, event controls, the identifier choice,
        /// the responsable counter and finally the key handlers. InitializeComponent must run first
        /// because every later line touches designer-created controls.
        /// </summary>
        public FrmCargaEventosDiarias()
        {
            InitializeComponent();

            // Three resource managers, for the event, lot-change and dialog resource files, are
            // kept on the form.
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(FrmCargaEventosResx));
            resxOwnL = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRUDCambioLoteResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(Dialogos));

            // The date limit is taken when the form is created, so it stays at that moment for as
            // long as the form is open.
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFechaCarga.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFechaCarga.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

            // Tab headers are hidden, so the user cannot switch these pages by clicking headers.
            tabPendientes.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            tabDetalle.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            tabEventoMasivo.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            tabEvento.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            lDestete.Visible = false;

            // Each grid gets the shared GridStylingHelper row style. The pattern match skips any
            // grid whose MainView is not a GridView instead of throwing.
            if (gridControl.MainView is GridView gridView)
            {
                gridView.RowStyle += new RowStyleEventHandler(GridStylingHelper.GridView_RowStyle);
            }

            if (gridControlParcial_Castracion.MainView is GridView gridView1)
            {
                gridView1.RowStyle += new RowStyleEventHandler(GridStylingHelper.GridView_RowStyle);
            }
            if (gridControlParcial_Clinica.MainView is GridView gridView2)
            {
                gridView2.RowStyle += new RowStyleEventHandler(GridStylingHelper.GridView_RowStyle);
            }
            if (gridControlParcial_Descarte.MainView is GridView gridView3)
            {
                gridView3.RowStyle += new RowStyleEventHandler(GridStylingHelper.GridView_RowStyle);
            }
            if (gridControlParcial_Destete.MainView is GridView gridView4)
            {
                gridView4.RowStyle += new RowStyleEventHandler(GridStylingHelper.GridView_RowStyle);
            }
            if (gridControlParcial_Pesada.MainView is GridView gridView5)
            {
                gridView5.RowStyle += new RowStyleEventHandler(GridStylingHelper.GridView_RowStyle);
            }
            // Every event-specific layout item starts hidden, covering the single form, the bulk
            // form, the partial grid and the detail grid of each of the five events. None of them
            // shows until Visibility is changed elsewhere.
            carga_Clinica.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            carga_ClinicaMasivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            grillaParcial_Clinica.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            grillaDetalle_Clinica.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            carga_Pesada.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            carga_PesadaMasivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            grillaParcial_Pesada.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            grillaDetalle_Pesada.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            carga_Castracion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            carga_CastracionMasivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            grillaParcial_Castracion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            grillaDetalle_Castracion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            carga_Descarte.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            carga_DescarteMasivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            grillaParcial_Descarte.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            grillaDetalle_Descarte.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            carga_Destete.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            carga_DesteteMasivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            grillaParcial_Destete.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            grillaDetalle_Destete.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Each event control is put in load mode with a regular layout and sliActualizacion
            // hidden. Only the clínica and pesada controls load lots, actions and rejection
            // reasons here.
            ucCargaClinica.EsCarga = true;
            ucCargaClinica.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Regular;
            ucCargaClinica.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ucCargaClinica.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
            ucCargaClinica.BuscarAccionCarga();
            ucCargaClinica.BuscarRechazoCarga();

            ucCargaClinicaMasivo.EsCarga = true;
            ucCargaClinicaMasivo.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Regular;
            ucCargaClinicaMasivo.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The bulk clínica control also hides lciCC and lciPeso, which stay visible on the
            // single clínica control.
            ucCargaClinicaMasivo.lciCC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ucCargaClinicaMasivo.lciPeso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ucCargaClinicaMasivo.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
            ucCargaClinicaMasivo.BuscarAccionCarga();
            ucCargaClinicaMasivo.BuscarRechazoCarga();


            // Castración controls load no lookup data here and hide lciCC in both variants.
            ucCargaCastracion.EsCarga = true;
            ucCargaCastracion.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Regular;
            ucCargaCastracion.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ucCargaCastracion.lciCC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;


            ucCargaCastracionMasivo.EsCarga = true;
            ucCargaCastracionMasivo.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Regular;
            ucCargaCastracionMasivo.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ucCargaCastracionMasivo.lciCC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            ucCargaPesada.EsCarga = true;
            ucCargaPesada.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Regular;
            ucCargaPesada.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ucCargaPesada.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
            ucCargaPesada.BuscarAccionCarga();
            ucCargaPesada.BuscarRechazoCarga();

            ucCargaPesadaMasivo.EsCarga = true;
            ucCargaPesadaMasivo.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Regular;
            ucCargaPesadaMasivo.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ucCargaPesadaMasivo.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
            ucCargaPesadaMasivo.BuscarAccionCarga();
            ucCargaPesadaMasivo.BuscarRechazoCarga();


            // Descarte controls only get the common load-mode setup, with no lookups and no hidden
            // fields.
            ucCargaDescarte.EsCarga = true;
            ucCargaDescarte.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Regular;
            ucCargaDescarte.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            ucCargaDescarteMasivo.EsCarga = true;
            ucCargaDescarteMasivo.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Regular;
            ucCargaDescarteMasivo.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;


            // Destete controls load only lots. The bulk variant also hides lciCC and lciPeso.
            ucCargaDestete.EsCarga = true;
            ucCargaDestete.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Regular;
            ucCargaDestete.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ucCargaDestete.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);

            ucCargaDesteteMasivo.EsCarga = true;
            ucCargaDesteteMasivo.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Regular;
            ucCargaDesteteMasivo.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ucCargaDesteteMasivo.lciCC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ucCargaDesteteMasivo.lciPeso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ucCargaDesteteMasivo.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);

            // Reads the establishment parameter whose Referencia is 18 for the current
            // establishment and casts its Valor to int. The result picks the identifier radio
            // button and the caption of lciRP.
            int resultado = (int)RepositorioParametros.ParametrosEstablecimiento.Find(x => x.Referencia == 18 && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).Valor;

            // 1 selects Caravana, 2 Id. Electrónico and 3 Trazabilidad. Any other value falls back
            // to Caravana, the same as 1.
            if (resultado == 1)
            {
                rbCaravana.Checked = true;
                lciRP.Text = "Caravana";
            }
            else if (resultado == 2)
            {
                rbIdentificadorElectronico.Checked = true;
                lciRP.Text = "Id. Electrónico";
            }
            else if (resultado == 3)
            {
                rbTrazabilidad.Checked = true;
                lciRP.Text = "Trazabilidad";
            }
            else
            {
                rbCaravana.Checked = true;
                lciRP.Text = "Caravana";
            }

            // Responsable numbers that do not parse as int count as 0. For example, Numero values
            // "3", "12" and "A" give 12. The Count check avoids calling Max on an empty sequence,
            // which would throw.
            if (RepositorioParametros.Responsables.Count() > 0)
                ContResponsables = RepositorioParametros.Responsables.Select(e => int.TryParse(e.Numero, out int number) ? number : 0).Max();


            // Two handler instances are shared by all single controls and all bulk controls.
            // Single controls trigger sbAgregar, while bulk controls validate the selected event
            // and trigger sbSiguienteMasivo.
            EventHandler unManejadorDeEventos = new EventHandler(TuControlUsuario_TeclaMasPresionada);
            EventHandler unManejadorDeEventosM = new EventHandler(TuControlUsuarioMasivo_TeclaMasPresionada);

            ucCargaClinica.TeclaMasPresionada += unManejadorDeEventos;
            ucCargaClinicaMasivo.TeclaMasPresionada += unManejadorDeEventosM;
            ucCargaCastracion.TeclaMasPresionada += unManejadorDeEventos;
            ucCargaCastracionMasivo.TeclaMasPresionada += unManejadorDeEventosM;
            ucCargaPesada.TeclaMasPresionada += unManejadorDeEventos;
            ucCargaPesadaMasivo.TeclaMasPresionada += unManejadorDeEventosM;
            ucCargaDescarte.TeclaMasPresionada += unManejadorDeEventos;
            ucCargaDescarteMasivo.TeclaMasPresionada += unManejadorDeEventosM;
            ucCargaDestete.TeclaMasPresionada += unManejadorDeEventos;
            ucCargaDesteteMasivo.TeclaMasPresionada += unManejadorDeEventosM;

            InicializarEstadoDeColumnasAnimales();
            // Subscribes the static AnimalCache.HandleCacheUpdated to the CacheUpdated event each
            // time a form is built.
            AnimalCache.CacheUpdated += Negocio.Clases.AnimalCache.HandleCacheUpdated;
        }
        /// <summary>
        /// Turns the plus key on any single event control into a click on sbAgregar. The flag
        /// blocks a nested call if that click raises TeclaMasPresionada again before it returns.
        /// </summary>
        void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            if (!eventoManejado)
            {
                eventoManejado = true;
                sbAgregar.PerformClick();
                eventoManejado = false; // Restablece el indicador para eventos futuros
            }
        }

        /// <summary>
        /// Turns the plus key on a bulk control into a click on sbSiguienteMasivo, but only when
        /// the initial validation for the selected event passes. The event value comes from
        /// sleEvento, whose ValueMember is ValorReferencia.
        /// </summary>
        void TuControlUsuarioMasivo_TeclaMasPresionada(object sender, EventArgs e)
        {
            if (!eventoManejadoMasivo)
            {
                eventoManejadoMasivo = true;
                // 9 routes to the clínica validation, 8 to pesada, 14 to castración, 10 to
                // descarte and 17 to destete. Because the value is a single number, at most one
                // branch runs. Any other value, or no selection, does nothing.
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 9)
                {
                     if (ValidaInicial_Clinica())
                        sbSiguienteMasivo.PerformClick();
                }
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 8)
                {
                    if (ValidaInicial_Pesada())
                        sbSiguienteMasivo.PerformClick();
                }
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 14)
                {
                    if (ValidaInicial_Castracion())
                        sbSiguienteMasivo.PerformClick();
                }
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 10)
                {
                    if (ValidaInicial_Descarte())
                       sbSiguienteMasivo.PerformClick();
                }
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 17)
                {
                    if (ValidaInicial_Destete())
                        sbSiguienteMasivo.PerformClick();
                }
                // The flag is cleared after the branches so the next key press is handled.
                eventoManejadoMasivo = false; // Restablece el indicador para eventos futuros
            }
        }
        /// <summary>
        /// Replaces every working list with a new empty one and binds it to its grid or drop-down,
        /// so earlier data is dropped. Result grids use BindingList so adds and removes reach the
        /// grid. Partial grids use plain List, which does not notify, so later code rebinds them
        /// after changing them. listaEventos and listEntidadesH and listEntidadesM are only created
        /// here, not bound.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            listaAnimales = new BindingList<GestionAnimales.VM_Animal>();
            gridControl.DataSource = listaAnimales;

            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;

            listEntidadesH = new List<Animal>();

            listEntidadesM = new List<Animal>();

            //Todas estas listas (excepto las lista actuales), se construyen agregando o quitando animales a medida que el usuario interacciona con la página
            animalesSeleccionados = new List<int>();

            //Drop Down que contiene todos los eventos
            listaEventos = new List<TipoDeEntidadDeDatosEventoBovino>();

            //Configuración para eventos tipo clínica

            //limpiar columnas del grid vw principal
            gvResultadosDeBusqueda_Clinica.Columns.Clear();
            //Se usa un BindingList para poder interactuar con el usuario luego y guardar todos los datos en ella
            listaEntidades_Clinica = new BindingList<VM_CargasClinica>();
            //Se asigna a grid como entidad, la lista de enteidades en la ucCarga_Clinica
            gcResultadosDeBusqueda_Clinica.DataSource = listaEntidades_Clinica;

            //Lista para guardar en una lista interna los elementos seleccionados de la lista en clinica
            listaEntidadesParciales_Clinica = new List<VM_CargasClinica>();
            // Plain List for the partial grid. Changes made to it show up only after the
            // DataSource is reassigned.
            gridControlParcial_Clinica.DataSource = listaEntidadesParciales_Clinica;



            //Configuración para eventos tipo Castración

            //limpiar columnas del grid vw principal
            gvResultadosDeBusqueda_Castracion.Columns.Clear();
            //Se usa un BindingList para poder interactuar con el usuario luego y guardar todos los datos en ella
            listaEntidades_Castracion = new BindingList<VM_CargasCastracion>();
            //Se asigna a grid como entidad, la lista de enteidades en la ucCarga_Castracion
            gcResultadosDeBusqueda_Castracion.DataSource = listaEntidades_Castracion;

            //Lista para guardar en una lista interna los elementos seleccionados de la lista en Castracion
            listaEntidadesParciales_Castracion = new List<VM_CargasCastracion>();
            gridControlParcial_Castracion.DataSource = listaEntidadesParciales_Castracion;

            //Configuración para eventos tipo Pesada

            //limpiar columnas del grid vw principal
            gvResultadosDeBusqueda_Pesada.Columns.Clear();
            //Se usa un BindingList para poder interactuar con el usuario luego y guardar todos los datos en ella
            listaEntidades_Pesada = new BindingList<VM_CargasPesada>();
            //Se asigna a grid como entidad, la lista de enteidades en la ucCarga_Pesada
            gcResultadosDeBusqueda_Pesada.DataSource = listaEntidades_Pesada;

            //Lista para guardar en una lista interna los elementos seleccionados de la lista en Pesada
            listaEntidadesParciales_Pesada = new List<VM_CargasPesada>();
            gridControlParcial_Pesada.DataSource = listaEntidadesParciales_Pesada;

            //Configuración para eventos tipo Descarte

            //limpiar columnas del grid vw principal
            gvResultadosDeBusqueda_Descarte.Columns.Clear();
            //Se usa un BindingList para poder interactuar con el usuario luego y guardar todos los datos en ella
            listaEntidades_Descarte = new BindingList<VM_CargasDescarte>();
            //Se asigna a grid como entidad, la lista de enteidades en la ucCarga_Descarte
            gcResultadosDeBusqueda_Descarte.DataSource = listaEntidades_Descarte;

            //Lista para guardar en una lista interna los elementos seleccionados de la lista en Descarte
            listaEntidadesParciales_Descarte = new List<VM_CargasDescarte>();
            gridControlParcial_Descarte.DataSource = listaEntidadesParciales_Descarte;

            //Configuración para eventos tipo Destete

            //limpiar columnas del grid vw principal
            gvResultadosDeBusqueda_Destete.Columns.Clear();           
            //Se usa un BindingList para poder interactuar con el usuario luego y guardar todos los datos en ella
            listaEntidades_Destete = new BindingList<VM_CargasDestete>();
            //Se asigna a grid como entidad, la lista de enteidades en la ucCarga_Destete
            gcResultadosDeBusqueda_Destete.DataSource = listaEntidades_Destete;

            //Lista para guardar en una lista interna los elementos seleccionados de la lista en Destete
            listaEntidadesParciales_Destete = new List<VM_CargasDestete>();
            gridControlParcial_Destete.DataSource = listaEntidadesParciales_Destete;

            //Snapshot de las columnas que aparecen al cagar la grilla por defecto (columnas ocultas que aparecen en el Customization al cargar el form)
            InicializarEstadoDeColumnasAnimales();
        }
        /// <summary>
        /// Loads the responsable drop-down. It shows Numero and Nombre as columns, displays Nombre
        /// and stores ResponsableId as the edit value.
        /// </summary>
        private void BuscarResponsable()
        {
            // Empties the list that was bound before, then replaces it with a new list taken from
            // RepositorioParametros.Responsables.
            listaResponsables.Clear();
            sleResponsable.Properties.View.Columns.Clear();
            listaResponsables = RepositorioParametros.Responsables.ToList();

            // Binding goes through a BindingSource wrapping the new list rather than the list
            // itself.
            BindingSource bindingSource = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bindingSource;

            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";

            // Columns are cleared before they are added, so repeated calls do not duplicate Numero
            // and Nombre.
            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }
        /// <summary>
        /// Loads the event drop-down from the cached event types. It displays Descripción and uses
        /// ValorReferencia as the value that the bulk key handler compares with 9, 8, 14, 10 and
        /// 17.
        /// </summary>
        public void BuscarEventos()
        {
            listaEventos.Clear();
            sleEvento.Properties.View.Columns.Clear();
            // Tacto (11) is left out of the events this screen can record.
            listaEventos = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia != 11).ToList();

            BindingSource bindingSource = new BindingSource { DataSource = listaEventos };
            sleEvento.Properties.DataSource = bindingSource;

            sleEvento.Properties.DisplayMember = "Descripción";
            // ValorReferencia becomes sleEvento.EditValue, which other code reads with
            // int.Parse(EditValue.ToString()).
            sleEvento.Properties.ValueMember = "ValorReferencia";

            sleEvento.Properties.View.Columns.AddVisible("Descripción").Caption = "Evento";
        }
        /// <summary>
        /// Fills both drop-downs. It needs the lists created by InicializarListaDeEntidades,
        /// because both loaders call Clear on the current list first.
        /// </summary>
        private void CargarCombos()
        {
            BuscarResponsable();
            BuscarEventos();
        }
        /// <summary>
        /// Puts a row-count total, formatted as "Total: n", in the footer of the first visible
        /// clínica result column. It widens that column to 250 and left-aligns its footer cell.
        /// With no visible columns it does nothing.
        /// </summary>
        private void PonerTotales_Clinica()
        {
            if (gvResultadosDeBusqueda_Clinica.VisibleColumns.Count > 0)
            {

                // Obtener la primera columna visible usando GridColumn
                GridColumn firstColumn = gvResultadosDeBusqueda_Clinica.VisibleColumns[0];

                // Configurar el resumen para la primera columna
                GridColumnSummaryItem summaryItem = new GridColumnSummaryItem();
                // Existing summaries on that column are removed first, so a repeated call leaves
                // one count instead of two.
                gvResultadosDeBusqueda_Clinica.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                gvResultadosDeBusqueda_Clinica.Columns[firstColumn.AbsoluteIndex].Width = 250;
                summaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // DisplayFormat is a format string where {0} receives the count, for example 7
                // rows gives "Total: 7".
                summaryItem.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda_Clinica.Columns[firstColumn.AbsoluteIndex].Summary.Add(summaryItem);

                // Manejar el evento CustomDrawFooterCell para aplicar alineación
                gvResultadosDeBusqueda_Clinica.CustomDrawFooterCell += (sender, e) =>
                {
                    // The lambda captures firstColumn as it was when the totals were set, so it
                    // aligns that column's footer even if the visible column order changes later.
                    if (e.Column == gvResultadosDeBusqueda_Clinica.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                // Habilitar el pie de grilla
                gvResultadosDeBusqueda_Clinica.OptionsView.ShowFooter = true;
            }
        }
        /// <summary>
        /// Moves the bulk clínica selection to the detail page. It checks the load date, fills
        /// listaEntidades_Clinica from the selected animals, shows only the detail page, locks the
        /// row filters, clears the partial grid and recomputes the footer total.
        /// </summary>
        private void SiguienteMasivo_Clinica()
        {
            // Clears any earlier date error first, so an error only remains if this call sets it
            // again.
            dxErrorProvider.SetError(deFechaCarga, "");

            // With no date entered, the method returns without an error message and without
            // changing pages.
            if (deFechaCarga.EditValue != null && deFechaCarga.Text != "")
            {
                //Validación que la fecha de carga no sea superior a hoy
                if (!Validaciones.ValidarFecha(deFechaCarga.DateTime))
                {
                    dxErrorProvider.SetError(deFechaCarga, "La fecha de carga no puede ser superior a hoy.");
                }
                else
                {
                    // Unless agregaRango is set, the earlier result rows are cleared, so the
                    // detail shows only the current selection.
                    if (!agregaRango)
                        listaEntidades_Clinica.Clear();

                    // Adding the selected animals must come after the optional clear, or the new
                    // rows would be wiped.
                    IncluirAnimalesSeleccionados_Clinica();
                    // Only the detail page stays visible, so the user cannot go back to the single
                    // or bulk pages through the pane.
                    tnpDetalle.PageVisible = true;
                    tnpCargaIndividual.PageVisible = false;
                    tnpCargaMasiva.PageVisible = false;
                    tabPane1.SelectedPage = tnpDetalle;


                    rbTodos.Enabled = false;
                    rbConError.Enabled = false;
                    estaEditando = true;
                    agregaRango = false;

                    //limpio grid del panel de detalle
                    listaEntidadesParciales_Clinica.Clear();
                    // The DataSource is set to null and then reassigned, because the plain List
                    // does not tell the grid it was cleared. Without the reset the grid could keep
                    // showing old rows.
                    gridControlParcial_Clinica.DataSource = null;
                    gridControlParcial_Clinica.DataSource = listaEntidadesParciales_Clinica;


                    // The total is recomputed after the rows change, so it matches the new row
                    // count.
                    PonerTotales_Clinica();
                }
            }
        }
    }
}
