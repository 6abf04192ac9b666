/*
 * A ribbon form for an animal record. The constructor builds an empty list for each lookup editor
 * and binds it as that editor's data source. It then sets up the two date editors and loads data
 * for the establishment id it receives. Each editor keeps the list object bound in
 * InicializarListaDeEntidades, so loading code must fill that same instance or set a new
 * DataSource, as BuscarPropietarios does. IdEntidadPrincipal and VerboActualDelFormulario let
 * callers read the form's state but not change it.
 */
using CDatos.DataModel;
using DevExpress.XtraEditors.Mask;
using DXApp.Forms.UserControl;
using DXApp.Razas;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmCRUDHembra : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region "EVENTOS E INICIALIZACIONES"
        /// <summary>
        /// Resource managers for the form's own strings and for shared dialog strings. They are
        /// created in the constructor before any loading call that might use them.
        /// </summary>
        private ComponentResourceManager resxOwn;
        private ComponentResourceManager resxOwnD;
        private DXApp.Forms.UserControl.UCDescendencia ucDescendenciaReporte;
        /// <summary>
        /// Identifier of the record the form works on; it stays null until code in this class sets
        /// it, and IdEntidadPrincipal returns it.
        /// </summary>
        private int? idEntidadPrincipal;
        private Animal entidadPrincipal;
        Establecimiento establecimientoAnimal;
        private string Caravana;
        object parametros;
        FocoControles f;
        private DateTime fechaEntidad;
        private int idAni = 0;
        /// <summary>
        /// Inicializador del formulario de alta y modificación de hembras.
        /// </summary>
        ///<param name="est">Es el identificador del establecimiento activo.</param>
        public FrmCRUDHembra(int est)
        {
            InitializeComponent();

            // Double buffering draws the form off screen first, which cuts flicker when the many
            // editors repaint.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(ResxFiles.FrmCRUDHembraResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
            
            // This must run before the Clear calls below. It creates the lists, and calling Clear
            // on a list that is still null would throw NullReferenceException.
            InicializarListaDeEntidades();
            // The lists were just created empty, so these Clear calls leave the bound data sources
            // empty.
            listaMadres.Clear();
            listaPadres.Clear();
            listaRazasN1.Clear();
            proporcionesDeRazaN1.Clear();
            listaRazasN2.Clear();
            proporcionesDeRazaN2.Clear();
            listaRazasN3.Clear();
            proporcionesDeRazaN3.Clear();
            listaLotes.Clear();

            f = new FocoControles();

            //Parche para la fecha de nacimiento
            deNacimiento.Properties.MaxValue = DateTime.Now;
            // DateTime.MinValue sets no practical lower limit. The upper limit is the time the
            // form was built, so a date after that moment is rejected.
            deNacimiento.Properties.MinValue = DateTime.MinValue;
            deIngreso.Properties.MaxValue = DateTime.Now;
            deIngreso.Properties.MinValue = DateTime.MinValue;
            // A null EditValue makes both editors start blank instead of showing a default date.
            deNacimiento.EditValue = null;
            deIngreso.EditValue = null;

            // With this mask, typing 05032024 is shown as 05/03/2024. The caret jumps past each
            // separator, and the same format is used when the editor is not focused.
            deNacimiento.Properties.Mask.EditMask = "dd/MM/yyyy";
            deNacimiento.Properties.Mask.UseMaskAsDisplayFormat = true;
            deNacimiento.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;

            deIngreso.Properties.Mask.EditMask = "dd/MM/yyyy";
            deIngreso.Properties.Mask.UseMaskAsDisplayFormat = true;
            deIngreso.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
            //Parche para la fecha de nacimiento
            
            BuscarEstablecimientoAnimal(est);
            //CARGANDO DATOS
            CargarLotes();
            CargarCombos();
            // Subscribes the cache's update handler to its CacheUpdated event before the form is
            // resized.
            AnimalCache.CacheUpdated += AnimalCache.HandleCacheUpdated;
            // Runs last, after every editor is configured and loaded, so the size and font change
            // applies to the finished layout.
            Operatoria.AdjustFormSizeAndFont(this);
        }

        #endregion "EVENTOS E INICIALIZACIONES"

        #region "actualizar autoreportes con nueva descendencia"
        public int? IdEntidadPrincipal
        {
            get { return idEntidadPrincipal; }
        }

        /// <summary>
        /// Backing field for VerboActualDelFormulario; callers can only read it.
        /// </summary>
        Verbo verboActualDelFormulario;
        public Verbo VerboActualDelFormulario
        {
            get { return verboActualDelFormulario; }
        }
        #endregion

        List<VMToro> listaPadres
        {
            get;
            set;
        }

        List<Animal> toros
        {
            get;
            set;
        }

        List<VMToro> listaMadres
        {
            get;
            set;
        }
        List<CDatos.DataModel.Animal> lista
        {
            get;
            set;
        }
        List<Raza> listaRazasN1
        {
            get;
            set;
        }
        List<Raza> listaRazasN2
        {
            get;
            set;
        }
        List<Raza> listaRazasN3
        {
            get;
            set;
        }
        private List<PropietarioExterno> listaPropietariosExternos
        {
            get;
            set;
        }
        List<Origen> listaOrigen
        {
            get;
            set;
        }
        List<Lote> listaLotes
        {
            get;
            set;
        }
        private List<OrigenBiologico> listaOrigenBiologico
        {
            get;
            set;
        }
        List<TipoAnimal> listaTipoAnimal
        {
            get;
            set;
        }
        List<EstadoReproductivo> listaEstadoReproductivo
        {
            get;
            set;
        }
        List<VM_ProporciónDeRaza> proporcionesDeRazaN1
        {
            get;
            set;
        }
        List<VM_ProporciónDeRaza> proporcionesDeRazaN2
        {
            get;
            set;
        }
        List<VM_ProporciónDeRaza> proporcionesDeRazaN3
        {
            get;
            set;
        }

        /// <summary>
        /// Starts true, so closing is allowed unless code in the class sets it to false.
        /// </summary>
        bool puedeCerrarFormulario = true;
        private void InicializarListaDeEntidades()
        {
            // Unlike the lists below, this one is not bound to any editor.
            this.toros = new List<CDatos.DataModel.Animal>();

            listaPadres = new List<VMToro>();
            // The editor holds this exact instance. Giving listaPadres a new list later would not
            // change what slePadre shows unless DataSource is also set again.
            slePadre.Properties.DataSource = listaPadres;

            listaMadres = new List<VMToro>();
            sleMadre.Properties.DataSource = listaMadres;
            
            listaRazasN1 = new List<Raza>();
            swLUE_RazaN1.Properties.DataSource = listaRazasN1;

            listaRazasN2 = new List<Raza>();
            swLUE_RazaN2.Properties.DataSource = listaRazasN2;

            listaRazasN3 = new List<Raza>();
            swLUE_RazaN3.Properties.DataSource = listaRazasN3;

            this.proporcionesDeRazaN1 = new List<VM_ProporciónDeRaza>();
            swLUE_ProporciónRaza1.Properties.DataSource = proporcionesDeRazaN1;

            this.proporcionesDeRazaN2 = new List<VM_ProporciónDeRaza>();
            swLUE_ProporciónRaza2.Properties.DataSource = proporcionesDeRazaN2;

            this.proporcionesDeRazaN3 = new List<VM_ProporciónDeRaza>();
            swLUE_ProporciónRaza3.Properties.DataSource = proporcionesDeRazaN3;

            this.listaPropietariosExternos = new List<PropietarioExterno>();
            // BuscarPropietarios later swaps this binding for a BindingSource over a freshly
            // loaded list.
            sleCapitalizacion.Properties.DataSource = listaPropietariosExternos;

            this.listaOrigen = new List<Origen>();
            sleOrigen.Properties.DataSource = listaOrigen;

            this.listaOrigenBiologico = new List<OrigenBiologico>();
            sleOrigenBiologico.Properties.DataSource = listaOrigenBiologico;

            this.listaLotes = new List<Lote>();
            sleLotes.Properties.DataSource = listaLotes;

            this.listaTipoAnimal = new List<TipoAnimal>();
            sleTipoAnimal.Properties.DataSource = listaTipoAnimal;

            this.listaEstadoReproductivo = new List<EstadoReproductivo>();
            sleEstadoReproductivo.Properties.DataSource = listaEstadoReproductivo;
        }
        private void BuscarPropietarios()
        {
            // Clearing the columns first means a repeated call does not add a second "Nombre"
            // column.
            sleCapitalizacion.Properties.View.Columns.Clear();

            // Replaces the list reference, so the empty list bound in InicializarListaDeEntidades
            // is dropped. The editor now follows the new list through the BindingSource.
            listaPropietariosExternos = Negocio.Clases.RepositorioParametros.PropietariosExternos.ToList();

            // Crear un BindingSource y configurar sus propiedades
            BindingSource bindingSource = new BindingSource
            {
                DataSource = listaPropietariosExternos
            };


            sleCapitalizacion.Properties.DataSource = bindingSource;

            // The editor shows the owner's Nombre, while its EditValue holds the matching
            // PropietarioExternoId.
            sleCapitalizacion.Properties.DisplayMember = "Nombre";
            sleCapitalizacion.Properties.ValueMember = "PropietarioExternoId";

            var columnaCapitalizacion = sleCapitalizacion.Properties.View.Columns.AddVisible("Nombre");
            columnaCapitalizacion.Caption = "Nombre";

        }

        #region Controles

        /// <summary>
        /// Required designer variable.
        /// </summary>


        #endregion
    }
}
