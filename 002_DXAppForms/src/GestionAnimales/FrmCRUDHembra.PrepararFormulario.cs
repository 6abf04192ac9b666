/*
 * Prepares the female-animal form by filling its lookup editors, loading the animal to show and
 * setting the window title for the requested mode. PrepararFormulario is the entry point.
 * Depending on the verb, it loads the animal into the shared fields idEntidadPrincipal and
 * entidadPrincipal and into the controls, then sets the title, registers entities in use and sets
 * focus. CargarCombos builds the sire and dam display lists from the database and binds the other
 * editors to parameter lists. CargarMadres and CargarLotes each rebuild a single list. Each
 * database read opens its own short-lived Model context, and the Crear title depends on
 * establecimientoAnimal, which BuscarEstablecimientoAnimal fills.
 */
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CDatos.DataModel;
using CDatos;
using Negocio.Clases;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraBars.Ribbon;
using DXApp.Razas;
using DevExpress.XtraReports.UI;

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmCRUDHembra : RibbonForm
    {
        
        #region Métodos privados

        /// <summary>
        /// Fills every lookup editor, starting with BuscarPropietarios. Sires are animals with
        /// TipoAnimalId 10 and Sexo 1, sorted by Apodo. Dams use the same query and rules as
        /// CargarMadres. Both lists are projected into VMToro items whose ToroId is the AnimalId
        /// and whose Descripcion joins the identifiers that are present. The remaining editors bind
        /// to RepositorioParametros lists or to InicializarProporcionesDeRaza.
        /// </summary>
        private void CargarCombos()
        {         
            //Padre
            BuscarPropietarios();
            using (Model db = new Model())
            {
                // toros is kept in a field, and AsNoTracking leaves the sire entities detached
                // once this context is disposed.
                toros = db.Animales
                 .Include(x => x.TipoAnimal)
                 .Where(x => x.TipoAnimalId == 10 && x.Sexo == 1)
                 .AsNoTracking()
                 .OrderBy(x => x.Apodo)
                 .ToList();

                // listaPadres and listaMadres are rebuilt on each call.
                listaPadres.Clear();
                listaMadres.Clear();

                foreach (Animal animal in toros)
                {
                    // Each present identifier is appended with a "/ " separator, and appending to
                    // a null Descripcion yields only the appended text. A sire with no Apodo but
                    // HBA "123" and RP "7" gets "/ HBA: 123/ RP: 7". A sire with every field null
                    // keeps a null Descripcion but is still added.
                    var padres = new VMToro();
                    padres.ToroId = animal.AnimalId;
                    if (animal.Apodo != null)
                        padres.Descripcion = "Apodo: " + animal.Apodo;

                    if (animal.NumeroHerdBook != null)
                        padres.Descripcion = padres.Descripcion + "/ NAAB: " + animal.NumeroHerdBook;

                    if (animal.HBA != null)
                        padres.Descripcion = padres.Descripcion + "/ HBA: " + animal.HBA;

                    if (animal.RP != null)
                        padres.Descripcion = padres.Descripcion + "/ RP: " + animal.RP;

                    if (animal.Nombre != null)
                        padres.Descripcion = padres.Descripcion + "/ Nombre: " + animal.Nombre;

                    if (animal.Trazabilidad != null)
                        padres.Descripcion = padres.Descripcion + "/ Trazab.: " + animal.Trazabilidad;

                    if (animal.IdentificadorElectronico != null)
                        padres.Descripcion = padres.Descripcion + "/ ID Elec.: " + animal.IdentificadorElectronico;
                    listaPadres.Add(padres);
                }

                //Madre
                var hembras = db.Animales
                   .Include(e => e.EstadoAnimal)
                   .Include(e => e.Establecimiento)
                   .Where(m => m.TipoAnimalId != 4 && m.Sexo == 2)
                   .AsNoTracking()
                   .OrderBy(x => x.RP)
                   .ToList();

                // Dams are females (Sexo 2) of any type except 4, ordered by RP, the same filter
                // CargarMadres uses.
                foreach (var hembra in hembras)
                {
                    // The entry test compares only with "", so a null field passes it. A dam with
                    // a null RP is listed even if Trazabilidad and IdentificadorElectronico are
                    // both "". Only a dam with all three fields exactly "" is skipped.
                    if (hembra.RP != "" || hembra.Trazabilidad != "" || hembra.IdentificadorElectronico != "")
                    {
                        var madres = new VMToro();
                        madres.ToroId = hembra.AnimalId;
                        // The text tests exclude null and "", and an RP of "0" gets no "RP:" part.
                        // RP "0" with Trazabilidad "AB1" gives "/ Trazab.: AB1". A dam with RP "0"
                        // and the other two fields empty is listed with a null Descripcion.
                        if (hembra.RP != null && hembra.RP != "0" && hembra.RP != "")
                            madres.Descripcion = "RP: " + hembra.RP;

                        if (hembra.Trazabilidad != null &&  hembra.Trazabilidad != "")
                            madres.Descripcion = madres.Descripcion + "/ Trazab.: " + hembra.Trazabilidad;

                        if (hembra.IdentificadorElectronico != null && hembra.IdentificadorElectronico != "")
                            madres.Descripcion = madres.Descripcion + "/ ID Elec.: " + hembra.IdentificadorElectronico;
                        listaMadres.Add(madres);
                    }
                }
            }
            //madres
            var bsLUE_Animales = new BindingSource
            {
                DataSource = listaMadres
            };
            // The popup shows Descripcion, while the selected value is the dam's AnimalId through
            // ValueMember ToroId. The sire editor below works the same way.
            sleMadre.Properties.DataSource = bsLUE_Animales;
            sleMadre.Properties.DisplayMember = "Descripcion";
            sleMadre.Properties.ValueMember = "ToroId";
            sleMadre.Properties.View.Columns.AddVisible("Descripcion").Caption = "Madre";

            //padres
            var bsSLUE_Animales = new BindingSource
            {
                DataSource = listaPadres
            };
            slePadre.Properties.DataSource = bsSLUE_Animales;
            slePadre.Properties.DisplayMember = "Descripcion";
            slePadre.Properties.ValueMember = "ToroId";
            slePadre.Properties.View.Columns.AddVisible("Descripcion").Caption = "Padre";

            // RazaN1
            swLUE_RazaN1.Properties.Columns.Clear();
            // Each race level gets its own ToList copy and BindingSource, so the three editors do
            // not share a current position even though their items come from the same
            // RepositorioParametros.Razas. Clearing the columns first keeps a single "Raza" column
            // if this runs again.
            listaRazasN1 = RepositorioParametros.Razas.ToList();
            var bsLUE_RazaN1 = new BindingSource
            {
                DataSource = listaRazasN1
            };
            swLUE_RazaN1.Properties.DataSource = bsLUE_RazaN1;
            swLUE_RazaN1.Properties.DisplayMember = "Descripcion";
            swLUE_RazaN1.Properties.ValueMember = "RazaId";
            swLUE_RazaN1.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Raza"));

            // RazaN2
            swLUE_RazaN2.Properties.Columns.Clear();
            listaRazasN2 = RepositorioParametros.Razas.ToList();
            var bsLUE_RazaN2 = new BindingSource
            {
                DataSource = listaRazasN2
            };
            swLUE_RazaN2.Properties.DataSource = bsLUE_RazaN2;
            swLUE_RazaN2.Properties.DisplayMember = "Descripcion";
            swLUE_RazaN2.Properties.ValueMember = "RazaId";
            swLUE_RazaN2.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Raza"));

            // RazaN3
            swLUE_RazaN3.Properties.Columns.Clear();
            listaRazasN3 = RepositorioParametros.Razas.ToList();
            var bsLUE_RazaN3 = new BindingSource
            {
                DataSource = listaRazasN3
            };
            swLUE_RazaN3.Properties.DataSource = bsLUE_RazaN3;
            swLUE_RazaN3.Properties.DisplayMember = "Descripcion";
            swLUE_RazaN3.Properties.ValueMember = "RazaId";
            swLUE_RazaN3.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Raza"));

            // ProporciónRazaN1
            swLUE_ProporciónRaza1.Properties.Columns.Clear();
            // InicializarProporcionesDeRaza is called once per level, so each proportion editor
            // has its own list. These editors bind on Id and display "Descripción" with the
            // accent, unlike the other editors' "Descripcion".
            proporcionesDeRazaN1 = InicializarProporcionesDeRaza();
            var bsLUE_ProporciónRazaN1 = new BindingSource
            {
                DataSource = proporcionesDeRazaN1
            };
            swLUE_ProporciónRaza1.Properties.DataSource = bsLUE_ProporciónRazaN1;
            swLUE_ProporciónRaza1.Properties.DisplayMember = "Descripción";
            swLUE_ProporciónRaza1.Properties.ValueMember = "Id";
            swLUE_ProporciónRaza1.Properties.Columns.Add(new LookUpColumnInfo("Descripción", 80, "Proporción Raza"));

            // ProporciónRazaN2
            swLUE_ProporciónRaza2.Properties.Columns.Clear();
            proporcionesDeRazaN2 = InicializarProporcionesDeRaza();
            var bsLUE_ProporciónRazaN2 = new BindingSource
            {
                DataSource = proporcionesDeRazaN2
            };
            swLUE_ProporciónRaza2.Properties.DataSource = bsLUE_ProporciónRazaN2;
            swLUE_ProporciónRaza2.Properties.DisplayMember = "Descripción";
            swLUE_ProporciónRaza2.Properties.ValueMember = "Id";
            swLUE_ProporciónRaza2.Properties.Columns.Add(new LookUpColumnInfo("Descripción", 80, "Proporción Raza"));

            // ProporciónRazaN3
            swLUE_ProporciónRaza3.Properties.Columns.Clear();
            proporcionesDeRazaN3 = InicializarProporcionesDeRaza();
            var bsLUE_ProporciónRazaN3 = new BindingSource
            {
                DataSource = proporcionesDeRazaN3
            };
            swLUE_ProporciónRaza3.Properties.DataSource = bsLUE_ProporciónRazaN3;
            swLUE_ProporciónRaza3.Properties.DisplayMember = "Descripción";
            swLUE_ProporciónRaza3.Properties.ValueMember = "Id";
            swLUE_ProporciónRaza3.Properties.Columns.Add(new LookUpColumnInfo("Descripción", 80, "Proporción Raza"));

            // Origen
            sleOrigen.Properties.Columns.Clear();
            listaOrigen = RepositorioParametros.Origenes.ToList();
            var bsLUE_Origen = new BindingSource
            {
                DataSource = listaOrigen
            };
            sleOrigen.Properties.DataSource = bsLUE_Origen;
            sleOrigen.Properties.DisplayMember = "Descripcion";
            sleOrigen.Properties.ValueMember = "OrigenId";
            sleOrigen.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Origen"));

            // Origen Biologico
            sleOrigenBiologico.Properties.Columns.Clear();
            listaOrigenBiologico = RepositorioParametros.OrigenesBiologicos.ToList();
            var bsLUE_OrigenBiologico = new BindingSource
            {
                DataSource = listaOrigenBiologico
            };
            sleOrigenBiologico.Properties.DataSource = bsLUE_OrigenBiologico;
            sleOrigenBiologico.Properties.DisplayMember = "Descripcion";
            sleOrigenBiologico.Properties.ValueMember = "OrigenBiologicoId";
            sleOrigenBiologico.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Origen Biológico"));

            // Tipo
            sleTipoAnimal.Properties.Columns.Clear();
            // Only animal types with an id below 6 are offered. A stored TipoAnimalId of 6 or
            // more, such as the sires' type 10, has no row in this editor.
            listaTipoAnimal = RepositorioParametros.TiposAnimal.Where(x => x.TipoAnimalId < 6).ToList();
            var bsLUE_TipoAnimal = new BindingSource
            {
                DataSource = listaTipoAnimal
            };
            sleTipoAnimal.Properties.DataSource = bsLUE_TipoAnimal;
            sleTipoAnimal.Properties.DisplayMember = "Descripcion";
            sleTipoAnimal.Properties.ValueMember = "TipoAnimalId";
            sleTipoAnimal.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Tipo Animal"));

            // Estado reproductivo
            sleEstadoReproductivo.Properties.Columns.Clear();
            listaEstadoReproductivo = RepositorioParametros.EstadosReproductivos.ToList();
            var bsLUE_EstadoReproductivo = new BindingSource
            {
                DataSource = listaEstadoReproductivo
            };
            sleEstadoReproductivo.Properties.DataSource = bsLUE_EstadoReproductivo;
            sleEstadoReproductivo.Properties.DisplayMember = "Descripcion";
            sleEstadoReproductivo.Properties.ValueMember = "EstadoReproductivoId";
            sleEstadoReproductivo.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Estado Reproductivo"));
        }

        /// <summary>
        /// Binds sleLotes to the active lots of RepositorioParametros.EstablecimientoActual.
        /// Clearing the view's columns first lets this run again without duplicating the Número,
        /// Lote and Tipo columns.
        /// </summary>
        private void CargarLotes()
        {
            sleLotes.Properties.View.Columns.Clear();
            using (Model db = new Model())
            {
                // Include loads TipoLote while the context is open, because the
                // "TipoLote.Descripcion" column reads it after the using block has ended.
                listaLotes = db.Lotes
                    .Include(t => t.TipoLote)
                    .Where(e => e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true)
                    .ToList();
                var bsLUE_Lotes = new BindingSource
                {
                    DataSource = listaLotes
                };
                sleLotes.Properties.DataSource = bsLUE_Lotes;
                sleLotes.Properties.DisplayMember = "Descripcion";
                sleLotes.Properties.ValueMember = "LoteId";
                sleLotes.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
                sleLotes.Properties.View.Columns.AddVisible("Descripcion").Caption = "Lote";
                sleLotes.Properties.View.Columns.AddVisible("TipoLote.Descripcion").Caption = "Tipo";
            }
        }

        /// <summary>
        /// Rebuilds only listaMadres, with the same query and rules as the dam part of
        /// CargarCombos, and rebinds sleMadre to a new BindingSource. It leaves DisplayMember,
        /// ValueMember and the popup column untouched, so it relies on CargarCombos having set
        /// them.
        /// </summary>
        private void CargarMadres()
        {
            using (Model db = new Model())
            {
                // Madres
                listaMadres.Clear();
                var hembras = db.Animales
                    .Include(e => e.EstadoAnimal)
                    .Include(e => e.Establecimiento)
                    .Where(m => m.TipoAnimalId != 4 && m.Sexo == 2)
                    .AsNoTracking()
                    .OrderBy(x => x.RP)
                    .ToList();

                foreach (var hembra in hembras)
                {
                    if (hembra.RP != "" || hembra.Trazabilidad != "" || hembra.IdentificadorElectronico != "")
                    {
                        var madres = new VMToro();
                        madres.ToroId = hembra.AnimalId;
                        if (hembra.RP != null && hembra.RP != "0" && hembra.RP != "")
                            madres.Descripcion = "RP: " + hembra.RP;

                        if (hembra.Trazabilidad != null && hembra.Trazabilidad != "")
                            madres.Descripcion = madres.Descripcion + "/ Trazab.: " + hembra.Trazabilidad;

                        if (hembra.IdentificadorElectronico != null && hembra.IdentificadorElectronico != "")
                            madres.Descripcion = madres.Descripcion + "/ ID Elec.: " + hembra.IdentificadorElectronico;
                        listaMadres.Add(madres);
                    }
                }
            }
            var bsLUE_Animales = new BindingSource
            {
                DataSource = listaMadres
            };
            sleMadre.Properties.DataSource = bsLUE_Animales;
        }

        /// <summary>
        /// Stores the establishment whose EstablecimientoId equals id in establecimientoAnimal, or
        /// null when none matches. In Crear mode ConfigurarTituloDeFormulario reads its Nombre, so
        /// this must run before PrepararFormulario is called with Verbo.Crear.
        /// </summary>
        private void BuscarEstablecimientoAnimal(int id)
        {
            using (Model db = new Model())
            {
                establecimientoAnimal = db.Establecimientos.Where(e => e.EstablecimientoId == id).FirstOrDefault();
            }
        }
         

        /// <summary>
        /// Opens the form in the given mode. Consultar and ConsultarGenealogia load the animal and
        /// make the controls read-only, and ConsultarGenealogia also calls HabilitarBotones(false).
        /// Modificar loads the animal and leaves the controls editable. Crear builds a new entity
        /// and loads nothing into the controls. Any other verb skips the switch but still runs the
        /// three calls at the end. entidad is passed by ref but not reassigned here.
        /// </summary>
        public void PrepararFormulario(Verbo estadoABMC, ref Animal entidad, object parametros = null)
        {
            // parametros is stored before the switch, so it is already set when the mode-specific
            // methods run.
            this.parametros = parametros;
            // ↓↓ Preparar formulario en base al estado ABMC recibido
            switch (estadoABMC)
            {
                case Verbo.Consultar:
                    // CargarEntidadEnPropiedad runs first because it sets idEntidadPrincipal and
                    // entidadPrincipal before the controls are loaded.
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    EstablecerControlesEnSoloLectura(true);
                    CambiarEstado(Verbo.Consultar);
                    break;

                case Verbo.ConsultarGenealogia:
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    EstablecerControlesEnSoloLectura(true);
                    CambiarEstado(Verbo.ConsultarGenealogia);
                    HabilitarBotones(false);
                    break;

                case Verbo.Crear:
                    CargarNuevaEntidadEnPropiedad();
                    CambiarEstado(Verbo.Crear);
                    break;

                case Verbo.Modificar:
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    CambiarEstado(Verbo.Modificar);
                    break;
            }

            // These calls run for every verb after the mode setup, so the title sees the entity
            // loaded above.
            ConfigurarTituloDeFormulario();
            RegistrarEntidadesEnUso();
            EstablecerFoco();
        }

        /// <summary>
        /// Builds the window caption from a resource prefix chosen by VerboActualDelFormulario. A
        /// verb with no case here, such as ConsultarGenealogia, leaves the caption as an empty
        /// string.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            var strPrefijo = string.Empty;

            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    // The title takes the first non-null of RP, IdentificadorElectronico, Tatuaje
                    // and CaravanaELLADEX. An empty string counts as non-null here, so an RP of ""
                    // is shown as "".
                    strPrefijo = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnConsulta"), entidadPrincipal.RP ?? entidadPrincipal.IdentificadorElectronico ?? entidadPrincipal.Tatuaje ?? entidadPrincipal.CaravanaELLADEX);
                    break;

                // Crear reads establecimientoAnimal rather than entidadPrincipal, giving
                // "<TituloEnCrear> Est. <Nombre>". establecimientoAnimal must therefore be set
                // before this runs.
                case Verbo.Crear:
                    strPrefijo = resxOwn.GetString("TituloEnCrear");
                    strPrefijo = strPrefijo + " Est. " + establecimientoAnimal.Nombre;
                    break;

                case Verbo.Modificar:
                    // The ?? operators bind more loosely than +, so the " Est. (...)" suffix
                    // attaches only to CaravanaELLADEX. The establishment name shows only when RP,
                    // IdentificadorElectronico and Tatuaje are all null. An empty RP still wins
                    // and gives a title with empty quotes.
                    strPrefijo = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnModificar"), entidadPrincipal.RP ?? entidadPrincipal.IdentificadorElectronico ?? entidadPrincipal.Tatuaje ?? entidadPrincipal.CaravanaELLADEX + " Est. (" + entidadPrincipal.Establecimiento.Nombre + ")");
                    break;
            }

            this.Text = strPrefijo;
        }

        /// <summary>
        /// Método para cargar la entidad principal y algunas entidades necesarias
        /// </summary>
        /// <param name="entidad">Entidad a cargar</param>
        private void CargarEntidadEnPropiedad(CDatos.DataModel.Animal entidad)
        {
            // idEntidadPrincipal keeps the passed AnimalId even if the query below finds nothing.
            idEntidadPrincipal = entidad.AnimalId;
            entidadPrincipal = entidad;
            // ↓↓↓ Cargar entidad en entorno para trabajar con sus entidades auxiliares (incluidas sus entidades hijas)
            using (var dbContext = new Model())
            {
                // Attaching the passed animal makes this context track it. The query then resolves
                // to that same instance, with CambiosLote and Descartes filled in, rather than a
                // separate copy.
                dbContext.Animales.Attach(entidad);
                // The Sexo test reads the parameter, not the row. When the passed animal's Sexo is
                // not 2, the condition is false for every row and entidadPrincipal becomes null.
                entidadPrincipal = dbContext.Animales
                    .Include(e => e.CambiosLote)
                    .Include(e => e.Descartes) 
                    .Where(b => b.AnimalId == entidad.AnimalId && entidad.Sexo == 2)
                    .FirstOrDefault();

                // Acciones and Rechazos are not in the Include list and are read while the context
                // is still open. Marking happens only when there is more than one action, starting
                // from the one with the latest Fecha. With a single action nothing is marked.
                if (entidadPrincipal.Acciones.Count > 1)
                {
                    var ultimaAccion = entidadPrincipal.Acciones.OrderBy(x => x.Fecha).LastOrDefault();
                    Operatoria.MarcarAccionesAnteriores(ultimaAccion);
                }

                // With more than one rejection, the newest AccionRechazo for this animal by Fecha
                // goes to MarcarAccionesRechazoAnteriores and is shown in slCUT as "CUT: <short
                // date> / Motivo: <Detalle>". With zero or one rejection, slCUT keeps whatever
                // visibility and text it already had.
                if (entidadPrincipal.Rechazos.Count > 1)
                {
                    var ultimaAccionRechazo = dbContext.AccionesRechazos
                        .Include(e => e.Rechazo)
                        .Where(p => p.AnimalId == entidadPrincipal.AnimalId).OrderByDescending(x => x.Fecha).FirstOrDefault();
                    Operatoria.MarcarAccionesRechazoAnteriores(ultimaAccionRechazo);
                    slCUT.Visibility = LayoutVisibility.Always;
                    slCUT.Text = "CUT: " + ultimaAccionRechazo.Fecha.ToShortDateString() + " / Motivo: " + ultimaAccionRechazo.Rechazo.Detalle;
                }

                // The technical-sheet control receives the same instance that the form now holds
                // in entidadPrincipal.
                ucFichaTecnicaHembra.Hembra = entidadPrincipal;
            }
        }

        #endregion
    }
}
