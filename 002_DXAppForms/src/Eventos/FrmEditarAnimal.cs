/*
 * Edits an animal's data in a tabbed DevExpress form whose lookups are filled from
 * RepositorioParametros and the database. The constructor sets up the controls, applies
 * AdaptadorUI, binds empty lists to the search lookups and then replaces those sources with
 * repository data in CargarCombos. Setting EstablecimientoId reloads the lots through a
 * short-lived database context. Bovino, Identificacion and the static VM and Respuesta properties
 * carry data in and out; because the static ones live on the type, every instance of the form
 * reads and writes the same values. The two date editors reformat short typed text into fuller
 * dates as their values change.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DXApp.Forms;
using DXApp.Forms.GestionAnimales;
using DXApp.Razas;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos
{
    public partial class FrmEditarAnimal : DevExpress.XtraBars.TabForm
    { 
        #region CONTROLES

        /// <summary>
        /// Created in the constructor before InitializeComponent, from the resources of the
        /// FrmCRUDHembraResx type rather than from this form's own resources.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraDataLayout.DataLayoutControl lcUnico;
        private DevExpress.XtraEditors.CheckEdit cheMacho;
        private DevExpress.XtraEditors.CheckEdit cheHembra;
        private DevExpress.XtraEditors.DateEdit deNacimiento;
        /// <summary>
        /// The three breed lookups show Descripcion and return RazaId as their EditValue once
        /// CargarCombos has bound them; each pairs with the proportion lookup of the same number.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit swLUE_RazaN1;
        private DevExpress.XtraEditors.DateEdit deIngreso;
        private DevExpress.XtraEditors.CheckEdit cheIngreso;
        private DevExpress.XtraEditors.LookUpEdit swLUE_RazaN2;
        private DevExpress.XtraEditors.LookUpEdit swLUE_RazaN3;
        /// <summary>
        /// The proportion lookups return an Id from 1 to 16 as their EditValue, matching the
        /// numerator shown in the item's description over 16.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit swLUE_ProporciónRaza1;
        private DevExpress.XtraEditors.LookUpEdit swLUE_ProporciónRaza2;
        private DevExpress.XtraEditors.LookUpEdit swLUE_ProporciónRaza3;
        private DevExpress.XtraEditors.SpinEdit sePeso;
        private DevExpress.XtraEditors.TextEdit teRP;
        private DevExpress.XtraEditors.TextEdit teIdentificadorElectronico;
        private DevExpress.XtraEditors.TextEdit teTrazabilidad;
        private DevExpress.XtraEditors.SpinEdit sePartos;
        /// <summary>
        /// Bound in CargarLotes; its EditValue is a LoteId of an active lot.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit sleLotes;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.SearchLookUpEdit sleCapitalizacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lciNacimiento;
        private DevExpress.XtraLayout.LayoutControlItem lciIngreso;
        private DevExpress.XtraLayout.LayoutControlItem lciOrigenBiologico;
        private DevExpress.XtraLayout.LayoutControlItem lciRP;
        private DevExpress.XtraLayout.LayoutControlGroup lcgRazas;
        private DevExpress.XtraLayout.LayoutControlItem lciProporciónRaza1;
        private DevExpress.XtraLayout.LayoutControlItem lciProporciónRaza2;
        private DevExpress.XtraLayout.LayoutControlItem lciProporciónRaza3;
        private DevExpress.XtraLayout.LayoutControlItem lciRazaN1;
        private DevExpress.XtraLayout.LayoutControlItem lciRazaN2;
        private DevExpress.XtraLayout.LayoutControlItem lciRazaN3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem lciTrazabilidad;
        private DevExpress.XtraLayout.LayoutControlItem lciIdentificadorElectronico;
        private DevExpress.XtraLayout.LayoutControlItem lciPeso;
        private DevExpress.XtraLayout.LayoutControlItem lciPartosHistoricos;
        private DevExpress.XtraLayout.LayoutControlItem lciOrigen;
        private DevExpress.XtraLayout.LayoutControlItem lciCapitalizacion;
        private DevExpress.XtraLayout.LayoutControlItem lciLote;
        private DevExpress.XtraLayout.LayoutControlItem lciCheckIngreso;
        /// <summary>
        /// Holds the per-editor error marks; each date handler resets the mark of its own editor on
        /// every value change.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.TextEdit teMadre;
        private DevExpress.XtraEditors.TextEdit tePadre;
        private DevExpress.XtraLayout.LayoutControlItem lciRP2;
        private DevExpress.XtraLayout.LayoutControlItem lciRP1;
        private DevExpress.XtraEditors.SearchLookUpEdit sleOrigenBiologico;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SearchLookUpEdit sleOrigen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.MemoEdit meNotas;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        public DevExpress.XtraEditors.LabelControl lcTitulo;
        private System.Windows.Forms.StatusStrip statusStrip1;
        public DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton sbAbrirModificar;
        private DevExpress.XtraBars.Navigation.NavButton sbNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;

        #endregion

        #region PROPIEDADES

        private string identificacion { get; set; }
        /// <summary>
        /// Static, so an establishment id set on one instance is seen by every FrmEditarAnimal,
        /// including ones opened later.
        /// </summary>
        private static int establecimientoID { get; set; }
        /// <summary>
        /// Static like respuesta, so VM holds one shared VM_AltaMasiva for all instances of the
        /// form.
        /// </summary>
        private static VM_AltaMasiva vmOriginal { get; set; }
        private Animal bovino { get; set; }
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

        private static VM_AltaMasiva respuesta { get; set; }
        public static VM_AltaMasiva Respuesta
        {
            get { return respuesta; }
            set { respuesta = value; }
        }
        public Animal Bovino
        {
            get { return bovino; }
            set { bovino = value; }
        }
        /// <summary>
        /// Each assignment stores the id and then re-runs the lot query against the database, even
        /// when the same value is set again.
        /// </summary>
        public int EstablecimientoId
        {
            get
            {
                return establecimientoID;
            }
            set
            {
                establecimientoID = value;

                // CargarLotes takes its establishment from
                // RepositorioParametros.EstablecimientoActual, so the lots shown follow that
                // value; this call triggers the reload.
                CargarLotes();
            }
        }
        /// <summary>
        /// Gives every list an empty instance, so none is null, and binds the four search lookups
        /// to empty lists so they have a data source before CargarCombos and CargarLotes replace
        /// it. The breed and proportion lookups are not bound here.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            listaRazasN1 = new List<Raza>();
            listaRazasN2 = new List<Raza>();
            listaRazasN3 = new List<Raza>();
            proporcionesDeRazaN1 = new List<VM_ProporciónDeRaza>();
            proporcionesDeRazaN2 = new List<VM_ProporciónDeRaza>();
            proporcionesDeRazaN3 = new List<VM_ProporciónDeRaza>();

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
        /// Rebuilds the owner lookup. Its EditValue is a PropietarioExternoId, and its grid shows
        /// one Nombre column.
        /// </summary>
        private void BuscarPropietarios()
        {
            // Clearing first keeps a repeat call from adding a second Nombre column to the grid
            // view.
            sleCapitalizacion.Properties.View.Columns.Clear();
            listaPropietariosExternos = RepositorioParametros.PropietariosExternos.ToList();
            BindingSource source = new BindingSource { DataSource = listaPropietariosExternos };

            sleCapitalizacion.Properties.DataSource = source;
            sleCapitalizacion.Properties.DisplayMember = "Nombre";
            sleCapitalizacion.Properties.ValueMember = "PropietarioExternoId";

            sleCapitalizacion.Properties.View.Columns.AddVisible("Nombre").Caption = "Nombre";
        }
        /// <summary>
        /// Builds a new list on each call, so the three proportion lookups never share item
        /// objects. For i = 4 the loop yields Id 4 with description "es-AR:4/16"; the last item is
        /// Id 16.
        /// </summary>
        private List<VM_ProporciónDeRaza> InicializarProporcionesDeRaza()
        {
            List<VM_ProporciónDeRaza> lista = new List<VM_ProporciónDeRaza>();
            for (int i = 1; i <= 16; i++)
            {
                VM_ProporciónDeRaza objeto = new VM_ProporciónDeRaza();
                objeto.Id = i;
                objeto.Descripción = $"es-AR:{i}/16";
                lista.Add(objeto);
            }
            return lista;
        }
        /// <summary>
        /// Runs once from the constructor, after InicializarListaDeEntidades. It binds the owners,
        /// three breed lookups, three proportion lookups, origin and biological origin. The lots
        /// are not bound here; they load when EstablecimientoId is set.
        /// </summary>
        private void CargarCombos()
        {
            BuscarPropietarios();

            #region SwL_Raza
            swLUE_RazaN1.Properties.Columns.Clear();
            // ToList copies the repository breeds into a separate list for each level, so the
            // three breed editors never share one list or one BindingSource.
            listaRazasN1 = RepositorioParametros.Razas.ToList();
            BindingSource sourceRazaN1 = new BindingSource { DataSource = listaRazasN1 };

            swLUE_RazaN1.Properties.DataSource = sourceRazaN1;
            swLUE_RazaN1.Properties.DisplayMember = "Descripcion";
            swLUE_RazaN1.Properties.ValueMember = "RazaId";
            // Plain LookUpEdit columns are LookUpColumnInfo entries with a width of 80 and a
            // caption. The SearchLookUpEdit controls further down add columns to their grid View
            // instead.
            swLUE_RazaN1.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80, "Raza"));

            swLUE_RazaN2.Properties.Columns.Clear();
            listaRazasN2 = RepositorioParametros.Razas.ToList();
            BindingSource sourceRazaN2 = new BindingSource { DataSource = listaRazasN2 };

            swLUE_RazaN2.Properties.DataSource = sourceRazaN2;
            swLUE_RazaN2.Properties.DisplayMember = "Descripcion";
            swLUE_RazaN2.Properties.ValueMember = "RazaId";
            swLUE_RazaN2.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80, "Raza"));

            swLUE_RazaN3.Properties.Columns.Clear();
            listaRazasN3 = RepositorioParametros.Razas.ToList();
            BindingSource sourceRazaN3 = new BindingSource { DataSource = listaRazasN3 };

            swLUE_RazaN3.Properties.DataSource = sourceRazaN3;
            swLUE_RazaN3.Properties.DisplayMember = "Descripcion";
            swLUE_RazaN3.Properties.ValueMember = "RazaId";
            swLUE_RazaN3.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80, "Raza"));
            #endregion

            #region swL_Proporción de Raza
            swLUE_ProporciónRaza1.Properties.Columns.Clear();
            // Each proportion editor gets its own fresh 16-item list from
            // InicializarProporcionesDeRaza.
            proporcionesDeRazaN1 = InicializarProporcionesDeRaza();
            BindingSource sourcePoR1 = new BindingSource { DataSource = proporcionesDeRazaN1 };

            swLUE_ProporciónRaza1.Properties.DataSource = sourcePoR1;
            swLUE_ProporciónRaza1.Properties.DisplayMember = "Descripción";
            swLUE_ProporciónRaza1.Properties.ValueMember = "Id";
            swLUE_ProporciónRaza1.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripción", 80, "Proporción Raza"));

            swLUE_ProporciónRaza2.Properties.Columns.Clear();
            proporcionesDeRazaN2 = InicializarProporcionesDeRaza();
            BindingSource sourcePoR2 = new BindingSource { DataSource = proporcionesDeRazaN2 };

            swLUE_ProporciónRaza2.Properties.DataSource = sourcePoR2;
            swLUE_ProporciónRaza2.Properties.DisplayMember = "Descripción";
            swLUE_ProporciónRaza2.Properties.ValueMember = "Id";
            swLUE_ProporciónRaza2.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripción", 80, "Proporción Raza"));

            swLUE_ProporciónRaza3.Properties.Columns.Clear();
            proporcionesDeRazaN3 = InicializarProporcionesDeRaza();
            BindingSource sourcePoR3 = new BindingSource { DataSource = proporcionesDeRazaN3 };

            swLUE_ProporciónRaza3.Properties.DataSource = sourcePoR3;
            swLUE_ProporciónRaza3.Properties.DisplayMember = "Descripción";
            swLUE_ProporciónRaza3.Properties.ValueMember = "Id";
            swLUE_ProporciónRaza3.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripción", 80, "Proporción Raza"));
            #endregion

            #region SwL_Origen
            sleOrigen.Properties.View.Columns.Clear();
            // The origin lookup returns an OrigenId and shows Descripcion under the caption
            // Origen.
            listaOrigen = RepositorioParametros.Origenes.ToList();
            BindingSource sourceOrigen = new BindingSource { DataSource = listaOrigen };
            sleOrigen.Properties.DataSource = sourceOrigen;
            sleOrigen.Properties.DisplayMember = "Descripcion";
            sleOrigen.Properties.ValueMember = "OrigenId";
            sleOrigen.Properties.View.Columns.AddVisible("Descripcion").Caption = "Origen";
            #endregion

            #region SwL_Origen_Biologico
            sleOrigenBiologico.Properties.View.Columns.Clear();
            // The biological origin lookup returns an OrigenBiologicoId, following the same
            // pattern as the origin lookup.
            listaOrigenBiologico = RepositorioParametros.OrigenesBiologicos.ToList();
            BindingSource sourceOrigenB = new BindingSource { DataSource = listaOrigenBiologico };
            sleOrigenBiologico.Properties.DataSource = sourceOrigenB;
            sleOrigenBiologico.Properties.DisplayMember = "Descripcion";
            sleOrigenBiologico.Properties.ValueMember = "OrigenBiologicoId";
            sleOrigenBiologico.Properties.View.Columns.AddVisible("Descripcion").Caption = "Origen Biológico";
            #endregion
        }
        /// <summary>
        /// Queries the active lots of the current establishment and rebinds sleLotes. It can run
        /// many times, because each EstablecimientoId assignment calls it.
        /// </summary>
        private void CargarLotes()
        {
            // Clearing first keeps each reload from appending a second set of the three lot
            // columns.
            sleLotes.Properties.View.Columns.Clear();

            // The context lives only for this query and is disposed at the end of the using block,
            // so the bound lots must not need it afterwards.
            using (Model ctx = ConexionActual.CrearDbContext())
            {
                        // ToList runs the query before the context is disposed. Include loads
                        // TipoLote in the same query, so the Tipo column can read it later. Only
                        // lots whose Activo is true and whose EstablecimientoId matches the
                        // current establishment are kept.
                        listaLotes = ctx.Lotes.Include(t=>t.TipoLote).Where(e => e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true).ToList();

                        BindingSource source = new BindingSource { DataSource = listaLotes };

                        sleLotes.Properties.DataSource = source;
                        sleLotes.Properties.DisplayMember = "Descripcion";
                        sleLotes.Properties.ValueMember = "LoteId";

                        sleLotes.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
                        sleLotes.Properties.View.Columns.AddVisible("Descripcion").Caption = "Lote";
                        // The dotted path reads the Descripcion of each lot's TipoLote, which was
                        // loaded by the Include above.
                        sleLotes.Properties.View.Columns.AddVisible("TipoLote.Descripcion").Caption = "Tipo";
            }

        }
        
        #endregion

        #region APIS

        private System.ComponentModel.IContainer components = null;
        public string Identificacion
        {
            get { return identificacion; }
            set
            {
                identificacion = value;
            }
        }

        /// <summary>
        /// Static accessor for vmOriginal. A value set through any instance, or through the type,
        /// is the one every form sees.
        /// </summary>
        public static VM_AltaMasiva VM
        {
            get { return vmOriginal; }
            set { vmOriginal = value; }
        }
        /// <summary>
        /// The order matters: the controls must exist before the lists are bound, and
        /// InicializarListaDeEntidades must run before CargarCombos, which overwrites the empty
        /// sources with loaded data.
        /// </summary>
        public FrmEditarAnimal()
        {
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(GestionAnimales.ResxFiles.FrmCRUDHembraResx));
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);
            InicializarListaDeEntidades();
            CargarCombos();
        }

        #endregion

        #region EVENTOS Y MÉTODOS

        /// <summary>
        /// On every change of the birth date, clears any error mark on deNacimiento and then may
        /// rewrite the editor's text to expand a short entry.
        /// </summary>
        private void deNacimiento_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(this.deNacimiento, "");
            // Verifica si el remitente es un DateEdit
            if (sender is DateEdit dateFechaNacimiento)
            {
                // Verifica si el valor del editor es de tipo DateTime
                if (dateFechaNacimiento.EditValue is DateTime fecha)
                {
                    // Ajusta el texto según la longitud del texto ingresado
                    if (dateFechaNacimiento.Text.Length == 2)
                    {
                        // Si el texto tiene dos caracteres, actualiza con solo día y mes
                        dateFechaNacimiento.Text = fecha.ToString("dd/MM");
                    }
                    else if (dateFechaNacimiento.Text.Length == 5)
                    {
                        // Si el texto tiene cinco caracteres, actualiza con día, mes y año
                        dateFechaNacimiento.Text = fecha.ToString("dd/MM/yyyy");
                    }
                }
            }
        }
        /// <summary>
        /// Same reformatting as the birth-date handler, applied to the entry date. It clears the
        /// error mark on deIngreso, and its pattern variable keeps the name dateFechaNacimiento.
        /// </summary>
        private void deIngreso_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(this.deIngreso, "");
            // Verifica si el remitente es un DateEdit
            if (sender is DateEdit dateFechaNacimiento)
            {
                // Verifica si el valor del editor es de tipo DateTime
                if (dateFechaNacimiento.EditValue is DateTime fecha)
                {
                    // Ajusta el texto según la longitud del texto ingresado
                    if (dateFechaNacimiento.Text.Length == 2)
                    {
                        // Si el texto tiene dos caracteres, actualiza con solo día y mes
                        dateFechaNacimiento.Text = fecha.ToString("dd/MM");
                    }
                    else if (dateFechaNacimiento.Text.Length == 5)
                    {
                        // Si el texto tiene cinco caracteres, actualiza con día, mes y año
                        dateFechaNacimiento.Text = fecha.ToString("dd/MM/yyyy");
                    }
                }
            }
        }
        #endregion
    }
}
