/*
 * Fills DevExpress SearchLookUpEdit and LookUpEdit controls with reference data, and builds
 * display strings for Windows Forms screens. Most Buscar methods follow one sequence. They clear
 * the editor's columns and take rows from the shared RepositorioParametros cache or from a
 * short-lived Model context created by ConexionActual. They then wrap the rows in a BindingSource,
 * set DisplayMember and ValueMember, and add captioned columns. Methods that query the database
 * eager-load the navigation properties that their dotted column names read. The header loaders
 * copy fields from an already loaded entity into text boxes, and ObtenerFiltroEnEspanol turns a
 * grid's active filter into a Spanish sentence by walking the criteria tree recursively.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data.Entity;
using System.IO.Compression;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using CDatos;
using CDatos.DataModel;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.Data.Filtering;

namespace Negocio.Clases
{
    /// <summary>
    /// Holds no state of its own. Cache-based methods call LINQ directly on the
    /// RepositorioParametros collections, so those collections must be non-null at call time; only
    /// BuscarProvincia and BuscarCiudades check for null.
    /// </summary>
    public static class LlenarRepositorios
    {

        /// <summary>
        /// Binds only active responsables from the cache; the editor shows Nombre and stores
        /// ResponsableId as its EditValue. The listaResponsables argument is not read: the
        /// parameter is reassigned to the filtered list, and that new list is what the
        /// BindingSource wraps.
        /// </summary>
        public static void BuscarResponsable(ref SearchLookUpEdit sleResponsable, List<Responsable> listaResponsables)
        {
            // Clearing first keeps repeated calls on the same editor from adding a second copy of
            // the Numero and Nombre columns.
            sleResponsable.Properties.View.Columns.Clear();
            listaResponsables = RepositorioParametros.Responsables.Where(x => x.Activo).ToList();
            BindingSource bindingSource = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bindingSource;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";
            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";


        }

        /// <summary>
        /// Queries active medicines that belong to the group whose ValorReferencia equals grupo,
        /// sorted by Descripcion. For example, with grupo 5 a medicine linked to groups with
        /// ValorReferencia 2 and 5 is listed, and one linked only to 2 is not.
        /// </summary>
        public static void BuscarMedicamento(ref SearchLookUpEdit sleMedicamento, int grupo, List<Medicamento> listaMedicamento)
        {
            sleMedicamento.Properties.View.Columns.Clear();

            // Each call opens and disposes its own context, and ToList materializes the rows
            // before disposal. The data shown is therefore read fresh from the database on every
            // call.
            using (Model dc = ConexionActual.CrearDbContext())
            {
                // Include loads TipoMedicamento in the same query. The context is disposed at the
                // end of the using block, yet the grid still reads TipoMedicamento.Descripcion for
                // the Tipo column afterwards.
                listaMedicamento = dc.Medicamentos.Include(t => t.TipoMedicamento).Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == grupo)).OrderBy(x => x.Descripcion).ToList();
                BindingSource bindingSource = new BindingSource { DataSource = listaMedicamento };
                sleMedicamento.Properties.DataSource = bindingSource;
                sleMedicamento.Properties.DisplayMember = "Descripcion";
                sleMedicamento.Properties.ValueMember = "MedicamentoId";
                sleMedicamento.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
                sleMedicamento.Properties.View.Columns.AddVisible("Descripcion").Caption = "Nombre";
                sleMedicamento.Properties.View.Columns.AddVisible("TipoMedicamento.Descripcion").Caption = "Tipo";
                sleMedicamento.Properties.View.Columns.AddVisible("DiasProtocolo").Caption = "Días";
            }
        }

        /// <summary>
        /// Loads the active lots of establishment EstId from the database on every call, with
        /// TipoLote eager-loaded for the Tipo column. Lots of other establishments are left out,
        /// unlike in BuscarLotesToros.
        /// </summary>
        public static void BuscarLotes(int EstId, ref SearchLookUpEdit sleLote, List<Lote> listaLotes)
        {
            sleLote.Properties.View.Columns.Clear();

            using (Model dc = ConexionActual.CrearDbContext())
            {
                listaLotes = dc.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == EstId && e.Activo == true).ToList();
                BindingSource bindingSource = new BindingSource { DataSource = listaLotes };
                sleLote.Properties.DataSource = bindingSource;
                sleLote.Properties.DisplayMember = "Descripcion";
                sleLote.Properties.ValueMember = "LoteId";
                sleLote.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
                sleLote.Properties.View.Columns.AddVisible("Descripcion").Caption = "Lote";
                sleLote.Properties.View.Columns.AddVisible("TipoLote.Descripcion").Caption = "Tipo";


            }
        }

        /// <summary>
        /// Aplica picks the filter over the cached actions. A value of 2 keeps active actions
        /// flagged AplicableAHembra, 1 keeps active ones flagged AplicableAMacho, and any other
        /// value, including 0, keeps every active action. An action flagged for both sexes
        /// therefore appears under 1 and under 2.
        /// </summary>
        public static void BuscarAccion(int Aplica, ref SearchLookUpEdit sleAccion, List<Accion> listaAccion)
        {
            sleAccion.Properties.View.Columns.Clear();

            if (Aplica == 2)
                listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAHembra && e.Activo == true).ToList();
            else if (Aplica == 1)
                listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAMacho && e.Activo == true).ToList();
            else
                listaAccion = RepositorioParametros.Acciones.Where(e => e.Activo == true).ToList();

            BindingSource bindingSource = new BindingSource { DataSource = listaAccion };
            sleAccion.Properties.DataSource = bindingSource;
            sleAccion.Properties.DisplayMember = "Detalle";
            sleAccion.Properties.ValueMember = "AccionId";
            sleAccion.Properties.View.Columns.AddVisible("Codigo").Caption = "Codigo";
            sleAccion.Properties.View.Columns.AddVisible("Detalle").Caption = "Acción";

        }

        /// <summary>
        /// Applies the same selection rule as BuscarAccion to rechazos: Aplica 2 uses
        /// AplicableAHembra, 1 uses AplicableAMacho, and anything else only requires Activo.
        /// </summary>
        public static void BuscarRechazo(int Aplica, ref SearchLookUpEdit sleRechazo, List<Rechazo> listaRechazos)
        {
            sleRechazo.Properties.View.Columns.Clear();

            if (Aplica == 2)
                listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra && e.Activo == true).ToList();
            else if (Aplica == 1)
                listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAMacho && e.Activo == true).ToList();
            else
                listaRechazos = RepositorioParametros.Rechazos.Where(e => e.Activo == true).ToList();

            BindingSource bindingSource = new BindingSource { DataSource = listaRechazos };
            sleRechazo.Properties.DataSource = bindingSource;
            sleRechazo.Properties.DisplayMember = "Detalle";
            sleRechazo.Properties.ValueMember = "RechazoId";
            sleRechazo.Properties.View.Columns.AddVisible("Codigo").Caption = "Codigo";
            sleRechazo.Properties.View.Columns.AddVisible("Detalle").Caption = "Rechazo/Cut";
        }

        /// <summary>
        /// Lists cached abortion types ordered by Descripcion and leaves out the row whose
        /// TipoAbortoId is 3, so that id cannot be chosen through this editor.
        /// </summary>
        public static void BuscarTipoAborto(ref SearchLookUpEdit sleTipo, List<TipoAborto> listaTipos)
        {
            sleTipo.Properties.View.Columns.Clear();
            listaTipos = RepositorioParametros.TiposAborto.Where(x=>x.TipoAbortoId!=3).OrderBy(x => x.Descripcion).ToList();
            BindingSource bindingSource = new BindingSource { DataSource = listaTipos };
            sleTipo.Properties.DataSource = bindingSource;
            sleTipo.Properties.DisplayMember = "Descripcion";
            sleTipo.Properties.ValueMember = "TipoAbortoId";
            sleTipo.Properties.View.Columns.AddVisible("Codigo").Caption = "Código"; ;
            sleTipo.Properties.View.Columns.AddVisible("Descripcion").Caption = "Tipo";
        }

        /// <summary>
        /// Builds view models for animals with EstadoAnimalId 1, TipoAnimalId 10 and Sexo 1,
        /// ordered by Nombre. Unlike most methods here, it fills the caller's listaToros in place.
        /// The list passed in must be non-null, and afterwards it holds exactly the rows shown.
        /// </summary>
        public static void BuscarToros(ref SearchLookUpEdit sleToro, List<VMToro> listaToros)
        {
            sleToro.Properties.View.Columns.Clear();
            using (Model db = ConexionActual.CrearDbContext())
            {

                List<Animal> animales = db.Animales.Where(e => e.EstadoAnimalId == 1 && e.TipoAnimalId == 10 && e.Sexo == 1).OrderBy(x => x.Nombre).ToList();
                // Emptying the list first keeps entries from an earlier call from being bound
                // again.
                listaToros.Clear();
                foreach (var animal in animales)
                {
                    VMToro vmToro = new VMToro();
                    vmToro.ToroId = animal.AnimalId;

                    // Each non-null identifier is appended in a fixed order, and each later one
                    // follows a "/ " separator. For an animal with Apodo "A1", RP "77" and the
                    // rest null, Descripcion becomes "Apodo: A1/ RP: 77". With Apodo null it
                    // begins with "/ RP: 77", because concatenating onto a null string yields only
                    // the appended text.
                    if (animal.Apodo != null)
                        vmToro.Descripcion = "Apodo: " + animal.Apodo;
                    if (animal.NumeroHerdBook != null)
                        vmToro.Descripcion = vmToro.Descripcion + "/ NAAB: " + animal.NumeroHerdBook;
                    if (animal.HBA != null)
                        vmToro.Descripcion = vmToro.Descripcion + "/ HBA: " + animal.HBA;
                    if (animal.RP != null)
                        vmToro.Descripcion = vmToro.Descripcion + "/ RP: " + animal.RP;
                    if (animal.Nombre != null)
                        vmToro.Descripcion = vmToro.Descripcion + "/ Nombre: " + animal.Nombre;
                    if (animal.Trazabilidad != null)
                        vmToro.Descripcion = vmToro.Descripcion + "/ Trazab.: " + animal.Trazabilidad;
                    if (animal.IdentificadorElectronico != null)
                        vmToro.Descripcion = vmToro.Descripcion + "/ ID Elec.: " + animal.IdentificadorElectronico;
                    listaToros.Add(vmToro);
                }
                BindingSource bindingSource = new BindingSource { DataSource = listaToros };
                sleToro.Properties.DataSource = bindingSource;
                sleToro.Properties.DisplayMember = "Descripcion";
                sleToro.Properties.ValueMember = "ToroId";
                sleToro.Properties.View.Columns.AddVisible("Descripcion").Caption = "Toro";
            }
        }
        /// <summary>
        /// Binds active establishments taken from the cache, showing Nombre and storing
        /// EstablecimientoId.
        /// </summary>
        public static void BuscarEstablecimientos(ref SearchLookUpEdit sleEstablecimiento, List<Establecimiento> listaEstablecimientos)
        {
            sleEstablecimiento.Properties.View.Columns.Clear();

            using (Model dc = ConexionActual.CrearDbContext())
            {
                listaEstablecimientos = RepositorioParametros.Establecimientos.Where(x => x.Activo).ToList();
            }
            BindingSource bindingSource = new BindingSource { DataSource = listaEstablecimientos };
            sleEstablecimiento.Properties.DataSource = bindingSource;
            sleEstablecimiento.Properties.DisplayMember = "Nombre";
            sleEstablecimiento.Properties.ValueMember = "EstablecimientoId";
            sleEstablecimiento.Properties.View.Columns.AddVisible("Numero").Caption = "Numero";
            sleEstablecimiento.Properties.View.Columns.AddVisible("Nombre").Caption = "Establecimiento";
        }

        /// <summary>
        /// Binds every cached descarte type with no Activo filter and no ordering, so the rows
        /// appear in cache order.
        /// </summary>
        public static void BuscarTipoDescarte(ref SearchLookUpEdit sleTipo, List<TipoDescarte> listaTipos)
        {
            sleTipo.Properties.View.Columns.Clear();
            listaTipos = RepositorioParametros.TiposDescarte.ToList();
            BindingSource bindingSource = new BindingSource { DataSource = listaTipos };
            sleTipo.Properties.DataSource = bindingSource;
            sleTipo.Properties.DisplayMember = "Descripcion";
            sleTipo.Properties.ValueMember = "TipoDescarteId";
            sleTipo.Properties.View.Columns.AddVisible("Codigo").Caption = "Codigo"; ;
            sleTipo.Properties.View.Columns.AddVisible("Descripcion").Caption = "Tipo Descarte";

        }

        /// <summary>
        /// Binds only active motivos de descarte from the cache, in cache order; ValueMember is
        /// MotivoDescarteId.
        /// </summary>
        public static void BuscarMotivoDescarte(ref SearchLookUpEdit sleMotivo, List<MotivoDescarte> listaMotivos)
        {
            sleMotivo.Properties.View.Columns.Clear();
            listaMotivos = RepositorioParametros.MotivoDescarte.Where(x => x.Activo).ToList();
            BindingSource bindingSource = new BindingSource { DataSource = listaMotivos };
            sleMotivo.Properties.DataSource = bindingSource;
            sleMotivo.Properties.DisplayMember = "Descripcion";
            sleMotivo.Properties.ValueMember = "MotivoDescarteId";
            sleMotivo.Properties.View.Columns.AddVisible("Codigo").Caption = "Codigo"; ;
            sleMotivo.Properties.View.Columns.AddVisible("Descripcion").Caption = "Motivo Descarte";
        }

        /// <summary>
        /// Reloads the whole active diagnosis catalogue into RepositorioParametros.Diagnosticos on
        /// each call, which replaces what any other code reads from that cache. It then binds the
        /// subset whose groups include one with ValorReferencia equal to grupo.
        /// </summary>
        public static void BuscarDiagnostico(ref SearchLookUpEdit sleDiagnosticos, int grupo, List<Diagnostico> listaDiagnosticos)
        {
            sleDiagnosticos.Properties.View.Columns.Clear();

            using (Model dc = ConexionActual.CrearDbContext())
            {
                // With proxy creation off, the loaded entities are plain objects without lazy
                // loading. TipoDiagnostico, SubTipoDiagnostico and GruposDiagnosticos are usable
                // after disposal only because of the Include calls below.
                dc.Configuration.ProxyCreationEnabled = false;

                RepositorioParametros.Diagnosticos = dc.Diagnosticos.Include(t => t.TipoDiagnostico).Include(t => t.SubTipoDiagnostico).Include(d => d.GruposDiagnosticos).Where(e => e.Activo == true).ToList();

                // This filter runs in memory over the just-refreshed cache. For grupo 3, a
                // diagnosis is kept when any of its GruposDiagnosticos has ValorReferencia 3.
                listaDiagnosticos = RepositorioParametros.Diagnosticos.Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == grupo) && p.Activo == true).ToList();

                BindingSource bindingSource = new BindingSource { DataSource = listaDiagnosticos };
                sleDiagnosticos.Properties.DataSource = bindingSource;
                sleDiagnosticos.Properties.DisplayMember = "Descripcion";
                sleDiagnosticos.Properties.ValueMember = "DiagnosticoId";
                sleDiagnosticos.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
                sleDiagnosticos.Properties.View.Columns.AddVisible("Descripcion").Caption = "Diagnóstico";
                sleDiagnosticos.Properties.View.Columns.AddVisible("TipoDiagnostico.Descripcion").Caption = "Tipo";
                sleDiagnosticos.Properties.View.Columns.AddVisible("SubTipoDiagnostico.Descripcion").Caption = "Subtipo";
            }
        }

        public static void BuscarTipoParto(ref SearchLookUpEdit sleTipo, List<TipoParto> listaTipos)
        {
            sleTipo.Properties.View.Columns.Clear();
            listaTipos = RepositorioParametros.TiposParto.OrderBy(x => x.Codigo).ToList();
            BindingSource bindingSource = new BindingSource { DataSource = listaTipos };
            sleTipo.Properties.DataSource = bindingSource;
            sleTipo.Properties.DisplayMember = "Descripcion";
            sleTipo.Properties.ValueMember = "TipoPartoId";
            sleTipo.Properties.View.Columns.AddVisible("Codigo").Caption = "Codigo"; ;
            sleTipo.Properties.View.Columns.AddVisible("Descripcion").Caption = "Tipo Parto";

        }
        public static void BuscarTipoServicio(ref SearchLookUpEdit sleTipo, List<TipoServicio> listaTipos)
        {
            sleTipo.Properties.View.Columns.Clear();
            listaTipos = RepositorioParametros.TiposServicio.ToList();
            BindingSource bindingSource = new BindingSource { DataSource = listaTipos };
            sleTipo.Properties.DataSource = bindingSource;
            sleTipo.Properties.DisplayMember = "Descripcion";
            sleTipo.Properties.ValueMember = "TipoServicioId";
            sleTipo.Properties.View.Columns.AddVisible("Codigo").Caption = "Codigo"; ;
            sleTipo.Properties.View.Columns.AddVisible("Descripcion").Caption = "Tipo Servicio";
            // AddField adds a column that is not visible. TipoServicioId stays in the view's
            // columns without being shown next to Codigo and Descripcion.
            sleTipo.Properties.View.Columns.AddField("TipoServicioId").Caption = "TipoServicioId";
        }

        /// <summary>
        /// Lists all cached service attributes ordered by Descripcion; ValueMember is AtributoId,
        /// so EditValue holds that id.
        /// </summary>
        public static void BuscarAtributosServicio(ref SearchLookUpEdit sleAtributo, List<AtributoServicio> listaAtributos)
        {
            sleAtributo.Properties.View.Columns.Clear();
            listaAtributos = RepositorioParametros.AtributosServicio.OrderBy(x => x.Descripcion).ToList();
            BindingSource bindingSource = new BindingSource { DataSource = listaAtributos };
            sleAtributo.Properties.DataSource = bindingSource;
            sleAtributo.Properties.DisplayMember = "Descripcion";
            sleAtributo.Properties.ValueMember = "AtributoId";
            sleAtributo.Properties.View.Columns.AddVisible("Codigo").Caption = "Codigo"; ;
            sleAtributo.Properties.View.Columns.AddVisible("Descripcion").Caption = "Atributo Servicio";
        }

        /// <summary>
        /// Has the same shape as BuscarTipoServicio: Codigo and Descripcion are shown, and
        /// TipoSemenId is added as a hidden column.
        /// </summary>
        public static void BuscarTipoSemen(ref SearchLookUpEdit sleTipoSemen, List<TipoSemen> listaTipoSemen)
        {
            sleTipoSemen.Properties.View.Columns.Clear();
            listaTipoSemen = RepositorioParametros.TiposSemen.ToList();
            BindingSource bindingSource = new BindingSource { DataSource = listaTipoSemen };
            sleTipoSemen.Properties.DataSource = bindingSource;
            sleTipoSemen.Properties.DisplayMember = "Descripcion";
            sleTipoSemen.Properties.ValueMember = "TipoSemenId";
            sleTipoSemen.Properties.View.Columns.AddVisible("Codigo").Caption = "Codigo"; ;
            sleTipoSemen.Properties.View.Columns.AddVisible("Descripcion").Caption = "Tipo Semen";
            sleTipoSemen.Properties.View.Columns.AddField("TipoSemenId").Caption = "TipoSemenId";

        }

        /// <summary>
        /// Binds every cached external owner; the editor shows Nombre and stores
        /// PropietarioExternoId.
        /// </summary>
        public static void BuscarPropietarios(ref SearchLookUpEdit sleCapitalizacion, List<PropietarioExterno> listaPropietariosExternos)
        {
            sleCapitalizacion.Properties.View.Columns.Clear();
            listaPropietariosExternos = RepositorioParametros.PropietariosExternos.ToList();
            BindingSource bindingSource = new BindingSource { DataSource = listaPropietariosExternos };
            sleCapitalizacion.Properties.DataSource = bindingSource;
            sleCapitalizacion.Properties.DisplayMember = "Nombre";
            sleCapitalizacion.Properties.ValueMember = "PropietarioExternoId";
            sleCapitalizacion.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleCapitalizacion.Properties.View.Columns.AddVisible("Nombre").Caption = "Nombre";
        }
        /// <summary>
        /// Appends to the caller's listaMadres one entry per qualifying animal with Sexo 2 and
        /// TipoAnimalId other than 4, ordered by RP. The list must be non-null, and any items
        /// already in it stay and are bound as well.
        /// </summary>
        public static void BuscarMadres(ref SearchLookUpEdit sleMadre, List<VMMadre> listaMadres)
        {


            using (Model dc = ConexionActual.CrearDbContext())
            {

                // AsNoTracking skips change tracking, since the rows are only read to build view
                // models.
                List<Animal> madres = dc.Animales.Include(e => e.EstadoAnimal).Include(e => e.Establecimiento).AsNoTracking().Where(m => m.TipoAnimalId != 4 && m.Sexo == 2).OrderBy(x => x.RP).ToList();
                foreach (var madre in madres)

                {
                    // An animal is kept when at least one of RP, Trazabilidad or
                    // IdentificadorElectronico differs from the empty string. A null value also
                    // differs from "", so an animal with all three null passes and is added with a
                    // null Descripcion.
                    if ((madre.RP != "" || madre.Trazabilidad != "" || madre.IdentificadorElectronico != ""))
                    {
                        VMMadre vmMadre = new VMMadre();
                        vmMadre.MadreId = madre.AnimalId;
                        // Only the first usable identifier is written. That is RP unless it is
                        // null, empty or "0", otherwise Trazabilidad, otherwise
                        // IdentificadorElectronico. With RP "0" and Trazabilidad "T9", Descripcion
                        // is "/ Trazab.: T9", because the still-null Descripcion adds nothing to
                        // the concatenation.
                        if (madre.RP != null && madre.RP != "0" && madre.RP != "")
                            vmMadre.Descripcion = "RP: " + madre.RP;
                        else if (madre.Trazabilidad != null && madre.Trazabilidad != "")
                            vmMadre.Descripcion = vmMadre.Descripcion + "/ Trazab.: " + madre.Trazabilidad;
                        else if (madre.IdentificadorElectronico != null && madre.IdentificadorElectronico != "")
                            vmMadre.Descripcion = vmMadre.Descripcion + "/ ID Elec.: " + madre.IdentificadorElectronico;
                        listaMadres.Add(vmMadre);
                    }
                }
            }
        
              
            BindingSource bindingSource = new BindingSource { DataSource = listaMadres };
            sleMadre.Properties.DataSource = bindingSource;
            sleMadre.Properties.DisplayMember = "Descripcion";
            sleMadre.Properties.ValueMember = "MadreId";
            
            sleMadre.Properties.View.Columns.AddVisible("Descripcion").Caption = "Madre";
        }

        /// <summary>
        /// Binds every cached origin and shows only Descripcion; OrigenId is the stored value.
        /// </summary>
        public static void BuscarOrigen(ref SearchLookUpEdit sleOrigen, List<Origen> listaOrigen)
        {
            sleOrigen.Properties.View.Columns.Clear();
            listaOrigen = RepositorioParametros.Origenes.ToList();
            BindingSource bindingSource = new BindingSource { DataSource = listaOrigen };
            sleOrigen.Properties.DataSource = bindingSource;
            sleOrigen.Properties.DisplayMember = "Descripcion";
            sleOrigen.Properties.ValueMember = "OrigenId";
            sleOrigen.Properties.View.Columns.AddVisible("Descripcion").Caption = "Origen";

        }

        /// <summary>
        /// Works like BuscarOrigen for biological origins and stores OrigenBiologicoId.
        /// </summary>
        public static void BuscarOrigenBiologico(ref SearchLookUpEdit sleOrigen, List<OrigenBiologico> listaOrigen)
        {
            sleOrigen.Properties.View.Columns.Clear();
            listaOrigen = RepositorioParametros.OrigenesBiologicos.ToList();
            BindingSource bindingSource = new BindingSource { DataSource = listaOrigen };
            sleOrigen.Properties.DataSource = bindingSource;
            sleOrigen.Properties.DisplayMember = "Descripcion";
            sleOrigen.Properties.ValueMember = "OrigenBiologicoId";
            sleOrigen.Properties.View.Columns.AddVisible("Descripcion").Caption = "Origen";
        }

        /// <summary>
        /// Loads active lots across all establishments. TipoLote and Establecimiento are
        /// eager-loaded so both dotted columns can be read after the context is disposed. The
        /// Establecimiento column separates lots that come from different establishments.
        /// </summary>
        public static void BuscarLotesToros(ref SearchLookUpEdit sleLotes, List<Lote> listaLotes)
        {
            sleLotes.Properties.View.Columns.Clear();
            using (Model dc = ConexionActual.CrearDbContext())
            {
                listaLotes = dc.Lotes.Include(t => t.TipoLote).Include(e=>e.Establecimiento).Where(e => e.Activo == true).ToList();
                BindingSource bindingSource = new BindingSource { DataSource = listaLotes };
                sleLotes.Properties.DataSource = bindingSource;
                sleLotes.Properties.DisplayMember = "Descripcion";
                sleLotes.Properties.ValueMember = "LoteId";
                sleLotes.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
                sleLotes.Properties.View.Columns.AddVisible("Descripcion").Caption = "Lote";
                sleLotes.Properties.View.Columns.AddVisible("TipoLote.Descripcion").Caption = "Tipo";
                sleLotes.Properties.View.Columns.AddVisible("Establecimiento.Nombre").Caption = "Establecimiento";
            }
        }

        /// <summary>
        /// Binds every cached breed, showing only Descripcion and storing RazaId.
        /// </summary>
        public static void BuscarRaza(ref SearchLookUpEdit sleRaza, List<Raza> listaRazas)
        {
            sleRaza.Properties.View.Columns.Clear();

            listaRazas = RepositorioParametros.Razas.ToList();
            BindingSource bindingSource = new BindingSource() { DataSource = listaRazas };
            sleRaza.Properties.DataSource = bindingSource;
            sleRaza.Properties.DisplayMember = "Descripcion";
            sleRaza.Properties.ValueMember = "RazaId";
            sleRaza.Properties.View.Columns.AddVisible("Descripcion").Caption = "Raza Predominante";
        }
        /// <summary>
        /// Copies a bull's identifiers into the header text boxes and writes its status to
        /// slEstado; bovino must be non-null. The editors are only assigned to.
        /// </summary>
        public static void CargarCabeceraToro(Animal bovino, ref TextEdit teRegistroInternacional, ref TextEdit teHBA, ref TextEdit teHerdBook, ref TextEdit teRaza, ref TextEdit slLote, ref TextEdit teApodo, ref TextEdit teNombre, ref LabelControl slEstado)
        {

            teRegistroInternacional.Text = bovino.Tor_NumeroRegistro;
            teHBA.Text = bovino.HBA;
            teHerdBook.Text = bovino.NumeroHerdBook;
            teNombre.Text = bovino.Nombre;
            teApodo.Text = bovino.Apodo;

           

            // Breed and lot text are set only when those navigation properties are loaded;
            // otherwise the boxes keep whatever text they already had.
            if (bovino.Raza1 != null)
                teRaza.Text = bovino.Raza1.Descripcion.ToUpper();

            if (bovino.LoteActual != null)
            {
                slLote.Text = bovino.LoteActual.Descripcion.ToUpper();
            }

          // Verificar si bovino.Descartes tiene elementos
          if (bovino.Descartes != null && bovino.Descartes.Count > 0)
          {
                // Only the first discard in the collection is shown. Its type and motivo are
                // looked up by id in the cache rather than through navigation properties.
                var descarte = bovino.Descartes.First();

                if (descarte != null)
              {
                  var tipo = RepositorioParametros.TiposDescarte.FirstOrDefault(x => x.TipoDescarteId == descarte.TipoDescarteId);
                  var motivo = RepositorioParametros.MotivoDescarte.FirstOrDefault(x => x.MotivoDescarteId == descarte.MotivoDescarteId);

                     // The text is the discard date in the current culture's short format,
                     // followed by " / TIPO " plus the type and " / MOTIVO " plus the motivo. Each
                     // part is skipped when its cache lookup found nothing.
                     slEstado.Text = "ESTADO: DESCARTADO " + descarte.Fecha.ToShortDateString();

                     if (tipo != null)
                         slEstado.Text = slEstado.Text + " / TIPO " + tipo.Descripcion;
                     if (motivo != null)
                         slEstado.Text = slEstado.Text + " / MOTIVO " + motivo.Descripcion;

                     slEstado.ForeColor = Color.Red;
              }
          }
          else
          {
              // Reached when Descartes is null or empty. The black colour replaces a red left by
              // an earlier discarded animal shown in the same label.
              slEstado.Text = "ESTADO: ACTIVO ";
              slEstado.ForeColor = Color.Black;
          }



        }

        /// <summary>
        /// Returns a fixed message when the view has no active filter; otherwise it returns the
        /// translated criteria tree.
        /// </summary>
        public static string ObtenerFiltroEnEspanol(GridView view)
        {
            CriteriaOperator op = view.ActiveFilterCriteria;
            if (op == null)
                return "Sin filtros aplicados.";

            return TraducirFiltro(op);
        }

        /// <summary>
        /// Translates each criteria node type recursively and falls back to the node's own text for
        /// types it does not handle. For [Raza] = 'X' And [Edad] &gt; 3, the group branch joins the
        /// two binary parts with " y ", which gives "Raza es igual a X y Edad mayor que 3".
        /// </summary>
        private static string TraducirFiltro(CriteriaOperator criteria)
        {
            if (criteria is GroupOperator group)
            {
                var partes = group.Operands.Select(TraducirFiltro);
                // Any group type other than And is rendered with " o ".
                string operador = group.OperatorType == GroupOperatorType.And ? " y " : " o ";
                return string.Join(operador, partes);
            }

            if (criteria is BinaryOperator binary)
            {
                // ToString gives an operand's criteria text, such as [Raza]. Trimming strips the
                // brackets from field names and the single quotes from values, and only at the
                // ends.
                string campo = binary.LeftOperand.ToString().Trim('[', ']');
                string valor = binary.RightOperand.ToString().Trim('\'');
                string oper = TraducirOperador(binary.OperatorType);
                return $"{campo} {oper} {valor}";
            }

            if (criteria is FunctionOperator func)
            {
                // The first operand is taken as the field and the second, when present, as the
                // value. Operands must hold at least one item, or the indexing throws.
                string campo = func.Operands[0].ToString().Trim('[', ']');
                string valor = func.Operands.Count > 1 ? func.Operands[1].ToString().Trim('\'') : "";

                switch (func.OperatorType)
                {
                    case FunctionOperatorType.Contains:
                        return $"{campo} contiene '{valor}'";
                    case FunctionOperatorType.StartsWith:
                        return $"{campo} comienza con '{valor}'";
                    case FunctionOperatorType.EndsWith:
                        return $"{campo} termina con '{valor}'";
                    case FunctionOperatorType.IsNull:
                        return $"{campo} es nulo";
                    case FunctionOperatorType.IsNullOrEmpty:
                        return $"{campo} está vacío o es nulo";
                    // Iif returns a fixed placeholder instead of translating its branches.
                    case FunctionOperatorType.Iif:
                        return "(condicional)";
                    default:
                        // Other functions keep the enum name between the field and the value, and
                        // the value is empty when there is only one operand.
                        return $"{campo} {func.OperatorType} {valor}";
                }
            }

            if (criteria is InOperator inOp)
            {
                string campo = inOp.LeftOperand.ToString().Trim('[', ']');
                // Each listed value has its quotes trimmed, and the values are joined with commas,
                // so [Raza] In ('X', 'Y') reads "Raza en (X, Y)".
                string valores = string.Join(", ", inOp.Operands.Select(o => o.ToString().Trim('\'')));
                return $"{campo} en ({valores})";
            }

            if (criteria is BetweenOperator between)
            {
                string campo = between.TestExpression.ToString().Trim('[', ']');
                string desde = between.BeginExpression.ToString().Trim('\'');
                string hasta = between.EndExpression.ToString().Trim('\'');
                return $"{campo} entre {desde} y {hasta}";
            }

            // Nodes not handled above, such as a unary Not, keep DevExpress's own criteria syntax.
            return criteria.ToString();
        }

        /// <summary>
        /// Maps comparison operators to Spanish phrases. Like is shown as "contiene", and unlisted
        /// operators fall back to their enum name.
        /// </summary>
        private static string TraducirOperador(BinaryOperatorType tipo)
        {
            switch (tipo)
            {
                case BinaryOperatorType.Equal:
                    return "es igual a";
                case BinaryOperatorType.NotEqual:
                    return "distinto de";
                case BinaryOperatorType.Greater:
                    return "mayor que";
                case BinaryOperatorType.GreaterOrEqual:
                    return "mayor o igual que";
                case BinaryOperatorType.Less:
                    return "menor que";
                case BinaryOperatorType.LessOrEqual:
                    return "menor o igual que";
                case BinaryOperatorType.Like:
                    return "contiene";
                default:
                    return tipo.ToString();
            }
        }


        /// <summary>
        /// Uses the cached province list when it exists and otherwise binds the list passed in. The
        /// DataSource is cleared first, so nothing from the previous binding stays attached while
        /// the columns are rebuilt.
        /// </summary>
        public static void BuscarProvincia(ref LookUpEdit sleProvincia, List<Provincia> listaProvincias)
        {
            sleProvincia.Properties.Columns.Clear();
            sleProvincia.Properties.DataSource = null;

            if (RepositorioParametros.Provincias != null)
                listaProvincias = RepositorioParametros.Provincias;

            BindingSource bindingSource = new BindingSource { DataSource = listaProvincias };
            sleProvincia.Properties.DataSource = bindingSource;
            sleProvincia.Properties.DisplayMember = "Descripcion";
            sleProvincia.Properties.ValueMember = "ProvinciaId";
            // LookUpEdit has its own column collection; the arguments are the field name, the
            // width and the caption.
            sleProvincia.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Provincia"));
        }

        /// <summary>
        /// A provincia greater than zero restricts cities to that ProvinciaId; zero or a negative
        /// value lists all cached cities. When the cache is null, the list passed in is bound as
        /// is.
        /// </summary>
        public static void BuscarCiudades(ref LookUpEdit sleCiudad, List<Ciudad> listaCiudades, int provincia)
        {
            if (RepositorioParametros.Ciudades != null)
            {
                if (provincia > 0)
                    listaCiudades = RepositorioParametros.Ciudades.Where(x => x.ProvinciaId == provincia).ToList();
                else
                    listaCiudades = RepositorioParametros.Ciudades.ToList();
            }

            BindingSource bindingSource = new BindingSource { DataSource = listaCiudades };
            sleCiudad.Properties.DataSource = bindingSource;
            sleCiudad.Properties.DisplayMember = "Descripcion";
            sleCiudad.Properties.ValueMember = "CiudadId";
            sleCiudad.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Ciudad"));
            // The editor is enabled on every call, also when the bound list is empty.
            sleCiudad.Enabled = true;
        }

        /// <summary>
        /// Binds all cached owners sorted by Nombre, with Numero, Codigo and Nombre as searchable
        /// columns.
        /// </summary>
        public static void BuscarPropietariosEstablecimiento(ref SearchLookUpEdit slePropietarios, List<Propietario> listaPropietarios)
        {
            slePropietarios.Properties.View.Columns.Clear();
            listaPropietarios = RepositorioParametros.Propietarios.OrderBy(x => x.Nombre).ToList();
            BindingSource bindingSource = new BindingSource { DataSource = listaPropietarios };
            slePropietarios.Properties.DataSource = bindingSource;
            slePropietarios.Properties.DisplayMember = "Nombre";
            slePropietarios.Properties.ValueMember = "PropietarioId";
            slePropietarios.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            slePropietarios.Properties.View.Columns.AddVisible("Codigo").Caption = "Codigo";
            slePropietarios.Properties.View.Columns.AddVisible("Nombre").Caption = "Nombre";
        }

        public static void BuscarActividad(ref LookUpEdit sleActividad, List<Actividad> listaActividades)
        {
            sleActividad.Properties.Columns.Clear();

            // An empty cache leaves the passed list in use. The cache itself must be non-null,
            // since Count is read directly.
            if (RepositorioParametros.Actividades.Count > 0)
                listaActividades = RepositorioParametros.Actividades.OrderBy(x => x.Descripcion).ToList();

            BindingSource bindingSource = new BindingSource { DataSource = listaActividades };
            sleActividad.Properties.DataSource = bindingSource;
            sleActividad.Properties.DisplayMember = "Descripcion";
            sleActividad.Properties.ValueMember = "ActividadId";
            sleActividad.Properties.Columns.Add(new LookUpColumnInfo("Codigo", 80, "Codigo"));
            sleActividad.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Actividad"));
        }

        /// <summary>
        /// Copies establishment data into text boxes. est.Propietario must be loaded, because its
        /// Nombre is read without a null check. The CUIG value goes into teCUEG.
        /// </summary>
        public static void CargarCabeceraEstablecimiento(Establecimiento est, ref TextEdit teNombre, ref TextEdit tePropietario, ref TextEdit teCUIT, ref TextEdit teCUEG, ref TextEdit teRENSPA, ref TextEdit teNumero)
        {
            teNombre.Text = est.Nombre;
            tePropietario.Text = est.Propietario.Nombre;
            teNumero.Text = est.Numero;
            teCUEG.Text = est.CUIG;
            teCUIT.Text = est.CUIT;
            teRENSPA.Text = est.RENSPA;
        }

        /// <summary>
        /// Queries the populations of establishment EstId whose Estado is true, fresh from the
        /// database on every call; FechaInicio is shown as a second column.
        /// </summary>
        public static void BuscarPoblaciones(int EstId, ref LookUpEdit slePoblacion, List<Poblacion> listaPoblaciones)
        {
            slePoblacion.Properties.Columns.Clear();

            using (Model dc = ConexionActual.CrearDbContext())
            {
                listaPoblaciones = dc.Poblaciones.Where(e => e.EstablecimientoId == EstId && e.Estado == true).ToList();
                BindingSource bindingSource = new BindingSource { DataSource = listaPoblaciones };
                slePoblacion.Properties.DataSource = bindingSource;
                slePoblacion.Properties.DisplayMember = "Descripcion";
                slePoblacion.Properties.ValueMember = "PoblacionId";
                slePoblacion.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Población"));
                slePoblacion.Properties.Columns.Add(new LookUpColumnInfo("FechaInicio", 80, "Fecha Inicio"));
            }
        }
        /// <summary>
        /// Runs the same query as BuscarLotes but binds to a plain LookUpEdit with fixed column
        /// widths. TipoLote is included for the dotted Tipo column.
        /// </summary>
        public static void BuscarLotesFiltros(int EstId, ref LookUpEdit sleLote, List<Lote> listaLotes)
        {
            sleLote.Properties.Columns.Clear();
            using (Model dc = ConexionActual.CrearDbContext())
            {
                listaLotes = dc.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == EstId && e.Activo == true).ToList();
                BindingSource bindingSource = new BindingSource { DataSource = listaLotes };
                sleLote.Properties.DataSource = bindingSource;
                sleLote.Properties.DisplayMember = "Descripcion";
                sleLote.Properties.ValueMember = "LoteId";
                sleLote.Properties.Columns.Add(new LookUpColumnInfo("Numero", 40, "Numero"));
                sleLote.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Lote"));
                sleLote.Properties.Columns.Add(new LookUpColumnInfo("TipoLote.Descripcion", 80, "Tipo"));
            }
        }

        public static void LlenarCriterioBusqueda(ref SearchLookUpEdit combo, int criterio)
        {
            combo.Properties.View.Columns.Clear();
            List<VMCriterioBusqueda> lista = new List<VMCriterioBusqueda>();
            VMCriterioBusqueda criterio0 = new VMCriterioBusqueda();
            criterio0.Id = 0;
            criterio0.Descripcion = "Todos";
            lista.Add(criterio0);
            VMCriterioBusqueda criterio1 = new VMCriterioBusqueda();
            criterio1.Id = 1;
            criterio1.Descripcion = "Caravana";
            lista.Add(criterio1);
            VMCriterioBusqueda criterio2 = new VMCriterioBusqueda();
            criterio2.Id = 2;
            criterio2.Descripcion = "Id. Electrónico";
            lista.Add(criterio2);
            VMCriterioBusqueda criterio3 = new VMCriterioBusqueda();
            criterio3.Id = 3;
            criterio3.Descripcion = "Trazabilidad";
            lista.Add(criterio3);


            BindingSource bindingSource = new BindingSource { DataSource = lista };
            combo.Properties.DataSource = bindingSource;
            combo.Properties.DisplayMember = "Descripcion";
            combo.Properties.ValueMember = "Id";
            combo.Properties.View.Columns.AddVisible("Descripcion").Caption = "Buscar Por";
            // EditValue is set after the data source and ValueMember, so the value is resolved
            // against the Id column of the bound list.
            combo.EditValue = criterio;
        }



    }
}
