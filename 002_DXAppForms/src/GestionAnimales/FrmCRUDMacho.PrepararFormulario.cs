/*
 * Fills the lookup editors of the male-animal form and puts the form into one of its view,
 * genealogy, create or edit modes. CargarCombos and CargarLotes read bulls, dams, lots and the
 * current establishment from a short-lived Model context, and read breeds, origins and categories
 * from RepositorioParametros, then bind each list to its editor through its own BindingSource.
 * PrepararFormulario stores the parameters, loads the animal through CargarEntidadEnPropiedad and
 * CargarEntidadEnControles as the mode needs, and then sets the title and focus.
 * ConfigurarTituloDeFormulario reads entidadPrincipal, and in create mode also
 * establecimientoAnimal, so these fields must be filled before it runs.
 */
using System.Data;
using DevExpress.XtraEditors.Controls;
using DXApp.Forms.UserControl;
using FluentFTP;
using System.Data.Entity;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using CDatos.DataModel;
using CDatos;
using Negocio.Clases;

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmCRUDMacho : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Owners are looked up before any combo is bound. Each lookup keeps its list in a form
        /// field, so other code can use the same objects the editors show.
        /// </summary>
        private void CargarCombos()
        {
            BuscarPropietarios();
            using (Model context = new Model())
            {
                // Toros
                toros = context.Animales.Include(x => x.TipoAnimal).Where(x => x.TipoAnimalId == 10 && x.Sexo == 1).AsNoTracking().OrderBy(x => x.Apodo).ToList();
                // The list is emptied before it is filled, so a repeated call does not add the
                // same bulls twice.
                listaPadres.Clear();
                foreach (Animal b in toros)
                {
                    VMToro toroVM = new VMToro();
                    toroVM.ToroId = b.AnimalId;
                    // Each present identifier is appended after a "/" separator. For example, with
                    // Apodo "A" and RP "7" and every other field null, the text is "Apodo: A/ RP:
                    // 7". When Apodo is null, the text starts with "/ NAAB: ..." instead, because
                    // appending to a null string in C# treats it as empty.
                    if (b.Apodo != null) toroVM.Descripcion = "Apodo: " + b.Apodo;
                    if (b.NumeroHerdBook != null) toroVM.Descripcion += "/ NAAB: " + b.NumeroHerdBook;
                    if (b.HBA != null) toroVM.Descripcion += "/ HBA: " + b.HBA;
                    if (b.RP != null) toroVM.Descripcion += "/ RP: " + b.RP;
                    if (b.Nombre != null) toroVM.Descripcion += "/ Nombre: " + b.Nombre;
                    if (b.Trazabilidad != null) toroVM.Descripcion += "/ Trazab.: " + b.Trazabilidad;
                    if (b.IdentificadorElectronico != null) toroVM.Descripcion += "/ ID Elec.: " + b.IdentificadorElectronico;
                    listaPadres.Add(toroVM);
                }

                // Possible dams are female animals (Sexo 2) of any type except 4, sorted by RP.
                // The EstadoAnimal and Establecimiento navigations are loaded along with them.
                List<Animal> listaMadresTemp = context.Animales.Include(e => e.EstadoAnimal).Include(e => e.Establecimiento).Where(m => m.TipoAnimalId != 4 && m.Sexo == 2).AsNoTracking().OrderBy(x => x.RP).ToList();

                foreach (Animal b in listaMadresTemp)
                {
                    // A dam is listed only when at least one of RP, Trazabilidad or
                    // IdentificadorElectronico differs from the empty string.
                    if (b.RP != "" || b.Trazabilidad != "" || b.IdentificadorElectronico != "")
                    {
                        VMToro toroVM = new VMToro();
                        toroVM.ToroId = b.AnimalId;
                        // An RP of "0" or "" is left out of the text. In that case the description
                        // can start at "/ Trazab.: ...".
                        if (b.RP != null && b.RP != "0" && b.RP != "") toroVM.Descripcion = "RP: " + b.RP;
                        if (b.Trazabilidad != null && b.Trazabilidad != "") toroVM.Descripcion += "/ Trazab.: " + b.Trazabilidad;
                        if (b.IdentificadorElectronico != null && b.IdentificadorElectronico != "") toroVM.Descripcion += "/ ID Elec.: " + b.IdentificadorElectronico;
                        listaMadres.Add(toroVM);
                    }
                }
            }

            // The two parent lookups are grid-style editors. They show a single "Descripcion"
            // column, and the selected value is the animal's id, stored in ToroId.
            var bs = new BindingSource { DataSource = listaMadres };
            sleMadre.Properties.DataSource = bs;
            sleMadre.Properties.DisplayMember = "Descripcion";
            sleMadre.Properties.ValueMember = "ToroId";
            sleMadre.Properties.View.Columns.AddVisible("Descripcion").Caption = "Madre";

            var bs2 = new BindingSource { DataSource = listaPadres };
            slePadre.Properties.DataSource = bs2;
            slePadre.Properties.DisplayMember = "Descripcion";
            slePadre.Properties.ValueMember = "ToroId";
            slePadre.Properties.View.Columns.AddVisible("Descripcion").Caption = "Padre";

            /// Razas
            swLUE_RazaN1.Properties.Columns.Clear();
            // Each of the three breed levels gets its own list from ToList, so each BindingSource
            // has a separate list object while showing the same breeds.
            listaRazasN1 = Negocio.Clases.RepositorioParametros.Razas.ToList();
            var bs3 = new BindingSource { DataSource = listaRazasN1 };
            swLUE_RazaN1.Properties.DataSource = bs3;
            swLUE_RazaN1.Properties.DisplayMember = "Descripcion";
            swLUE_RazaN1.Properties.ValueMember = "RazaId";
            swLUE_RazaN1.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80, "Raza"));

            // Columns are cleared before one is added, so loading the combos again does not
            // duplicate the "Raza" column.
            swLUE_RazaN2.Properties.Columns.Clear();
            listaRazasN2 = Negocio.Clases.RepositorioParametros.Razas.ToList();
            var bs4 = new BindingSource { DataSource = listaRazasN2 };
            swLUE_RazaN2.Properties.DataSource = bs4;
            swLUE_RazaN2.Properties.DisplayMember = "Descripcion";
            swLUE_RazaN2.Properties.ValueMember = "RazaId";
            swLUE_RazaN2.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80, "Raza"));

            swLUE_RazaN3.Properties.Columns.Clear();
            listaRazasN3 = Negocio.Clases.RepositorioParametros.Razas.ToList();
            var bs5 = new BindingSource { DataSource = listaRazasN3 };
            swLUE_RazaN3.Properties.DataSource = bs5;
            swLUE_RazaN3.Properties.DisplayMember = "Descripcion";
            swLUE_RazaN3.Properties.ValueMember = "RazaId";
            swLUE_RazaN3.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80, "Raza"));

            /// Proporción de Raza

            swLUE_ProporciónRaza1.Properties.Columns.Clear();
            // InicializarProporcionesDeRaza is called once for each level, so each proportion
            // lookup has its own list. These items bind "Descripción" with an accent, while the
            // breed items bind "Descripcion" without one.
            proporcionesDeRazaN1 = InicializarProporcionesDeRaza();
            var bs6 = new BindingSource { DataSource = proporcionesDeRazaN1 };
            swLUE_ProporciónRaza1.Properties.DataSource = bs6;
            swLUE_ProporciónRaza1.Properties.DisplayMember = "Descripción";
            swLUE_ProporciónRaza1.Properties.ValueMember = "Id";
            swLUE_ProporciónRaza1.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripción", 80, "Proporción Raza"));

            swLUE_ProporciónRaza2.Properties.Columns.Clear();
            proporcionesDeRazaN2 = InicializarProporcionesDeRaza();
            var bs7 = new BindingSource { DataSource = proporcionesDeRazaN2 };
            swLUE_ProporciónRaza2.Properties.DataSource = bs7;
            swLUE_ProporciónRaza2.Properties.DisplayMember = "Descripción";
            swLUE_ProporciónRaza2.Properties.ValueMember = "Id";
            swLUE_ProporciónRaza2.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripción", 80, "Proporción Raza"));

            swLUE_ProporciónRaza3.Properties.Columns.Clear();
            proporcionesDeRazaN3 = InicializarProporcionesDeRaza();
            var bs8 = new BindingSource { DataSource = proporcionesDeRazaN3 };
            swLUE_ProporciónRaza3.Properties.DataSource = bs8;
            swLUE_ProporciónRaza3.Properties.DisplayMember = "Descripción";
            swLUE_ProporciónRaza3.Properties.ValueMember = "Id";
            swLUE_ProporciónRaza3.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripción", 80, "Proporción Raza"));

            /// Origenes
            sleOrigen.Properties.Columns.Clear();
            listaOrigen = Negocio.Clases.RepositorioParametros.Origenes.ToList();
            var bs9 = new BindingSource { DataSource = listaOrigen };
            sleOrigen.Properties.DataSource = bs9;
            sleOrigen.Properties.DisplayMember = "Descripcion";
            sleOrigen.Properties.ValueMember = "OrigenId";
            sleOrigen.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80, "Origen"));

            // Origenes biologicos
            sleOrigenBiologico.Properties.Columns.Clear();
            listaOrigenBiologico = Negocio.Clases.RepositorioParametros.OrigenesBiologicos.ToList();
            var bs10 = new BindingSource { DataSource = listaOrigenBiologico };
            sleOrigenBiologico.Properties.DataSource = bs10;
            sleOrigenBiologico.Properties.DisplayMember = "Descripcion";
            sleOrigenBiologico.Properties.ValueMember = "OrigenBiologicoId";
            sleOrigenBiologico.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80, "Origen Biológico"));

            // Categoria ( Tipo Animal )

            sleTipoAnimal.Properties.Columns.Clear();
            // Only categories with TipoAnimalId from 6 to 9 inclusive are offered, sorted by
            // description.
            listaTipoAnimal = Negocio.Clases.RepositorioParametros.TiposAnimal
                                                   .Where(x => x.TipoAnimalId > 5 && x.TipoAnimalId < 10)
                                                   .OrderBy(x => x.Descripcion)
                                                   .ToList();
            var bs11 = new BindingSource { DataSource = listaTipoAnimal };
            sleTipoAnimal.Properties.DataSource = bs11;
            sleTipoAnimal.Properties.DisplayMember = "Descripcion";
            sleTipoAnimal.Properties.ValueMember = "TipoAnimalId";
            sleTipoAnimal.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80,
                                                                                                "Tipo Animal"));
        }

        /// <summary>
        /// Offers only active lots of the establishment held in
        /// RepositorioParametros.EstablecimientoActual. That value is read inside the query, so it
        /// must be set before this method runs.
        /// </summary>
        private void CargarLotes()
        {
            // The grid columns are removed first, so calling this method again rebuilds the three
            // columns instead of adding more.
            sleLotes.Properties.View.Columns.Clear();
            using (Model context = new Model())
            {
                listaLotes = context.Lotes.Include(t => t.TipoLote)
                                   .Where(e => e.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId
                                          && e.Activo == true)
                                   .ToList();
                var bs12 = new BindingSource { DataSource = listaLotes };
                sleLotes.Properties.DataSource = bs12;
                sleLotes.Properties.DisplayMember = "Descripcion";
                sleLotes.Properties.ValueMember = "LoteId";
                sleLotes.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
                sleLotes.Properties.View.Columns.AddVisible("Descripcion").Caption = "Lote";
                // "TipoLote.Descripcion" is a nested path. It shows a value because TipoLote is
                // loaded by the Include above.
                sleLotes.Properties.View.Columns.AddVisible("TipoLote.Descripcion").Caption = "Tipo";
            }
        }

        /// <summary>
        /// Clears the chosen father. Setting EditValue to null is what leaves no ToroId selected;
        /// clearing Text only empties the displayed text.
        /// </summary>
        private void sbMenosPadre_Click(object sender, EventArgs e)
        {
            slePadre.Text = "";
            slePadre.EditValue = null;
        }
        private void sbMenosMadre_Click(object sender, EventArgs e)
        {
            sleMadre.Text = "";
            sleMadre.EditValue = null;
        }

        /// <summary>
        /// Stores the establishment whose id matches, or null if none does. In create mode the
        /// title reads its Nombre, so this must find a row before ConfigurarTituloDeFormulario
        /// runs.
        /// </summary>
        private void BuscarEstablecimientoAnimal(int id)
        {
            using (Model context = new Model())
            {
                establecimientoAnimal = context.Establecimientos.Where(e => e.EstablecimientoId == id).FirstOrDefault();
            }
        }

        /// <summary>
        /// Sets up the form for the given mode. In Consultar and ConsultarGenealogia the entity is
        /// loaded and the controls are made read-only; the genealogy mode also turns off the
        /// buttons. Crear starts from a new entity and leaves the controls as they are. Modificar
        /// loads the entity into editable controls. Any other verb only runs the three steps that
        /// follow the switch.
        /// </summary>
        public void PrepararFormulario(Verbo estadoABMC, ref Animal entidad, object parametros = null)
        {
            // The optional parameters are stored before the switch so that every branch can use
            // them.
            this.parametros = parametros;
            switch (estadoABMC)
            {
                case Verbo.Consultar:
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    EstablecerControlesEnSoloLectura(value: true);
                    CambiarEstado(Verbo.Consultar);
                    break;
                case Verbo.ConsultarGenealogia:
                    // Carga los valores de la entidad en la propiedad del objeto principal
                    CargarEntidadEnPropiedad(entidad);
                    // Asigna los valores de las propiedades en los controles.
                    CargarEntidadEnControles();
                    // Mientras que el formulario no está listo, dejamos los controles en sólo lectura
                    EstablecerControlesEnSoloLectura(value: true);
                    // Se cambia el estado del formulario:
                    CambiarEstado(Verbo.ConsultarGenealogia);
                    HabilitarBotones(value: false);
                    break;
                case Verbo.Crear:
                    CargarNuevaEntidadEnPropiedad();
                    CambiarEstado(Verbo.Crear);
                    break;
                case Verbo.Modificar:
                    // Carga los valores de la entidad en la propiedad del objeto principal
                    CargarEntidadEnPropiedad(entidad);
                    // Asigna los valores de las propiedades en los controles.
                    CargarEntidadEnControles();
                    // Se cambia el estado del formulario:
                    CambiarEstado(Verbo.Modificar);
                    break;
                default:
                    break;
            }
            // The title is built after the state change because it switches on
            // VerboActualDelFormulario. The last three steps run for every verb.
            ConfigurarTituloDeFormulario();
            RegistrarEntidadesEnUso();
            EstablecerFoco();
        }

        /// <summary>
        /// Según el verbo actual le asigna un texto al título del formulario
        /// </summary>

        private void ConfigurarTituloDeFormulario()
        {
            string titulo = string.Empty;
            // ConsultarGenealogia has no case here, so in that mode the form title is set to an
            // empty string.
            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    // The title uses the first non-null identifier: RP, then electronic id, then
                    // tattoo, then ELLADEX tag. An empty string counts as non-null and stops the
                    // chain.
                    titulo = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnConsulta"),
                                                      entidadPrincipal.RP ?? entidadPrincipal.IdentificadorElectronico ?? entidadPrincipal.Tatuaje ?? entidadPrincipal.CaravanaELLADEX);
                    break;
                case Verbo.Crear:
                    // Appends the name of the animal's establishment. This throws if
                    // establecimientoAnimal is still null.
                    titulo = resxOwn.GetString("TituloEnCrear");
                    titulo += " Est. " + establecimientoAnimal.Nombre;
                    break;
                case Verbo.Modificar:
                    // Uses the same identifier fallback order as the view-mode title.
                    titulo = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnModificar"),
                                                      entidadPrincipal.RP ?? entidadPrincipal.IdentificadorElectronico ?? entidadPrincipal.Tatuaje ?? entidadPrincipal.CaravanaELLADEX + " Est. (" + entidadPrincipal.Establecimiento.Nombre + ")");
                    break;
                default:
                    break;
            }
            this.Text = titulo;
        }

        /// <summary>
        /// Makes the animal the form's main entity. It first keeps the animal passed in, then
        /// replaces it with a fresh copy that has CambiosLote and Descartes loaded.
        /// </summary>
        private void CargarEntidadEnPropiedad(Animal entidad)
        {
            idEntidadPrincipal = entidad.AnimalId;
            entidadPrincipal = entidad;
            using (Model context = new Model())
            {
                // The animal passed in is attached to this context before the reload query runs.
                context.Animales.Attach(entidad);
                entidadPrincipal = context.Animales.Include(e => e.CambiosLote)
                                                   .Include(e => e.Descartes)
                                                   .Where(b => b.AnimalId == entidad.AnimalId && entidad.Sexo == 1).FirstOrDefault();
                // Only when there is more than one action, the last one in the collection is
                // passed to MarcarAccionesAnteriores.
                if (entidadPrincipal.Acciones.Count > 1)
                {
                    var accionSeleccionada = entidadPrincipal.Acciones.LastOrDefault();
                    Negocio.Clases.Operatoria.MarcarAccionesAnteriores(accionSeleccionada);
                }
                if (entidadPrincipal.Rechazos.Count > 1)
                {
                    // With more than one rejection, the latest one by Fecha is used. Its Rechazo
                    // is loaded here because the label below shows Rechazo.Detalle.
                    var rechazoSeleccionado = context.AccionesRechazos.Include(e => e.Rechazo).Where(p => p.AnimalId == entidadPrincipal.AnimalId).OrderByDescending(x => x.Fecha).FirstOrDefault();
                    Negocio.Clases.Operatoria.MarcarAccionesRechazoAnteriores(rechazoSeleccionado);
                    // The CUT label is shown and filled only in this branch. Otherwise its
                    // visibility and text keep whatever they had before.
                    this.slCUT.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.slCUT.Text = "CUT: " + rechazoSeleccionado.Fecha.ToShortDateString() + " / Motivo: " + rechazoSeleccionado.Rechazo.Detalle;
                }

                // The technical-sheet control gets the reloaded entity while the context that
                // loaded it is still open.
                ucFichaTecnicaMacho.Macho = entidadPrincipal;
            }
        }
    }
}
