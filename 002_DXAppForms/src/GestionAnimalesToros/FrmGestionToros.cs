/*
 * Reads bull animals from a short-lived database context, maps each to a VM_Toros row that keeps
 * its source entity, and binds the rows to the grid. The constructor only binds an empty list, so
 * PrepararFormulario must be called to set the title and load data. Nuevo, Modificar and Consultar
 * open the bull card as a modal dialog on the focused row's entity, or on none for Nuevo. When the
 * card closes, the list is reloaded from the database.
 */
using CDatos;
using CDatos.DataModel;
using DXApp.Forms.GestionToros;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace DXApp.Forms.GestionAnimalesToros
{
    /// <summary>
    /// Lista de toros reproductores (TipoAnimalId 10, Sexo 1) de todos los establecimientos. Nuevo,
    /// Modificar, Consultar y el doble clic abren la ficha del toro.
    /// </summary>
    public partial class FrmGestionToros : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Set only by PrepararFormulario; within this class it only chooses the title.
        /// </summary>
        private TipoDeBusqueda tipoDeBusquedaActual;
        public TipoDeBusqueda TipoDeBusquedaActual { get { return tipoDeBusquedaActual; } }

        public FrmGestionToros()
        {
            InitializeComponent();
            // Keeps the grid bound to an empty list until PrepararFormulario loads the real rows.
            gcResultadosDeBusqueda.DataSource = new List<VM_Toros>();
        }

        public void PrepararFormulario(TipoDeBusqueda tipoDeBusqueda)
        {
            tipoDeBusquedaActual = tipoDeBusqueda;
            // Any value other than ParaABMC, including ParaSeleccion, gets the selection title.
            lcTitulo.Text = tipoDeBusqueda == TipoDeBusqueda.ParaABMC
                ? ResxFiles.FrmGTorosResx.TituloEnABMC
                : ResxFiles.FrmGTorosResx.TituloEnSeleccion;
            CargarListaToros();
        }

        private void CargarListaToros()
        {
            var lista = new List<VM_Toros>();
            // The context lives only for the query and the mapping loop, so MadreX and PadreX are
            // read while it is open; EntidadOrigen carries the detached entity past its disposal.
            using (Model context = ConexionActual.CrearDbContext())
            {
                // ToList runs the query once and materializes every bull before mapping begins.
                var toros = ConsultaToros(context.Animales).ToList();
                foreach (var toro in toros)
                {
                    lista.Add(new VM_Toros
                    {
                        AnimalId = toro.AnimalId,
                        Nombre = toro.Nombre,
                        RP = toro.RP,
                        HBA = toro.HBA,
                        Apodo = toro.Apodo,
                        NumeroHerdBook = toro.NumeroHerdBook,
                        Raza1 = toro.Raza1?.Descripcion,
                        Madre = toro.MadreX,
                        Padre = toro.PadreX,
                        IdentificadorElectronico = toro.IdentificadorElectronico,
                        Trazabilidad = toro.Trazabilidad,
                        EntidadOrigen = toro
                    });
                }
            }
            // Rebinding a new list replaces every row; an empty result shows an empty grid.
            gcResultadosDeBusqueda.DataSource = lista;
        }

        /// <summary>
        /// The bulls with what the card reads (breed, discards, lot and photo), detached like the
        /// animal card's entity: the card is opened after the context is disposed, so nothing may
        /// load lazily.
        /// </summary>
        private static IQueryable<Animal> ConsultaToros(IQueryable<Animal> animales)
        {
            return animales.Include(t => t.Raza1).Include(t => t.Descartes).Include(t => t.LoteActual).Include(t => t.Imagen).AsNoTracking()
                .Where(t => t.TipoAnimalId == 10 && t.Sexo == 1)
                .OrderBy(t => t.Apodo).ThenBy(t => t.Nombre);
        }

        /// <summary>
        /// ShowDialog blocks until the card closes, and only then does the list reload, even if
        /// nothing was saved. The ref argument is a local copy, so anything the card assigns to it
        /// is dropped.
        /// </summary>
        private void AbrirFicha(FrmFichaToroNEW.Verbo verbo, Animal toro)
        {
            FrmFichaToroNEW frm = new FrmFichaToroNEW();
            frm.PrepararFormulario(verbo, ref toro);
            frm.ShowDialog();
            CargarListaToros();
        }

        private Animal ToroSeleccionado()
        {
            // Yields null when no row is focused, or when the row or its EntidadOrigen has another
            // type; the Modificar and Consultar handlers then do nothing.
            return (gvResultadosDeBusqueda.GetFocusedRow() as VM_Toros)?.EntidadOrigen as Animal;
        }

        private void bbiNuevo_Click(object sender, EventArgs e)
        {
            AbrirFicha(FrmFichaToroNEW.Verbo.Crear, null);
        }

        private void bbiModificar_Click(object sender, EventArgs e)
        {
            var toro = ToroSeleccionado();
            if (toro != null) AbrirFicha(FrmFichaToroNEW.Verbo.Modificar, toro);
        }

        /// <summary>
        /// The grid's DoubleClick is wired to this handler as well, so a double click opens the
        /// focused bull for viewing.
        /// </summary>
        private void bbiConsultar_Click(object sender, EventArgs e)
        {
            var toro = ToroSeleccionado();
            if (toro != null) AbrirFicha(FrmFichaToroNEW.Verbo.Consultar, toro);
        }

        private void bbiActualizar_Click(object sender, EventArgs e)
        {
            // Rereads the bulls from the database and discards the current rows.
            CargarListaToros();
        }

        public enum TipoDeBusqueda
        {
            ParaABMC = 0,
            ParaSeleccion = 1,
        }
    }
}
