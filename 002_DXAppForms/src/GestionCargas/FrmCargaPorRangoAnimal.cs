/*
 * Collects the shared values for a batch of animal entries through date, breed, breed-share,
 * origin, lot, weight, calving and notes editors, and keeps the BindingList<VM_AltaMasiva> that
 * the caller passes in. The constructor runs in a fixed order: designer setup creates the editors,
 * empty lists are bound, CargarCombos reloads every lookup from RepositorioParametros and the
 * database, date masks and limits are set, and a KeyDown handler is attached to every nested
 * control. Pressing the Multiply key in any of those controls raises TeclaMasPresionada, and the
 * form's own handler calls Agregar behind a reentrancy flag. Delete-key handlers clear lookup
 * selections, and the date handlers clear validation errors and reformat partially typed text.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DXApp.Forms.Eventos.RexsFiles;
using DXApp.Razas;
using DXApp.Forms.GestionAnimales;
using DXApp.Properties;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Negocio;
using static System.Collections.Specialized.BitVector32;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaPorRangoAnimal : TabForm
    {
        private ComponentResourceManager resxOwn = new ComponentResourceManager(typeof(FrmCRUDAbortoResx));

        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraDataLayout.DataLayoutControl lcUnico;
        private DevExpress.XtraEditors.DateEdit deNacimiento;
        private DevExpress.XtraEditors.LookUpEdit swLUE_RazaN1;
        private DevExpress.XtraEditors.DateEdit deIngreso;
        private DevExpress.XtraEditors.CheckEdit cheIngreso;
        private DevExpress.XtraEditors.LookUpEdit swLUE_RazaN2;
        private DevExpress.XtraEditors.LookUpEdit swLUE_RazaN3;
        private DevExpress.XtraEditors.LookUpEdit swLUE_ProporciónRaza1;
        private DevExpress.XtraEditors.LookUpEdit swLUE_ProporciónRaza2;
        private DevExpress.XtraEditors.LookUpEdit swLUE_ProporciónRaza3;
        private DevExpress.XtraEditors.SpinEdit sePeso;
        private DevExpress.XtraEditors.SpinEdit sePartos;
        private DevExpress.XtraEditors.SearchLookUpEdit sleLotes;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.SearchLookUpEdit sleCapitalizacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SearchLookUpEdit sleOrigenBiologico;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SearchLookUpEdit sleOrigen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.MemoEdit meNotas;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lciNacimiento;
        private DevExpress.XtraLayout.LayoutControlItem lciOrigenBiologico;
        private DevExpress.XtraLayout.LayoutControlGroup lcgRazas;
        private DevExpress.XtraLayout.LayoutControlItem lciProporciónRaza2;
        private DevExpress.XtraLayout.LayoutControlItem lciProporciónRaza3;
        private DevExpress.XtraLayout.LayoutControlItem lciRazaN1;
        private DevExpress.XtraLayout.LayoutControlItem lciRazaN2;
        private DevExpress.XtraLayout.LayoutControlItem lciRazaN3;
        private DevExpress.XtraLayout.LayoutControlItem lciProporciónRaza1;
        private DevExpress.XtraLayout.LayoutControlItem lciOrigen;
        private DevExpress.XtraLayout.LayoutControlItem lciIngreso;
        private DevExpress.XtraLayout.LayoutControlItem lciCapitalizacion;
        private DevExpress.XtraLayout.LayoutControlItem lciLote;
        private DevExpress.XtraLayout.LayoutControlItem lciPeso;
        private DevExpress.XtraLayout.LayoutControlItem lciCheckIngreso;
        private DevExpress.XtraLayout.LayoutControlItem lciPartosHistoricos;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraEditors.TextEdit teLetra;
        private DevExpress.XtraLayout.LayoutControlItem lciLetra;
        private DevExpress.XtraEditors.TextEdit teRPInicial;
        private DevExpress.XtraEditors.SpinEdit seCantidad;
        private DevExpress.XtraEditors.SpinEdit seIncremento;
        private DevExpress.XtraLayout.LayoutControlItem lciRPInicial;
        private DevExpress.XtraLayout.LayoutControlItem lciCantidad;
        private DevExpress.XtraLayout.LayoutControlItem lciIncremento;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.CheckEdit cheHembra;
        private DevExpress.XtraEditors.CheckEdit cheMacho;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton navButton1;
        private DevExpress.XtraBars.Navigation.NavButton bbiNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private DevExpress.XtraEditors.SimpleButton sbAgregar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Raised by Control_KeyDown when the Multiply key is pressed, with the form as sender. The
        /// constructor subscribes the form's own handler, and any outside subscriber receives the
        /// same notification.
        /// </summary>
        public event EventHandler TeclaMasPresionada;

        /// <summary>
        /// Reentrancy guard for TuControlUsuario_TeclaMasPresionada. It is true only while Agregar
        /// is running.
        /// </summary>
        private bool eventoManejado = false;
        private int sec = 0;

        private CDatos.DataModel.Animal bovino { get; set; }
        private List<Lote> listaLotes { get; set; }
        private List<Raza> listaRazasN1 { get; set; }
        private List<Raza> listaRazasN2 { get; set; }
        private List<Raza> listaRazasN3 { get; set; }
        private List<PropietarioExterno> listaPropietariosExternos { get; set; }
        private List<Origen> listaOrigen { get; set; }
        private List<OrigenBiologico> listaOrigenBiologico { get; set; }
        private List<VM_ProporciónDeRaza> proporcionesDeRazaN1 { get; set; }
        private List<VM_ProporciónDeRaza> proporcionesDeRazaN2 { get; set; }
        private List<VM_ProporciónDeRaza> proporcionesDeRazaN3 { get; set; }
        private BindingList<VM_AltaMasiva> _listalistaEntidades { get; set; }

        public FrmCargaPorRangoAnimal(BindingList<VM_AltaMasiva> listalistaEntidades)
        {
            // This must run first, because every following call reads or configures the editors
            // and layout items that designer setup creates.
            InitializeComponent();
            // Gives the search lookups a data source before CargarCombos replaces it with loaded
            // data.
            InicializarListaDeEntidades();
            CargarCombos();
            deNacimiento.DateTime = DateTime.Now;
            // The limit is the moment of construction, and the default value equals it. Any date
            // after the form opened is outside the allowed range.
            deNacimiento.Properties.MaxValue = DateTime.Now;
            deNacimiento.Properties.Mask.EditMask = "dd/MM/yyyy";
            deNacimiento.Properties.Mask.UseMaskAsDisplayFormat = true;
            // With the dd/MM/yyyy mask and DateTimeAdvancingCaret, the caret moves to the next
            // part once a day or month is complete.
            deNacimiento.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;

            // The entry date gets the same upper limit and mask, but no default value, so it
            // starts empty.
            deIngreso.Properties.MaxValue = DateTime.Now;
            deIngreso.Properties.Mask.EditMask = "dd/MM/yyyy";
            deIngreso.Properties.Mask.UseMaskAsDisplayFormat = true;
            deIngreso.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;

            // Has to follow InitializeComponent so the child controls already exist. Only controls
            // present now get the handler, and the form itself is not included, because the walk
            // covers child collections only.
            AsignarEventoKeyDown(this);           

            // The list is kept per instance, so each open form adds rows to the list it was
            // given.
            _listalistaEntidades = listalistaEntidades;

            // sec starts at the number of rows already in the list. For example, with 5
            // rows already loaded, counting continues from 5 rather than restarting at 0.
            sec = _listalistaEntidades.Count();

            // This is subscribed last, so Agregar cannot be triggered from the keyboard before the
            // lookups, the list and sec are set up.
            this.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
        }

        /// <summary>
        /// Asigna el manejador de teclas a todos los controles y sus hijos
        /// </summary>
        private void AsignarEventoKeyDown(Control control)
        {
            // Depth-first walk: each direct child gets the handler, then its own children are
            // visited.
            foreach (Control hijo in control.Controls)
            {
                hijo.KeyDown += Control_KeyDown;
                // Editors are nested inside layout and tab containers, so without this recursion
                // they would never receive the handler.
                if (hijo.HasChildren)
                {
                    AsignarEventoKeyDown(hijo);
                }
            }
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a key press that earlier handlers have not already marked as handled triggers
            // the event.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                // Suppressing the KeyPress stops the '*' character from being typed into the
                // focused editor.
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            // If TeclaMasPresionada is raised again while Agregar is still running, the nested
            // call is ignored instead of running Agregar twice at once.
            if (!eventoManejado)
            {
                eventoManejado = true;  // Marca como manejado

                Agregar();
                
                // Resetting the flag allows the next key press to call Agregar again.
                eventoManejado = false; // Restablece el estado
            }
        }

        /// <summary>
        /// Inicializa las listas VM
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            listaRazasN1 = new List<Raza>();
            listaRazasN2 = new List<Raza>();
            listaRazasN3 = new List<Raza>();
            proporcionesDeRazaN1 = new List<VM_ProporciónDeRaza>();
            proporcionesDeRazaN2 = new List<VM_ProporciónDeRaza>();
            proporcionesDeRazaN3 = new List<VM_ProporciónDeRaza>();

            // Each search lookup is bound to an empty list here. BuscarPropietarios, CargarCombos
            // and CargarLotes later assign new lists wrapped in BindingSources, so these instances
            // are not the ones finally shown.
            listaPropietariosExternos = new List<PropietarioExterno>();
            sleCapitalizacion.Properties.DataSource = listaPropietariosExternos;

            listaOrigen = new List<Origen>();
            sleOrigen.Properties.DataSource = listaOrigen;

            listaOrigenBiologico = new List<OrigenBiologico>();
            sleOrigenBiologico.Properties.DataSource = listaOrigenBiologico;

            listaLotes = new List<Lote>();
            sleLotes.Properties.DataSource = listaLotes;
        }

        /// <summary>
        /// Asignar una BindingSource cargada con los responsables
        /// </summary>
        private void BuscarPropietarios()
        {
            // Columns are cleared before being added, so calling this again does not duplicate the
            // Número and Nombre columns.
            sleCapitalizacion.Properties.View.Columns.Clear();
            // Owners are sorted by Nombre. The new list replaces the empty one bound at
            // construction.
            listaPropietariosExternos = Negocio.Clases.RepositorioParametros.PropietariosExternos.OrderBy(x => x.Nombre).ToList();
            var bs = new BindingSource { DataSource = listaPropietariosExternos };
            sleCapitalizacion.Properties.DataSource = bs;
            sleCapitalizacion.Properties.DisplayMember = "Nombre";
            // The editor's EditValue holds the PropietarioExternoId of the chosen row, not the
            // object, and is null when nothing is selected.
            sleCapitalizacion.Properties.ValueMember = "PropietarioExternoId";
            sleCapitalizacion.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleCapitalizacion.Properties.View.Columns.AddVisible("Nombre").Caption = "Nombre";
        }

        /// <summary>
        /// Inicializar proporcion de raza
        /// </summary>
        private List<VM_ProporciónDeRaza> InicializarProporcionesDeRaza()
        {
            var lista = new List<VM_ProporciónDeRaza>();
            // Builds 16 entries whose Id is the numerator over 16, so Id runs from 1 to 16.
            for (int i = 1; i <= 16; i++)
            {
                var item = new VM_ProporciónDeRaza();
                item.Id = i;
                // For example, i = 3 produces Id 3 with the description "es-AR:3/16". Selecting
                // that row sets the lookup's EditValue to 3.
                item.Descripción = string.Format("es-AR:{0}/16", i);
                lista.Add(item);
            }
            return lista;
        }

        /// <summary>
        /// Carga de combos
        /// </summary>
        private void CargarCombos()
        {
            #region PropietarioExterno - comboBox sleCapitalizacion
            this.BuscarPropietarios();
            #endregion

            #region Razas
            #region Nivel1
            // Clearing first leaves exactly two visible columns, Codigo and Descripcion.
            swLUE_RazaN1.Properties.Columns.Clear();
            // Each level reads RepositorioParametros.Razas separately and gets its own list and
            // BindingSource, so the three breed lookups are bound independently. EditValue is the
            // RazaId.
            this.listaRazasN1 = RepositorioParametros.Razas.OrderBy(x => x.Descripcion).ToList(); //Obtener todos los Raza de la base de datos y asignar el origen de datos para que la LookUpEdit
            BindingSource bsr1 = new BindingSource { DataSource = listaRazasN1 };
            swLUE_RazaN1.Properties.DataSource = bsr1;
            swLUE_RazaN1.Properties.DisplayMember = "Descripcion";
            swLUE_RazaN1.Properties.ValueMember = "RazaId";
            // Configurar las columnas visibles en la LookUpEdit
            swLUE_RazaN1.Properties.Columns.Add(new LookUpColumnInfo("Codigo", 30, "Código"));
            swLUE_RazaN1.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Raza"));
            #endregion
            #region Nivel2
            // Same setup as level 1, for the second breed lookup.
            swLUE_RazaN2.Properties.Columns.Clear();
            this.listaRazasN2 = RepositorioParametros.Razas.OrderBy(x => x.Descripcion).ToList(); //Obtener todos los Raza de la base de datos y asignar el origen de datos para que la LookUpEdit
            BindingSource bsr2 = new BindingSource { DataSource = listaRazasN2 };
            swLUE_RazaN2.Properties.DataSource = bsr2;
            swLUE_RazaN2.Properties.DisplayMember = "Descripcion";
            swLUE_RazaN2.Properties.ValueMember = "RazaId";
            // Configurar las columnas visibles en la LookUpEdit
            swLUE_RazaN2.Properties.Columns.Add(new LookUpColumnInfo("Codigo", 30, "Código"));
            swLUE_RazaN2.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Raza"));
            #endregion
            #region Nivel3
            // Same setup as level 1, for the third breed lookup.
            swLUE_RazaN3.Properties.Columns.Clear();
            this.listaRazasN3 = RepositorioParametros.Razas.OrderBy(x => x.Descripcion).ToList(); //Obtener todos los Raza de la base de datos y asignar el origen de datos para que la LookUpEdit
            BindingSource bsr3 = new BindingSource { DataSource = listaRazasN3 };
            swLUE_RazaN3.Properties.DataSource = bsr3;
            swLUE_RazaN3.Properties.DisplayMember = "Descripcion";
            swLUE_RazaN3.Properties.ValueMember = "RazaId";
            // Configurar las columnas visibles en la LookUpEdit
            swLUE_RazaN3.Properties.Columns.Add(new LookUpColumnInfo("Codigo", 30, "Código"));
            swLUE_RazaN3.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Raza"));
            #endregion
            #region Nivel1
            swLUE_ProporciónRaza1.Properties.Columns.Clear();
            // Each proportion lookup gets its own freshly built 16-item list, displayed by
            // Descripción, with the numerator Id as its value.
            proporcionesDeRazaN1 = InicializarProporcionesDeRaza();
            BindingSource bspdr1 = new BindingSource { DataSource = proporcionesDeRazaN1 };
            swLUE_ProporciónRaza1.Properties.DataSource = bspdr1;
            swLUE_ProporciónRaza1.Properties.DisplayMember = "Descripción";
            swLUE_ProporciónRaza1.Properties.ValueMember = "Id";
            swLUE_ProporciónRaza1.Properties.Columns.Add(new LookUpColumnInfo("Descripción", 80, "Proporción Raza"));
            #endregion
            #region Nivel2
            swLUE_ProporciónRaza2.Properties.Columns.Clear();
            proporcionesDeRazaN2 = InicializarProporcionesDeRaza();
            BindingSource bspdr2 = new BindingSource { DataSource = proporcionesDeRazaN2 };
            swLUE_ProporciónRaza2.Properties.DataSource = bspdr2;
            swLUE_ProporciónRaza2.Properties.DisplayMember = "Descripción";
            swLUE_ProporciónRaza2.Properties.ValueMember = "Id";
            swLUE_ProporciónRaza2.Properties.Columns.Add(new LookUpColumnInfo("Descripción", 80, "Proporción Raza"));
            #endregion
            #region Nivel3
            swLUE_ProporciónRaza3.Properties.Columns.Clear();
            proporcionesDeRazaN3 = InicializarProporcionesDeRaza();
            BindingSource bspdr3 = new BindingSource { DataSource = proporcionesDeRazaN3 };
            swLUE_ProporciónRaza3.Properties.DataSource = bspdr3;
            swLUE_ProporciónRaza3.Properties.DisplayMember = "Descripción";
            swLUE_ProporciónRaza3.Properties.ValueMember = "Id";
            swLUE_ProporciónRaza3.Properties.Columns.Add(new LookUpColumnInfo("Descripción", 80, "Proporción Raza"));
            #endregion
            #endregion

            #region Origen - comboBox sleOrigen
            sleOrigen.Properties.View.Columns.Clear();
            // Origins are sorted by Descripcion. The lookup's value is OrigenId.
            this.listaOrigen = RepositorioParametros.Origenes.OrderBy(x => x.Descripcion).ToList(); //Obtener todos los Origen de la base de datos y asignar el origen de datos para que la LookUpEdit
            // Despite its name, bsSleCapitalizacion wraps listaOrigen and is bound to sleOrigen.
            BindingSource bsSleCapitalizacion = new BindingSource { DataSource = listaOrigen };
            sleOrigen.Properties.DataSource = bsSleCapitalizacion;
            sleOrigen.Properties.DisplayMember = "Descripcion";
            sleOrigen.Properties.ValueMember = "OrigenId";
            sleOrigen.Properties.View.Columns.AddVisible("Descripcion").Caption = "Origen";
            #endregion           
            #region OrigenBiologico - comboBox sleOrigenBiologico
            sleOrigenBiologico.Properties.View.Columns.Clear();
            // Biological origins are sorted by Descripcion. The lookup's value is
            // OrigenBiologicoId, and only the Descripcion column is shown.
            this.listaOrigenBiologico = RepositorioParametros.OrigenesBiologicos.OrderBy(x => x.Descripcion).ToList(); //Obtener todos los OrigenBiologico de la base de datos y asignar el origen de datos para que la LookUpEdit
            BindingSource bsSleOrigenBiologico = new BindingSource { DataSource = listaOrigenBiologico };
            sleOrigenBiologico.Properties.DataSource = bsSleOrigenBiologico;
            sleOrigenBiologico.Properties.DisplayMember = "Descripcion";
            sleOrigenBiologico.Properties.ValueMember = "OrigenBiologicoId";
            sleOrigenBiologico.Properties.View.Columns.AddVisible("Descripcion").Caption = "Origen Biológico";
            #endregion
            #region Lotes - comboBox sleLotes
            // Lots come from the database context rather than from RepositorioParametros, so they
            // are loaded in a separate method.
            this.CargarLotes();
            #endregion
        }

        /// <summary>
        /// Cargar lotes
        /// </summary>
        private void CargarLotes()
        {
            // Limpiar columnas
            sleLotes.Properties.View.Columns.Clear();

            // Consulta optimizada con EF
            using (var context = ConexionActual.CrearDbContext())
            {
                // Only active lots of the current establishment are kept. Include loads TipoLote
                // in the same query, so the Tipo column can still read it after the context is
                // disposed at the end of the using block.
                this.listaLotes = context.Lotes
                    .Include(t => t.TipoLote)
                    .Where(e => e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true)
                    .ToList();

                // Asignación de DataSource
                BindingSource bsSleLotes = new BindingSource { DataSource = listaLotes };
                // The BindingSource wraps the materialized list, so the lookup does not depend on
                // the context once it is disposed.
                sleLotes.Properties.DataSource = bsSleLotes;
                sleLotes.Properties.DisplayMember = "Descripcion";
                sleLotes.Properties.ValueMember = "LoteId";
                sleLotes.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
                sleLotes.Properties.View.Columns.AddVisible("Descripcion").Caption = "Lote";
                // The field name is a navigation path, and it is filled by the Include above.
                sleLotes.Properties.View.Columns.AddVisible("TipoLote.Descripcion").Caption = "Tipo";
            }


        }

        #region Evento select en responsable
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            // This local shadows the field of the same name, so the handler acts on whichever
            // SearchLookUpEdit raised the event, not on the breed lookup.
            SearchLookUpEdit swLUE_RazaN1 = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                // The popup is closed before clearing, so the open list does not stay on screen
                // with a selection that was just removed.
                swLUE_RazaN1.ClosePopup();
                swLUE_RazaN1.EditValue = null;  // Borra solo si está permitido
            }
        }
        #endregion

        #region Eventos Fechas
        //Fecha Nacimiento
        private void deNacimiento_EditValueChanged(object sender, EventArgs e)
        {
            // Eliminar error antes de validar
            dxErrorProvider.SetError(deNacimiento, "");

            // Any old error is removed first, so a new value starts without an error icon.
            var dateEdit = sender as DateEdit;
            // The code inside runs only when EditValue is a DateTime, so a cleared (null) value is
            // skipped.
            if (dateEdit != null && dateEdit.EditValue is DateTime selectedDate)
            {
                // Verificar si el usuario sigue escribiendo y ajustar la necesidad de la máscara
                if (dateEdit.Text.Length == 2)
                {
                    // For example, once only a two-character day has been typed, the text is
                    // rewritten as the day and month taken from the current DateTime value.
                    dateEdit.Text = selectedDate.ToString("dd/MM");  // Forzar mostrar solo día y mes si están incompletos
                }
                else if (dateEdit.Text.Length == 5)
                {
                    // When the text reaches five characters (day/month), it is rewritten in full,
                    // with the year taken from the current value.
                    dateEdit.Text = selectedDate.ToString("dd/MM/yyyy"); // Mostrar completo si año ya ingresado
                }
            }
        }
        //Fecha insgreso
        private void deIngreso_EditValueChanged(object sender, EventArgs e)
        {
            // Same behaviour as deNacimiento_EditValueChanged, applied to the entry date.
            dxErrorProvider.SetError(deIngreso, "");

            var dateEdit = sender as DateEdit;

            if (dateEdit != null && dateEdit.EditValue is DateTime selectedDate)
            {
                // Verificar si el usuario sigue escribiendo y ajustar la necesidad de la máscara
                if (dateEdit.Text.Length == 2)
                {
                    dateEdit.Text = selectedDate.ToString("dd/MM");  // Forzar mostrar solo día y mes si están incompletos
                }
                else if (dateEdit.Text.Length == 5)
                {
                    dateEdit.Text = selectedDate.ToString("dd/MM/yyyy"); // Mostrar completo si año ya ingresado
                }
            }
        }
        #endregion

        #region Evento eliminar
        /// <summary>
        /// Each Delete-key handler here closes the sender's popup and sets its EditValue to null,
        /// clearing the selection. The other keys are left to the editor.
        /// </summary>
        private void sleEstadoReproductivo_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit searchLookUpEdit = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                searchLookUpEdit.ClosePopup();
                searchLookUpEdit.EditValue = null;  // Borra solo si está permitido
            }
        }
        /// <summary>
        /// For the biological origin lookup, clearing sets the value back to null, not to any
        /// OrigenBiologicoId.
        /// </summary>
        private void sleOrigenBiologico_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit searchLookUpEdit = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                searchLookUpEdit.ClosePopup();
                searchLookUpEdit.EditValue = null;  // Borra solo si está permitido
            }
        }
        /// <summary>
        /// Clearing the owner lookup leaves its EditValue null instead of a PropietarioExternoId.
        /// </summary>
        private void sleCapitalizacion_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit searchLookUpEdit = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                searchLookUpEdit.ClosePopup();
                searchLookUpEdit.EditValue = null;  // Borra solo si está permitido
            }
        }        
        #endregion
    }
}
