/*
 * A DevExpress ribbon form with editors for a male animal's record: birth and entry dates, sire
 * and dam lookups, three breed levels each with a proportion, external owner, origin, biological
 * origin, lot and animal type. The constructor creates one list per lookup and binds it as that
 * editor's data source, then configures the date editors. It then calls
 * BuscarEstablecimientoAnimal with the received number, followed by CargarLotes and CargarCombos.
 * BuscarPropietarios rebinds the owner lookup to a fresh BindingSource over the repository's
 * external owners.
 */
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DXApp.Forms;
using DXApp.Forms.UserControl;
using DXApp.ResxFiles;
using Negocio;
using Negocio.Clases;
using SpreadsheetLight;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using static CDatos.DataModel.EventoAnimal;
using Convert = System.Convert;

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmCRUDMacho : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private ComponentResourceManager resxOwn;
        private ComponentResourceManager resxOwnD;
        /// <summary>
        /// Nullable, so it can be empty; it is exposed read-only through IdEntidadPrincipal.
        /// </summary>
        private int? idEntidadPrincipal;
        private Animal entidadPrincipal;
        public int? IdEntidadPrincipal { get { return this.idEntidadPrincipal; } }
        Establecimiento establecimientoAnimal;
        string Caravana;
        DateTime fechaEntidad;
        /// <summary>
        /// Each of these lists is set as a lookup editor's DataSource in
        /// InicializarListaDeEntidades, so assigning a new list to the property does not change
        /// what the editor shows unless the editor is rebound.
        /// </summary>
        List<VMToro> listaPadres { get; set; }
        List<Animal> toros { get; set; }

        List<VMToro> listaMadres { get; set; }
        List<Animal> lista { get; set; }
        List<Raza> listaRazasN1 { get; set; }
        List<Raza> listaRazasN2 { get; set; }
        List<Raza> listaRazasN3 { get; set; }
        List<PropietarioExterno> listaPropietariosExternos { get; set; }

        List<Origen> listaOrigen { get; set; }
        List<Lote> listaLotes { get; set; }
        List<OrigenBiologico> listaOrigenBiologico { get; set; }
        List<TipoAnimal> listaTipoAnimal { get; set; }

        List<DXApp.Razas.VM_ProporciónDeRaza> proporcionesDeRazaN1 { get; set; }
        private object parametros;
        private Negocio.Clases.FocoControles f;
        /// <summary>
        /// Read-only view of verboActualDelFormulario; callers can inspect the form's current verb
        /// but not set it.
        /// </summary>
        public FrmCRUDMacho.Verbo VerboActualDelFormulario { get { return verboActualDelFormulario; } }
        private FrmCRUDMacho.Verbo verboActualDelFormulario;
        List<DXApp.Razas.VM_ProporciónDeRaza> proporcionesDeRazaN2 { get; set; }
        List<DXApp.Razas.VM_ProporciónDeRaza> proporcionesDeRazaN3 { get; set; }

        private bool puedeCerrarFormulario = true;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// est is only passed on to BuscarEstablecimientoAnimal.
        /// </summary>
        public FrmCRUDMacho(int est)
        {
            InitializeComponent();
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            resxOwn = new ComponentResourceManager(typeof(ResxFiles.FrmCRUDMachoResx));
            resxOwnD = new ComponentResourceManager(typeof(Dialogos));
            // Must run before the Clear calls below, because every list property is null until
            // this method assigns it.
            InicializarListaDeEntidades();

            listaMadres.Clear();
            listaPadres.Clear();
            listaRazasN1.Clear();
            proporcionesDeRazaN1.Clear();
            listaRazasN2.Clear();
            proporcionesDeRazaN2.Clear();
            listaRazasN3.Clear();
            proporcionesDeRazaN3.Clear();
            listaLotes.Clear();

            f = new Negocio.Clases.FocoControles();
            // Maximum is fixed at construction time, so dates after the form was opened are
            // rejected and the bound does not move while the form stays open.
            deNacimiento.Properties.MaxValue = DateTime.Now;
            deNacimiento.Properties.MinValue = DateTime.MinValue;
            deIngreso.Properties.MaxValue = DateTime.Now;
            deIngreso.Properties.MinValue = DateTime.MinValue;
            // Starting with null leaves both date editors blank instead of showing a default date.
            deNacimiento.EditValue = null;
            deIngreso.EditValue = null;
            // Day, month and four-digit year, so 05/03/2021 means 5 March 2021;
            // UseMaskAsDisplayFormat keeps that format when the editor is not focused.
            deNacimiento.Properties.Mask.EditMask = "dd/MM/yyyy";
            deNacimiento.Properties.Mask.UseMaskAsDisplayFormat = true;
            // The advancing-caret mask moves the caret to the next date part once the current part
            // is complete.
            deNacimiento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            deIngreso.Properties.Mask.EditMask = "dd/MM/yyyy";
            deIngreso.Properties.Mask.UseMaskAsDisplayFormat = true;
            deIngreso.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            BuscarEstablecimientoAnimal(est);
            CargarLotes(); 
            CargarCombos();
            // Both the event and the handler are static, so this subscription holds no reference
            // to the form.
            Negocio.Clases.AnimalCache.CacheUpdated += Negocio.Clases.AnimalCache.HandleCacheUpdated;
            // Runs last, after every editor has been bound and configured.
            Operatoria.AdjustFormSizeAndFont(this);
        }

        /// <summary>
        /// Pairs each list with its editor; the editors keep these exact instances, so later loads
        /// must fill them in place or rebind the editor.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            listaPadres = new List<VMToro>();
            slePadre.Properties.DataSource = listaPadres;
            toros = new List<Animal>();
            listaMadres = new List<VMToro>();
            sleMadre.Properties.DataSource = listaMadres;
            listaRazasN1 = new List<Raza>();
            swLUE_RazaN1.Properties.DataSource = listaRazasN1;
            listaRazasN2 = new List<Raza>();
            swLUE_RazaN2.Properties.DataSource = listaRazasN2;
            listaRazasN3 = new List<Raza>();
            swLUE_RazaN3.Properties.DataSource = listaRazasN3;
            proporcionesDeRazaN1 = new List<DXApp.Razas.VM_ProporciónDeRaza>();
            swLUE_ProporciónRaza1.Properties.DataSource = proporcionesDeRazaN1;
            proporcionesDeRazaN2 = new List<DXApp.Razas.VM_ProporciónDeRaza>();
            swLUE_ProporciónRaza2.Properties.DataSource = proporcionesDeRazaN2;
            proporcionesDeRazaN3 = new List<DXApp.Razas.VM_ProporciónDeRaza>();
            swLUE_ProporciónRaza3.Properties.DataSource = proporcionesDeRazaN3;
            listaPropietariosExternos = new List<PropietarioExterno>();
            sleCapitalizacion.Properties.DataSource = listaPropietariosExternos;
            listaOrigen = new List<Origen>();
            sleOrigen.Properties.DataSource = listaOrigen;
            listaOrigenBiologico = new List<OrigenBiologico>();
            sleOrigenBiologico.Properties.DataSource = listaOrigenBiologico;
            listaLotes = new List<Lote>();
            sleLotes.Properties.DataSource = listaLotes;
            listaTipoAnimal = new List<TipoAnimal>();
            sleTipoAnimal.Properties.DataSource = listaTipoAnimal;
        }

        /// <summary>
        /// Replaces the owner lookup's binding instead of filling the list created in
        /// InicializarListaDeEntidades.
        /// </summary>
        private void BuscarPropietarios()
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnView)sleCapitalizacion.Properties.View).Columns.Clear();
            // ToList creates a new list, so the field no longer refers to the list bound in
            // InicializarListaDeEntidades.
            listaPropietariosExternos = Negocio.Clases.RepositorioParametros.PropietariosExternos.ToList();
            BindingSource bs1 = new BindingSource() { DataSource = listaPropietariosExternos };
            sleCapitalizacion.Properties.DataSource = bs1;
            // Nombre is shown to the user, while EditValue holds the PropietarioExternoId of the
            // chosen row.
            sleCapitalizacion.Properties.DisplayMember = "Nombre";
            sleCapitalizacion.Properties.ValueMember = "PropietarioExternoId";

            // Nombre is the only visible column in the dropdown grid.
            sleCapitalizacion.Properties.View.Columns.AddVisible("Nombre").Caption = "Nombre";
        }

    }
}
