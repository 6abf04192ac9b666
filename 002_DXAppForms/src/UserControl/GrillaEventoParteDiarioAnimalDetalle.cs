/*
 * Shows one animal's events for one load in a read-only DevExpress grid. Setting Bovino reloads
 * the animal and calls CargarDatosEnLaGrilla. That method reads only the event tables that fit the
 * animal's Sexo code, keeping rows whose AnimalId and CargaId match, and turns each event into a
 * VM row with a text summary. It then binds the list to gridControl. IdCarga is read at load time,
 * so it must be set before Bovino. Three grid handlers then act on the bound rows:
 * gridView_RowStyle colours rows by their Evento text, gridView_CustomColumnDisplayText writes
 * dates as day/month/year, and gridView_EndSorting moves focus back to the first row.
 */
using CDatos;
using CDatos.DataModel;
using CDatos.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Helpers;
using DXApp.ResxFiles;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.UserControl
{
    public partial class GrillaEventoParteDiarioAnimalDetalle : XtraUserControl
    {
        /// <summary>
        /// Row model bound to the grid, one instance per event. Its property names must stay equal
        /// to the FieldName strings set on the designer columns, because the grid binds by name and
        /// gridView_RowStyle looks the columns up by those same names.
        /// </summary>
        public class VM
        {

            /// <summary>
            /// Event date, copied from IEvento.Fecha. The designer sorts the grid descending on
            /// this column, so the newest event is listed first.
            /// </summary>
            [Display(Name = "Fecha", ResourceType = typeof(CommonWordAndPhrase), AutoGenerateField = true)]
            public System.DateTime Fecha { get; set; }

            /// <summary>
            /// Event label taken from the Descripción of the matching entry in
            /// RepositorioParametros. Tacto rows get " Preñez" or " Vacia" appended, which keeps
            /// them out of every exact-name colour rule in gridView_RowStyle.
            /// </summary>
            [Display(Name = "Evento", ResourceType = typeof(CommonWordAndPhrase), AutoGenerateField = true)]
            public string Evento { get; set; }

            /// <summary>
            /// Short key value for the row, such as gestation days, a diagnosis, a medicine or a
            /// bull. Rows whose case sets nothing keep "-" or "".
            /// </summary>
            [Display(Name = "ValoresDeReferencia", ResourceType = typeof(CommonWordAndPhrase), AutoGenerateField = true)]
            public string ValoresDeReferencia { get; set; }

            /// <summary>
            /// Slash-separated summary text. It starts as an establishment/responsible prefix, and
            /// each event case either appends to that prefix or replaces it.
            /// </summary>
            [Display(Name = "Detalle", ResourceType = typeof(CommonWordAndPhrase), AutoGenerateField = true)]
            public string Detalle { get; set; }

            /// <summary>
            /// Copied from OrigenEntradaEventoId when it has a value; otherwise it keeps the int
            /// default of 0. It is bound to the hidden OrigenCarga column.
            /// </summary>
            public int OrigenCargaId { get; set; }

            /// <summary>
            /// Set only for Servicio rows, from NServicio.CalcularEstado. gridView_RowStyle reads
            /// its display text to paint effective services dark green.
            /// </summary>
            [Display(Name = "Estado", ResourceType = typeof(CommonWordAndPhrase), AutoGenerateField = true)]
            public EstadosDeEventoServicio EstadoServicio { get; set; }

            /// <summary>
            /// 1 for a Parto whose Destetado flag is true, otherwise 0. It is kept as an int so
            /// that gridView_RowStyle can compare the hidden column's display text with "1".
            /// </summary>
            public int Destetado { get; set; }

            /// <summary>
            /// The source event entity, kept so a row can lead back to its full record.
            /// AutoGenerateField is false, so automatic column generation skips it.
            /// </summary>
            [Display(AutoGenerateField = false)]
            public IEvento Objeto { get; set; }

            public System.Drawing.Image Icono { get; set; }

            /// <summary>
            /// Copied from the animal for every row, through .Value. It sits in a hidden column and
            /// is not read by the shown handlers.
            /// </summary>
            public int TipoAnimalId { get; set; }

            /// <summary>
            /// Same as TipoAnimalId: taken from the animal for every row through .Value and bound
            /// to a hidden column.
            /// </summary>
            public int EstadoAnimalId { get; set; }



        }

        /// <summary>
        /// Backing field for Bovino. After a non-null assignment it holds the copy reloaded from
        /// the database, not the instance the caller passed in.
        /// </summary>
        CDatos.DataModel.Animal bovino;

        [ListBindable(false)]
        [DXCategory("Buttons")]
        public DevExpress.XtraEditors.ButtonPanel.BaseButtonCollection Buttons { get; }

        /// <summary>
        /// Setting this property is what triggers loading. A non-null value causes a database
        /// reload plus a grid rebuild, and null clears the grid.
        /// </summary>
        [Description("")]
        [Category("SW")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CDatos.DataModel.Animal Bovino
        {
            get { return bovino; }
            // The incoming value is kept only long enough to read its AnimalId. It is then
            // replaced by a fresh query result.
            set
            {

                bovino = value;

                if (bovino != null)
                {
                    // Short-lived context used only for the reload. It is disposed before
                    // CargarDatosEnLaGrilla opens its own context.
                    using (Model data = ConexionActual.CrearDbContext())
                    {
                        // Include eager-loads the castrations, weanings and births with the
                        // animal. FirstOrDefault returns null when no row has this AnimalId. In
                        // that case bovino ends up null, CargarDatosEnLaGrilla does nothing, and
                        // the grid keeps its previous data source.
                        bovino = data.Animales
                            .Include(x => x.Castraciones)
                            .Include(x => x.Destetes)
                            .Include(x => x.Partos)
                            .Where(x => x.AnimalId == bovino.AnimalId)
                            .FirstOrDefault();

                    }

                    // Runs after the reload, so the event queries and the per-row
                    // TipoAnimalId/EstadoAnimalId copies use the database values and not the
                    // caller's object.
                    CargarDatosEnLaGrilla();


                }
                else
                {
                    // Clearing the data source empties the grid when the animal is removed.
                    gridControl.DataSource = null;
                }
            }
        }
        /// <summary>
        /// Load identifier every event query filters on (CargaId == IdCarga). It is read only
        /// inside CargarDatosEnLaGrilla, so changing it after Bovino was set has no effect until
        /// Bovino is set again. With the default -1, only events stored with CargaId -1 match.
        /// </summary>
        public int IdCarga =  -1;
        /// <summary>
        /// Rebuilds the grid for the current Bovino and IdCarga. It collects IEvento rows from
        /// several tables, turns each one into a VM with formatted text, and binds the resulting
        /// list. The method runs wholly inside one context, so the row-building loop also runs
        /// while that context is still open.
        /// </summary>
        private void CargarDatosEnLaGrilla()
        {





            // Mixed list of every event type. The switch below tells the types apart by their
            // runtime class.
            var listaEventosActuales = new List<IEvento>();

            // The context stays open through the formatting loop and the binding below, and is
            // disposed only when the method ends.
            using (Model data = ConexionActual.CrearDbContext())
            {
                if (Bovino != null)
                {

                 
                    // Sexo 2 selects the female event set: twelve tables, including Tacto,
                    // Servicio, Aborto, Parto and Ubre. Sexo 1 selects the male set of eight
                    // tables. Any other code queries nothing, so the grid is bound to an empty
                    // list.
                    if (Bovino.Sexo == 2)
                    { 

                    // Local copy that the query lambdas read AnimalId from, so each expression
                    // tree filters on a fixed animal.
                    var bovinoHembra = Bovino; 





                        // Each block below has the same shape: eager-load the related lookups the
                        // switch later reads, keep only this animal's rows for IdCarga, and
                        // materialise them with ToList before appending. Each table is one
                        // separate query, so a female animal costs twelve round trips.
                        listaEventosActuales.AddRange(data.Profilaxis
                            .Include(e => e.Establecimiento)
                            .Include(e => e.Responsable)
                            .Include(e => e.Medicamento)
                            .Include(e => e.CambioLote)
                            .Include(e => e.CambioLote.LoteDestino)
                            .Include(e => e.AccionASeguir)
                            .Include(e => e.AccionASeguir.Accion)
                            .Include(e => e.AccionRechazo)
                            .Include(e => e.AccionRechazo.Rechazo)
                            .Include(e => e.Animal)
                           .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.CargaId == IdCarga).ToList()
                                );
                        // Deworming events, loaded with the same includes as Profilaxis because
                        // both are formatted through the same set of fields below.
                        listaEventosActuales.AddRange(data.Desparacitados
                            .Include(e => e.Establecimiento)
                            .Include(e => e.Responsable)
                            .Include(e => e.Medicamento)
                            .Include(e => e.CambioLote)
                            .Include(e => e.CambioLote.LoteDestino)
                            .Include(e => e.AccionASeguir)
                            .Include(e => e.AccionASeguir.Accion)
                            .Include(e => e.AccionRechazo)
                            .Include(e => e.AccionRechazo.Rechazo)
                            .Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.CargaId == IdCarga).ToList()
                                 );

                        // Supplement events, with the same include set as the two blocks above.
                        listaEventosActuales.AddRange(data.Suplementos
                            .Include(e => e.Establecimiento)
                            .Include(e => e.Responsable)
                            .Include(e => e.Medicamento)
                            .Include(e => e.CambioLote)
                            .Include(e => e.CambioLote.LoteDestino)
                            .Include(e => e.AccionASeguir)
                            .Include(e => e.AccionASeguir.Accion)
                            .Include(e => e.AccionRechazo)
                            .Include(e => e.AccionRechazo.Rechazo)
                            .Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.CargaId == IdCarga).ToList()
                             );
                        // Health events also include Diagnostico, which the EvSanitario case shows
                        // in ValoresDeReferencia.
                        listaEventosActuales.AddRange(data.EvSanitarios
                            .Include(e => e.Establecimiento)
                            .Include(e => e.Responsable)
                            .Include(e => e.Medicamento)
                            .Include(e => e.Diagnostico)
                            .Include(e => e.CambioLote)
                            .Include(e => e.CambioLote.LoteDestino)
                            .Include(e => e.AccionASeguir)
                            .Include(e => e.AccionASeguir.Accion)
                            .Include(e => e.AccionRechazo)
                            .Include(e => e.AccionRechazo.Rechazo)
                            .Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.CargaId == IdCarga).ToList()
                             );
                        // Palpation events include Servicio, because a positive result computes
                        // gestation days from the service date.
                        listaEventosActuales.AddRange(data.Tactos
                            .Include(e => e.Establecimiento)
                            .Include(e => e.Responsable)
                            .Include(e => e.Medicamento)
                            .Include(e => e.Diagnostico)
                            .Include(e => e.Servicio)
                            .Include(e => e.CambioLote)
                            .Include(e => e.CambioLote.LoteDestino)
                            .Include(e => e.AccionASeguir)
                            .Include(e => e.AccionASeguir.Accion)
                            .Include(e => e.AccionRechazo)
                            .Include(e => e.AccionRechazo.Rechazo)
                            .Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.CargaId == IdCarga).ToList()
                             );
                        // Culling events load the type, the reason and the weighing that the
                        // Descarte case turns into text.
                        listaEventosActuales.AddRange(data.Descartes
                            .Include(e => e.Establecimiento)
                            .Include(e => e.Responsable)
                            .Include(e => e.Animal)
                            .Include(e => e.TipoDescarte)
                            .Include(e => e.MotivoDescarte)
                            .Include(e => e.Pesada)
                            .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.CargaId == IdCarga).ToList()
                             );
                        // Service events load the bull and the AtributoServicio lookup, both used
                        // in the Servicio case. The service state is computed separately per row.
                        listaEventosActuales.AddRange(data.Servicios
                            .Include(e => e.Responsable)
                            .Include(e => e.Medicamento)
                            .Include(e => e.AtributoServicio)
                            .Include(e => e.AccionASeguir)
                            .Include(e => e.AccionASeguir.Accion)
                            .Include(e => e.AccionRechazo)
                            .Include(e => e.AccionRechazo.Rechazo)
                            .Include(e => e.Toro)
                            .Include(e => e.Animal)
                            .Include(e => e.Abortos)
                            .Include(e => e.Prenieces)
                            .Include(e => e.Partos)
                            .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.CargaId == IdCarga).ToList()
                             );
                        // Abortion events, with TipoAborto loaded for the Aborto case.
                        listaEventosActuales.AddRange(data.Abortos
                            .Include(e => e.Responsable)
                            .Include(e => e.TipoAborto)
                            .Include(e => e.Medicamento)
                            .Include(e => e.AccionASeguir)
                            .Include(e => e.AccionASeguir.Accion)
                            .Include(e => e.AccionRechazo)
                            .Include(e => e.AccionRechazo.Rechazo)
                            .Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.CargaId == IdCarga).ToList()
                            );
                        // Birth events, loaded with all five calf references. The Parto case
                        // formats up to five calves from the per-calf fields on the event itself.
                        listaEventosActuales.AddRange(data.Partos
                            .Include(e => e.Responsable)
                            .Include(e => e.TipoParto)
                            .Include(e => e.Medicamento)
                            .Include(e => e.AccionASeguir)
                            .Include(e => e.AccionASeguir.Accion)
                            .Include(e => e.AccionRechazo)
                            .Include(e => e.AccionRechazo.Rechazo)
                            .Include(e => e.Cria1)
                            .Include(e => e.Cria2)
                            .Include(e => e.Cria3)
                            .Include(e => e.Cria4)
                            .Include(e => e.Cria5)
                            .Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.CargaId == IdCarga).ToList()
                             );
                        // Hoof events, with Diagnostico loaded for ValoresDeReferencia.
                        listaEventosActuales.AddRange(data.Podales
                            .Include(e => e.Responsable)
                            .Include(e => e.Diagnostico)
                            .Include(e => e.Medicamento)
                            .Include(e => e.AccionASeguir)
                            .Include(e => e.AccionASeguir.Accion)
                            .Include(e => e.AccionRechazo)
                            .Include(e => e.AccionRechazo.Rechazo)
                            .Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.CargaId == IdCarga).ToList()
                             );
                        // Udder events; this table is queried only in the female branch.
                        listaEventosActuales.AddRange(data.Ubres
                            .Include(e => e.Responsable)
                            .Include(e => e.Diagnostico)
                            .Include(e => e.Medicamento)
                            .Include(e => e.AccionASeguir)
                            .Include(e => e.AccionASeguir.Accion)
                            .Include(e => e.AccionRechazo)
                            .Include(e => e.AccionRechazo.Rechazo)
                            .Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.CargaId == IdCarga).ToList()
                             );
                        // Weaning events. Both branches read this table.
                        listaEventosActuales.AddRange(data.Destetes
                           .Include(e => e.Responsable)
                            .Include(e => e.Medicamento)
                            .Include(e => e.CambioLote)
                            .Include(e => e.CambioLote.LoteDestino)
                            .Include(e => e.Pesada)
                            .Include(e => e.Animal)
                           .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.CargaId == IdCarga).ToList()
                            );




                    }
                    else if (Bovino.Sexo == 1)
                    {
                        // Male branch: it omits Tacto, Servicio, Aborto, Parto and Ubre, and adds
                        // Castraciones, which the female branch never reads.
                        var bovinoMacho = Bovino;
                       
                            // Same query as the female Profilaxis block, filtered through
                            // bovinoMacho.
                            listaEventosActuales.AddRange(data.Profilaxis
                                .Include(e => e.Establecimiento)
                                .Include(e => e.Responsable)
                                .Include(e => e.Medicamento)
                                .Include(e => e.CambioLote)
                                .Include(e => e.CambioLote.LoteDestino)
                                .Include(e => e.AccionASeguir)
                                .Include(e => e.AccionASeguir.Accion)
                                .Include(e => e.AccionRechazo)
                                .Include(e => e.AccionRechazo.Rechazo)
                                .Include(e => e.Animal)
                              .Where(e => e.AnimalId == bovinoMacho.AnimalId && e.CargaId == IdCarga).ToList()
                                   );
                            listaEventosActuales.AddRange(data.Desparacitados
                                .Include(e => e.Establecimiento)
                                .Include(e => e.Responsable)
                                .Include(e => e.Medicamento)
                                .Include(e => e.CambioLote)
                                .Include(e => e.CambioLote.LoteDestino)
                                .Include(e => e.AccionASeguir)
                                .Include(e => e.AccionASeguir.Accion)
                                .Include(e => e.AccionRechazo)
                                .Include(e => e.AccionRechazo.Rechazo)
                                .Include(e => e.Animal)
                               .Where(e => e.AnimalId == bovinoMacho.AnimalId && e.CargaId == IdCarga).ToList()
                                    );

                            listaEventosActuales.AddRange(data.Suplementos
                                .Include(e => e.Establecimiento)
                                .Include(e => e.Responsable)
                                .Include(e => e.Medicamento)
                                .Include(e => e.CambioLote)
                                .Include(e => e.CambioLote.LoteDestino)
                                .Include(e => e.AccionASeguir)
                                .Include(e => e.AccionASeguir.Accion)
                                .Include(e => e.AccionRechazo)
                                .Include(e => e.AccionRechazo.Rechazo)
                                .Include(e => e.Animal)
                               .Where(e => e.AnimalId == bovinoMacho.AnimalId && e.CargaId == IdCarga).ToList()
                                );
                            listaEventosActuales.AddRange(data.EvSanitarios
                                .Include(e => e.Establecimiento)
                                .Include(e => e.Responsable)
                                .Include(e => e.Medicamento)
                                .Include(e => e.Diagnostico)
                                .Include(e => e.CambioLote)
                                .Include(e => e.CambioLote.LoteDestino)
                                .Include(e => e.AccionASeguir)
                                .Include(e => e.AccionASeguir.Accion)
                                .Include(e => e.AccionRechazo)
                                .Include(e => e.AccionRechazo.Rechazo)
                                .Include(e => e.Animal)
                               .Where(e => e.AnimalId == bovinoMacho.AnimalId && e.CargaId == IdCarga).ToList()
                                );
                            listaEventosActuales.AddRange(data.Descartes
                                .Include(e => e.Establecimiento)
                                .Include(e => e.Responsable)
                                .Include(e => e.Animal)
                                .Include(e => e.TipoDescarte)
                                .Include(e => e.MotivoDescarte)
                                .Include(e => e.Pesada)
                               .Where(e => e.AnimalId == bovinoMacho.AnimalId && e.CargaId == IdCarga).ToList()
                                );
                            // Castration events, read only for males. They feed the Castracion
                            // case.
                            listaEventosActuales.AddRange(data.Castraciones
                        .Include(e => e.Establecimiento)
                        .Include(e => e.Medicamento)
                         .Include(e => e.Responsable)
                         .Include(e => e.Animal)
                         .Where(e => e.AnimalId == bovinoMacho.AnimalId && e.CargaId == IdCarga).ToList()
                          );
                            listaEventosActuales.AddRange(data.Podales
                                 .Include(e => e.Responsable)
                                 .Include(e => e.Diagnostico)
                                 .Include(e => e.Medicamento)
                                 .Include(e => e.AccionASeguir)
                                 .Include(e => e.AccionASeguir.Accion)
                                 .Include(e => e.AccionRechazo)
                                 .Include(e => e.AccionRechazo.Rechazo)
                                 .Include(e => e.Animal)
                                 .Where(e => e.AnimalId == bovinoMacho.AnimalId && e.CargaId == IdCarga).ToList()
                                  );
                            // Weaning events for males, with the same includes as the female
                            // block.
                            listaEventosActuales.AddRange(data.Destetes
                        .Include(e => e.Responsable)
                         .Include(e => e.Medicamento)
                         .Include(e => e.CambioLote)
                         .Include(e => e.CambioLote.LoteDestino)
                         .Include(e => e.Pesada)
                         .Include(e => e.Animal)
                        .Where(e => e.AnimalId == bovinoMacho.AnimalId && e.CargaId == IdCarga).ToList()
                         );
                            


                        }




                            



                // Built from scratch on every call and then given to the grid as its data source.
                var cargaGrilla = new List<GrillaEventoParteDiarioAnimalDetalle.VM>();

                    
                    // These working strings are declared once, outside the loop, and shared by
                    // every case. Each case reassigns every one it reads, using if/else pairs that
                    // set null on the missing side, so no value leaks from the previous event. Any
                    // new case must keep that rule.
                    string responsable = null;
                    string estab = null;
                    string descartado = null;
                    string tipoDescarte = null;
                    string medicamento = null;
                    string cambioLote = null;
                    string accionseguir = null;
                    string cut = null;
                    string peso = null;
                    string atributo = null;
                    string tipoServicio = null;
                    string fechaServicio = null;
                    string diagnostico = null;
                    string toroHBA = null;
                    string condCorporal = null;
                    string crias = null;
                    string cria1 = null;
                    string cria2 = null;
                    string cria3 = null;
                    string cria4 = null;
                    string cria5 = null;
                    string sexoCria1 = null;
                    string sexoCria2 = null;
                    string sexoCria3 = null;
                    string sexoCria4 = null;
                    string sexoCria5 = null;
                    string calostrado = null;
                    string tamanio = null;
                    string raza = null;

                    // Goes through the events in query order. The grid's descending Fecha sort
                    // then fixes what the user sees.
                    foreach (var item in listaEventosActuales)
                    {
                        // Each VM starts with Destetado 0. Only the Parto case can raise it to 1.
                        GrillaEventoParteDiarioAnimalDetalle.VM vmitem = new GrillaEventoParteDiarioAnimalDetalle.VM();
                        vmitem.Destetado = 0;
                        // Every row gets the animal's type and state through .Value. That requires
                        // both ids to be non-null on the reloaded animal, because .Value on an
                        // empty Nullable throws InvalidOperationException.
                        vmitem.TipoAnimalId = bovino.TipoAnimalId.Value;
                        vmitem.EstadoAnimalId = bovino.EstadoAnimalId.Value;
                        // The type name used for the label lookup is the base type of the runtime
                        // object, not the runtime type itself. Only that base name is compared
                        // with the ClassName entries below.
                        string tipoDeDatoDeLaEntidadOrigen = item.GetType().BaseType.Name;
                        if (item.OrigenEntradaEventoId.HasValue)
                            vmitem.OrigenCargaId = item.OrigenEntradaEventoId.Value;

                        // Fecha is copied as-is, including any time part.
                        // gridView_CustomColumnDisplayText later shows only the date.
                        vmitem.Fecha = item.Fecha;
                        // First throws when no registry entry has this ClassName, so every event
                        // type returned by the queries above needs an entry in
                        // TiposDeEntidadDeDatosEventoBovino.
                        vmitem.Evento = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino
                            .Where(t => t.ClassName == tipoDeDatoDeLaEntidadOrigen).First().Descripción;

                        // Default for types that no case changes. Most cases overwrite it, some
                        // with an empty string.
                        vmitem.ValoresDeReferencia = "-";

                        // Both values are reset per event, so a missing establishment or
                        // responsible never shows the previous row's name.
                        if (item.Establecimiento != null) estab = item.Establecimiento.Nombre; else estab = null;
                        if (item.Responsable != null) responsable = item.Responsable.Nombre; else responsable = null;

                        // The prefix is written even when estab is null, which gives
                        // "Establecimiento: " with nothing after it. Cases that later use = on
                        // Detalle discard this prefix, while cases that only use += keep it.
                        vmitem.Detalle = "Establecimiento: " + estab;
                        if (responsable != null) vmitem.Detalle += " / Responsable: " + responsable;

                        // Stores the entity so the row can be traced back to its source event.
                        vmitem.Objeto = item;

                        // Type pattern switch, evaluated top to bottom. The first matching case
                        // formats the row, and types with no case keep only the common fields set
                        // above.
                        switch (item)
                        {
                            // Abortion rows. TipoAbortoId 3 is formatted on its own, and every
                            // other type shows gestation days and the full detail chain.
                            case EventoAborto EABORTO:

                                var evento3 = item as EventoAborto;
                                // descartado is reused here to hold the abortion type description.
                                // That value is not printed in this case.
                                if (evento3.TipoAborto != null) descartado = evento3.TipoAborto.Descripcion; else descartado = null;
                                if (evento3.Servicio != null) fechaServicio = evento3.Servicio.Fecha.ToShortDateString(); else fechaServicio = null;
                                if (evento3.Medicamento != null) medicamento = evento3.Medicamento.Descripcion; else medicamento = null;
                                // Nested if/else chain: the first else belongs to the inner test
                                // and the second to the outer one. accionseguir therefore becomes
                                // null when either AccionASeguir or its Accion is missing. The
                                // same pattern is used for cut and cambioLote.
                                if (evento3.AccionASeguir != null) if (evento3.AccionASeguir.Accion != null) accionseguir = evento3.AccionASeguir.Accion.Detalle; else accionseguir = null; else accionseguir = null;
                                if (evento3.AccionRechazo != null) if (evento3.AccionRechazo.Rechazo != null) cut = evento3.AccionRechazo.Rechazo.Detalle; else cut = null; else cut = null;
                                if (evento3.CambioLote != null) if (evento3.CambioLote.LoteDestino != null) cambioLote = evento3.CambioLote.LoteDestino.Descripcion; else cambioLote = null; else cambioLote = null;

                                // CondicionCorporal is turned into text. The later checks hide a
                                // score whose text is exactly "0".
                                if (evento3.CondicionCorporal.HasValue) condCorporal = evento3.CondicionCorporal.ToString(); else condCorporal = null;
                                if (evento3.Servicio != null)
                                    fechaServicio = evento3.Servicio.Fecha.ToShortDateString();



                                // Type 3 replaces the reference value with a fixed text and adds
                                // only the observations, glued directly onto the prefix without a
                                // separator.
                                if (evento3.TipoAbortoId == 3)
                                {
                                        vmitem.ValoresDeReferencia = "Pérdida Preñez";
                                        if (evento3.Observaciones != null && evento3.Observaciones.Length > 0)
                                            vmitem.Detalle += "Obs: " + evento3.Observaciones;
                                }
                                else
                                {
                                        // Gestation days are the TotalDays of the difference
                                        // between the event date and the service date. For
                                        // example, an abortion 120 days and 12 hours after the
                                        // service shows "Días de gestación: 120.5". With no
                                        // service, the reference value stays "-".
                                        if (evento3.Servicio != null)
                                            vmitem.ValoresDeReferencia = string.Format("Días de gestación: {0}", (evento3.Fecha - evento3.Servicio.Fecha).TotalDays);

                                        if (fechaServicio != null) vmitem.Detalle += " / Fecha de servicio: " + fechaServicio;
                                        if (accionseguir != null) vmitem.Detalle += " / Acción: " + accionseguir;
                                        if (cut != null) vmitem.Detalle += " / Cut: " + cut;
                                        if (cambioLote != null) vmitem.Detalle += " / Lote: " + cambioLote;
                                        if (medicamento != null) vmitem.Detalle += " / Medicamento: " + medicamento;
                                        if (condCorporal != null && condCorporal != "0") vmitem.Detalle += " / CC: " + condCorporal;
                                        if (evento3.Observaciones != null && evento3.Observaciones.Length > 0) vmitem.Detalle += " / Obs: " + evento3.Observaciones;
                                }
                                break;

                            // Culling rows. The type goes in ValoresDeReferencia and the reason
                            // replaces the Detalle prefix.
                            case EventoDescarte EDESCARTE:
                                var evento4 = item as EventoDescarte;
                                // Cleared first, so a culling without a type shows an empty
                                // reference value instead of "-".
                                vmitem.ValoresDeReferencia = "";
                                if (evento4.MotivoDescarte != null) descartado = evento4.MotivoDescarte.Descripcion; else descartado = null;
                                if (evento4.TipoDescarte != null) tipoDescarte = evento4.TipoDescarte.Descripcion; else tipoDescarte = null;
                                if (evento4.Pesada != null) peso = evento4.Pesada.Peso.ToString(); else peso = null;



                                // For example, a type "Venta" gives "Tipo : Venta".
                                if (tipoDescarte != null)
                                    vmitem.ValoresDeReferencia = "Tipo : " + tipoDescarte;
                                // Assignment, not append: when a reason exists the establishment
                                // prefix is dropped. Weight and observations are then added after
                                // it.
                                if (descartado != null)
                                    vmitem.Detalle = "Notivo: " + descartado;

                                if (peso != null && peso != "0") vmitem.Detalle += " / Peso: " + peso;
                                if (evento4.Observaciones != null && evento4.Observaciones.Length > 0) vmitem.Detalle += " / Obs: " + evento4.Observaciones;
                                break;
                            // Castration rows. The medicine goes in ValoresDeReferencia, and
                            // Detalle is replaced only when a non-zero condition score exists.
                            case EventoCastracion ECASTRACION:
                                var evento6 = item as EventoCastracion;
                                vmitem.ValoresDeReferencia = "";
                                if (evento6.Medicamento != null) medicamento = evento6.Medicamento.Descripcion; else medicamento = null;
                                if (evento6.Responsable != null) responsable = evento6.Responsable.Nombre; else responsable = null;
                                if (evento6.CondicionCorporal.HasValue) condCorporal = evento6.CondicionCorporal.ToString(); else condCorporal = null;
                                // Without a medicine, ValoresDeReferencia stays empty because it
                                // was cleared above.
                                if (medicamento != null)
                                    vmitem.ValoresDeReferencia = "Medicamento: " + medicamento;
                                // If the score is absent or "0", observations are appended to the
                                // establishment prefix instead of following "CC:".
                                if (condCorporal != null && condCorporal != "0")
                                    vmitem.Detalle = "CC: " + condCorporal;
                                if (evento6.Observaciones != null && evento6.Observaciones.Length > 0)
                                    vmitem.Detalle += " / Obs: " + evento6.Observaciones;
                                break;

                            // Udder rows. The diagnosis goes in ValoresDeReferencia. A medicine
                            // restarts Detalle, and the action, cut, score and observations are
                            // appended after it.
                            case EventoUbre EUBRE:
                                var evento7 = item as EventoUbre;
                                vmitem.ValoresDeReferencia = "";
                                if (evento7.Medicamento != null) medicamento = evento7.Medicamento.Descripcion; else medicamento = null;
                                if (evento7.AccionASeguir != null) if (evento7.AccionASeguir.Accion != null) accionseguir = evento7.AccionASeguir.Accion.Detalle; else accionseguir = null; else accionseguir = null;
                                if (evento7.AccionRechazo != null) if (evento7.AccionRechazo.Rechazo != null) cut = evento7.AccionRechazo.Rechazo.Detalle; else cut = null; else cut = null;
                                if (evento7.Diagnostico != null) diagnostico = evento7.Diagnostico.Descripcion; else diagnostico = null;
                                if (evento7.CondicionCorporal.HasValue) condCorporal = evento7.CondicionCorporal.ToString(); else condCorporal = null;
                                // No diagnosis leaves ValoresDeReferencia as the empty string set
                                // above.
                                if (diagnostico != null)
                                    vmitem.ValoresDeReferencia = "Diagnostico: " + diagnostico;
                                if (medicamento != null)
                                    vmitem.Detalle = "Medicamento: " + medicamento;
                                if (accionseguir != null)
                                    vmitem.Detalle += " / Accion: " + accionseguir;
                                if ((cut != null))
                                    vmitem.Detalle += " / Cut: " + cut;
                                if (condCorporal != null && condCorporal != "0")
                                    vmitem.Detalle += " / CC: " + condCorporal;
                                if (evento7.Observaciones != null && evento7.Observaciones.Length > 0)
                                    vmitem.Detalle += " / Obs: " + evento7.Observaciones;
                                break;

                            // Birth rows. The case sets the weaned flag and gestation days, and
                            // builds a "Crías" text from up to five calves' per-calf fields.
                            case EventoParto EPARTO:
                                var evento1 = item as EventoParto;
                                // The flag turns into 1/0 because gridView_RowStyle compares the
                                // hidden Destetado column's display text with "1" to paint the row
                                // blue.
                                if (evento1.Destetado == true)
                                {
                                    vmitem.Destetado = 1;
                                }
                                else
                                    vmitem.Destetado = 0;

                                // descartado holds the birth type here. That value is not printed
                                // in this case.
                                if (evento1.TipoParto != null) descartado = evento1.TipoParto.Descripcion; else descartado = null;
                                if (evento1.Servicio != null) fechaServicio = evento1.Servicio.Fecha.ToShortDateString(); else fechaServicio = null;
                                if (evento1.Medicamento != null) medicamento = evento1.Medicamento.Descripcion; else medicamento = null;
                                if (evento1.AccionASeguir != null) if (evento1.AccionASeguir.Accion != null) accionseguir = evento1.AccionASeguir.Accion.Detalle; else accionseguir = null; else accionseguir = null;
                                if (evento1.AccionRechazo != null) if (evento1.AccionRechazo.Rechazo != null) cut = evento1.AccionRechazo.Rechazo.Detalle; else cut = null; else cut = null;
                                if (evento1.CondicionCorporal.HasValue) condCorporal = evento1.CondicionCorporal.ToString(); else condCorporal = null;
                                if (evento1.Servicio != null) fechaServicio = evento1.Servicio.Fecha.ToShortDateString();
                                // Same gestation-day formula as the Aborto case. With no service,
                                // ValoresDeReferencia keeps "-".
                                if (evento1.Servicio != null) vmitem.ValoresDeReferencia = string.Format("Días de gestación: {0}", (evento1.Fecha - evento1.Servicio.Fecha).TotalDays);
                                // crias always starts as "CRIA " and never becomes null. Because
                                // of that, the " / Crías: " segment below is always appended, even
                                // when no calf data exists.
                                crias = "CRIA ";
                                // Calf and sex strings are reset for every birth. This matters for
                                // the sex strings, which the HasValue tests below set only when a
                                // code is present.
                                cria1 = null; cria2 = null; cria3 = null; cria4 = null; cria5 = null;
                                sexoCria1 = null; sexoCria2 = null; sexoCria3 = null; sexoCria4 = null; sexoCria5 = null;


                                // Weight, calostrum, size and breed are single shared slots. Each
                                // calf block overwrites them before use, and the else branch
                                // clears them when the field is missing.
                                if (evento1.PesoCria1.HasValue) peso = evento1.PesoCria1.ToString(); else peso = null;
                                // Sex code 2 becomes "Hembra" and 1 becomes "Macho", the same
                                // codes the loader branches on. Any other code leaves the sex text
                                // null.
                                if (evento1.SexoCria1.HasValue) { if (evento1.SexoCria1 == 2) sexoCria1 = "Hembra"; else if (evento1.SexoCria1 == 1) sexoCria1 = "Macho"; }
                                if (evento1.CalostradoCria1 != null) calostrado = evento1.CalostradoCria1.Descripcion.ToString(); else calostrado = null;
                                if (evento1.TamanioCria1 != null) tamanio = evento1.TamanioCria1.Descripcion.ToString(); else tamanio = null;
                                if (evento1.RazaCria1 != null) raza = evento1.RazaCria1.Descripcion.ToString(); else raza = null;
                                // Calf 1 starts with " Sexo: ", while calves 2 to 5 start with " -
                                // Sexo: ". Without a sex the calf string starts null, and += then
                                // treats null as empty, so the text begins at the first field
                                // present. For example, sex 2, tag 123 and weight 35 give " Sexo:
                                // Hembra - Caravana: 123 - Peso: 35".
                                if (sexoCria1 != null && sexoCria1.Length > 0) cria1 = string.Concat(" Sexo: ", sexoCria1);
                                if (evento1.RPCria1 != null && evento1.RPCria1.Length > 0) cria1 += " - Caravana: " + evento1.RPCria1;
                                if (evento1.TrazabilidadCria1 != null && evento1.TrazabilidadCria1.Length > 0) cria1 += " - Trazabilidad: " + evento1.TrazabilidadCria1;
                                if (evento1.IdentificadorElectronicoCria1 != null && evento1.IdentificadorElectronicoCria1.Length > 0) cria1 += " - ID Electronico: " + evento1.IdentificadorElectronicoCria1;
                                // The weight text is parsed back to int so that a weight of 0 is
                                // left out. This relies on the weight's ToString producing an
                                // integer string.
                                if ((peso != null) && (int.Parse(peso) >0)) cria1 += " - Peso: " + peso;
                                if (tamanio != null && tamanio.Length > 0) cria1 += " - Tamanio: " + tamanio;
                                if (calostrado != null && calostrado.Length > 0) cria1 += " - Calostrado: " + calostrado;
                                if (raza != null && raza.Length > 0) cria1 += " - Raza: " + raza;
                                if (evento1.NotasCria1 != null && evento1.NotasCria1.Length > 0) cria1 += " - Obs: " + evento1.NotasCria1;


                                // Calves 2 to 5 repeat the calf-1 block field for field, each with
                                // its own PesoCriaN, SexoCriaN and related values.
                                if (evento1.PesoCria2.HasValue) peso = evento1.PesoCria2.ToString(); else peso = null;
                                if (evento1.SexoCria2.HasValue) { if (evento1.SexoCria2 == 2) sexoCria2 = "Hembra"; else if (evento1.SexoCria2 == 1) sexoCria2 = "Macho"; }
                                if (evento1.CalostradoCria2 != null) calostrado = evento1.CalostradoCria2.Descripcion.ToString(); else calostrado = null;
                                if (evento1.TamanioCria2 != null) tamanio = evento1.TamanioCria2.Descripcion.ToString(); else tamanio = null;
                                if (evento1.RazaCria2 != null) raza = evento1.RazaCria2.Descripcion.ToString(); else raza = null;
                                // Separator form for calves after the first, so the joined text
                                // reads " Sexo: Macho - Sexo: Hembra ..." for twins.
                                if (sexoCria2 != null && sexoCria2.Length > 0) cria2 = " - Sexo: " + sexoCria2;
                                if (evento1.RPCria2 != null && evento1.RPCria2.Length > 0) cria2 += " - Caravana: " + evento1.RPCria2;
                                if (evento1.TrazabilidadCria2 != null && evento1.TrazabilidadCria2.Length > 0) cria2 += " - Trazabilidad: " + evento1.TrazabilidadCria2;
                                if (evento1.IdentificadorElectronicoCria2 != null && evento1.IdentificadorElectronicoCria2.Length > 0) cria2 += " - ID Electronico: " + evento1.IdentificadorElectronicoCria2;
                                if ((peso != null) && (int.Parse(peso) > 0)) cria2 += " - Peso: " + peso;
                                if (tamanio != null && tamanio.Length > 0) cria2 += " - Tamanio: " + tamanio;
                                if (calostrado != null && calostrado.Length > 0) cria2 += " - Calostrado: " + calostrado;
                                if (raza != null && raza.Length > 0) cria2 += " - Raza: " + raza;
                                if (evento1.NotasCria2 != null && evento1.NotasCria2.Length > 0) cria2 += " - Obs: " + evento1.NotasCria2;

                                if (evento1.PesoCria3.HasValue) peso = evento1.PesoCria3.ToString(); else peso = null;
                                if (evento1.SexoCria3.HasValue) { if (evento1.SexoCria3 == 2) sexoCria3 = "Hembra"; else if (evento1.SexoCria3 == 1) sexoCria3 = "Macho"; }
                                if (evento1.CalostradoCria3 != null) calostrado = evento1.CalostradoCria3.Descripcion.ToString(); else calostrado = null;
                                if (evento1.TamanioCria3 != null) tamanio = evento1.TamanioCria3.Descripcion.ToString(); else tamanio = null;
                                if (evento1.RazaCria3  != null) raza = evento1.RazaCria3.Descripcion.ToString(); else raza = null;
                                if (sexoCria3 != null && sexoCria3.Length > 0) cria3 = " - Sexo: " + sexoCria3;
                                if (evento1.RPCria3 != null && evento1.RPCria3.Length > 0) cria3 += " - Caravana: " + evento1.RPCria3;
                                if (evento1.TrazabilidadCria3 != null && evento1.TrazabilidadCria3.Length > 0) cria3 += " - Trazabilidad: " + evento1.TrazabilidadCria3;
                                if (evento1.IdentificadorElectronicoCria3 != null && evento1.IdentificadorElectronicoCria3.Length > 0) cria3 += " - ID Electronico: " + evento1.IdentificadorElectronicoCria3;
                                if ((peso != null) && (int.Parse(peso) > 0)) cria3 += " - Peso: " + peso;
                                if (tamanio != null && tamanio.Length > 0) cria3 += " - Tamanio: " + tamanio;
                                if (calostrado != null && calostrado.Length > 0) cria3 += " - Calostrado: " + calostrado;
                                if (raza != null && raza.Length > 0) cria3 += " - Raza: " + raza;
                                if (evento1.NotasCria3 != null && evento1.NotasCria3.Length > 0) cria3 += " - Obs: " + evento1.NotasCria3;

                                if (evento1.PesoCria4.HasValue) peso = evento1.PesoCria4.ToString(); else peso = null;
                                if (evento1.SexoCria4.HasValue) { if (evento1.SexoCria4 == 2) sexoCria4 = "Hembra"; else if (evento1.SexoCria4 == 1) sexoCria4 = "Macho"; }
                                if (evento1.CalostradoCria4 != null) calostrado = evento1.CalostradoCria4.Descripcion.ToString(); else calostrado = null;
                                if (evento1.TamanioCria4 != null) tamanio = evento1.TamanioCria4.Descripcion.ToString(); else tamanio = null;
                                if (evento1.RazaCria4 != null) raza = evento1.RazaCria4.Descripcion.ToString(); else raza = null;
                                if (sexoCria4 != null && sexoCria4.Length > 0) cria4 = " - Sexo: " + sexoCria4;
                                if (evento1.RPCria4 != null && evento1.RPCria4.Length > 0) cria4 += " - Caravana: " + evento1.RPCria4;
                                if (evento1.TrazabilidadCria4 != null && evento1.TrazabilidadCria4.Length > 0) cria4 += " - Trazabilidad: " + evento1.TrazabilidadCria4;
                                if (evento1.IdentificadorElectronicoCria4 != null && evento1.IdentificadorElectronicoCria4.Length > 0) cria4 += " - ID Electronico: " + evento1.IdentificadorElectronicoCria4;
                                if ((peso != null) && (int.Parse(peso) > 0)) cria4 += " - Peso: " + peso;
                                if (tamanio != null && tamanio.Length > 0) cria4 += " - Tamanio: " + tamanio;
                                if (calostrado != null && calostrado.Length > 0) cria4 += " - Calostrado: " + calostrado;
                                if (raza != null && raza.Length > 0) cria4 += " - Raza: " + raza;
                                if (evento1.NotasCria4 != null && evento1.NotasCria4.Length > 0) cria4 += " - Obs: " + evento1.NotasCria4;

                                if (evento1.PesoCria5.HasValue) peso = evento1.PesoCria5.ToString(); else peso = null;
                                if (evento1.SexoCria5.HasValue) { if (evento1.SexoCria5 == 2) sexoCria5 = "Hembra"; else if (evento1.SexoCria5 == 1) sexoCria5 = "Macho"; }
                                if (evento1.CalostradoCria5 != null) calostrado = evento1.CalostradoCria5.Descripcion.ToString(); else calostrado = null;
                                if (evento1.TamanioCria5 != null) tamanio = evento1.TamanioCria5.Descripcion.ToString(); else tamanio = null;
                                if (evento1.RazaCria5 != null) raza = evento1.RazaCria5.Descripcion.ToString(); else raza = null;
                                if (sexoCria5 != null && sexoCria5.Length > 0) cria5 = " - Sexo: " + sexoCria5;
                                if (evento1.RPCria5 != null && evento1.RPCria5.Length > 0) cria5 += " - Caravana: " + evento1.RPCria5;
                                if (evento1.TrazabilidadCria5 != null && evento1.TrazabilidadCria5.Length > 0) cria5 += " - Trazabilidad: " + evento1.TrazabilidadCria5;
                                if (evento1.IdentificadorElectronicoCria5 != null && evento1.IdentificadorElectronicoCria5.Length > 0) cria5 += " - ID Electronico: " + evento1.IdentificadorElectronicoCria5;
                                if ((peso != null) && (int.Parse(peso) > 0)) cria5 += " - Peso: " + peso;
                                if (tamanio != null && tamanio.Length > 0) cria5 += " - Tamanio: " + tamanio;
                                if (calostrado != null && calostrado.Length > 0) cria5 += " - Calostrado: " + calostrado;
                                if (raza != null && raza.Length > 0) cria5 += " - Raza: " + raza;
                                if (evento1.NotasCria5 != null && evento1.NotasCria5.Length > 0) cria5 += " - Obs: " + evento1.NotasCria5;

                                // A null calf string is not equal to "", so it passes this test,
                                // but appending null adds nothing. The result is that calves
                                // without data contribute no text.
                                if (cria1 != "") crias += cria1;
                                if (cria2 != "") crias += cria2;
                                if (cria3 != "") crias += cria3;
                                if (cria4 != "") crias += cria4;
                                if (cria5 != "") crias += cria5;
                                // Assignment: a birth with a service replaces the establishment
                                // prefix. Without a service, the following segments are appended
                                // to the prefix.
                                if (fechaServicio != null) vmitem.Detalle = "Fecha de servicio: " + fechaServicio;
                                if (accionseguir != null) vmitem.Detalle += " / Accion: " + accionseguir;
                                if (cut != null) vmitem.Detalle += " / Cut: " + cut;
                                // Always true because crias is never null at this point, so every
                                // birth row carries a Crías segment.
                                if (crias != null) vmitem.Detalle += " / Crías: " + crias;
                                if (medicamento != null) vmitem.Detalle += " / Medicamento: " + medicamento;
                                if (condCorporal != null && condCorporal != "0") vmitem.Detalle += " / CC: " + condCorporal;
                                // Unlike the other cases, this test appends observations whenever
                                // they are not null, including an empty string, which leaves a
                                // bare " / Obs: ".
                                if (evento1.Observaciones != null) vmitem.Detalle += " / Obs: " + evento1.Observaciones;

                                break;
                            // Hoof rows, formatted like the Ubre case, except that the cut is
                            // labelled "Rechazo/Cut" and ValoresDeReferencia defaults to "-".
                            case EventoPodal EPODAL:
                                var evento8 = item as EventoPodal;
                                vmitem.ValoresDeReferencia = "-";
                                if (evento8.Medicamento != null) medicamento = evento8.Medicamento.Descripcion; else medicamento = null;
                                if (evento8.AccionASeguir != null) if (evento8.AccionASeguir.Accion != null) accionseguir = evento8.AccionASeguir.Accion.Detalle; else accionseguir = null; else accionseguir = null;
                                if (evento8.AccionRechazo != null) if (evento8.AccionRechazo.Rechazo != null) cut = evento8.AccionRechazo.Rechazo.Detalle; else cut = null; else cut = null;
                                if (evento8.Diagnostico != null) diagnostico = evento8.Diagnostico.Descripcion; else diagnostico = null;
                                if (evento8.CondicionCorporal.HasValue) condCorporal = evento8.CondicionCorporal.ToString(); else condCorporal = null;


                                // The diagnosis overrides the "-" default. A medicine then
                                // restarts Detalle.
                                if (diagnostico != null)
                                    vmitem.ValoresDeReferencia = "Diagnostico: " + diagnostico;
                                if (medicamento != null)
                                    vmitem.Detalle = "Medicamento: " + medicamento;
                                if (accionseguir != null)
                                    vmitem.Detalle += " / Accion: " + accionseguir;
                                if ((cut != null))
                                    vmitem.Detalle += " / Rechazo/Cut: " + cut;
                                if (condCorporal != null && condCorporal != "0")
                                    vmitem.Detalle += " / CC: " + condCorporal;
                                if (evento8.Observaciones != null && evento8.Observaciones.Length > 0)
                                    vmitem.Detalle += " / Obs: " + evento8.Observaciones;
                                break;

                            // Palpation rows. Resultado 2 is treated as pregnant and any other
                            // value as empty, and the Evento label gets the matching suffix.
                            case EventoTacto ETACTO:
                                var evento5 = item as EventoTacto;

                                if (evento5.Servicio != null) fechaServicio = evento5.Servicio.Fecha.ToShortDateString(); else fechaServicio = null;
                                if (evento5.Medicamento != null) medicamento = evento5.Medicamento.Descripcion; else medicamento = null;
                                if (evento5.Diagnostico != null) diagnostico = evento5.Diagnostico.Descripcion; else diagnostico = null;
                                if (evento5.AccionASeguir != null) if (evento5.AccionASeguir.Accion != null) accionseguir = evento5.AccionASeguir.Accion.Detalle; else accionseguir = null; else accionseguir = null;
                                if (evento5.AccionRechazo != null) if (evento5.AccionRechazo.Rechazo != null) cut = evento5.AccionRechazo.Rechazo.Detalle; else cut = null; else cut = null;
                                if (evento5.CambioLote != null) if (evento5.CambioLote.LoteDestino != null) cambioLote = evento5.CambioLote.LoteDestino.Descripcion; else cambioLote = null; else cambioLote = null;
                                if (evento5.CondicionCorporal.HasValue) condCorporal = evento5.CondicionCorporal.ToString(); else condCorporal = null;

                                // The pregnant branch needs evento5.Servicio: its Fecha is read
                                // directly for the gestation days, with no null test.
                                if (evento5.Resultado == 2)
                                {

                                    vmitem.Evento += " Preñez";
                                    // For example, a palpation 60 days after its service gives
                                    // "Días de gestación: 60".
                                    vmitem.ValoresDeReferencia = string.Format("Días de gestación: {0}", (evento5.Fecha - evento5.Servicio.Fecha).TotalDays);

                                    if (fechaServicio != null) vmitem.Detalle = "Fecha de servicio: " + fechaServicio;
                                    if (accionseguir != null) vmitem.Detalle += " / Accion: " + accionseguir;
                                    if (cut != null) vmitem.Detalle += " / Cut: " + cut;
                                    if (cambioLote != null) vmitem.Detalle += " / Lote: " + cambioLote;
                                    if (medicamento != null) vmitem.Detalle += " / Medicamento: " + medicamento;
                                    if (condCorporal != null && condCorporal != "0") vmitem.Detalle += " / CC: " + condCorporal;
                                    if (evento5.Observaciones != null && evento5.Observaciones.Length > 0) vmitem.Detalle += " / Obs: " + evento5.Observaciones;
                                }
                                else
                                {

                                    // The suffix makes the label differ from every exact name
                                    // tested in gridView_RowStyle, so these rows take the grey
                                    // default style.
                                    vmitem.Evento += " Vacia";

                                    // A missing diagnosis falls back to "Vacia", so the reference
                                    // value always reads "Diagnostico: ..." in this branch.
                                    if (diagnostico == null) diagnostico = "Vacia";

                                    if (diagnostico != null) vmitem.ValoresDeReferencia = "Diagnostico: " + diagnostico;
                                    if (accionseguir != null) vmitem.Detalle = "Accion: " + accionseguir;
                                    if (cut != null) vmitem.Detalle += " / Cut: " + cut;
                                    if (cambioLote != null) vmitem.Detalle += " / Lote: " + cambioLote;
                                    if (medicamento != null) vmitem.Detalle += " / Medicamento: " + medicamento;
                                    if (condCorporal != null && condCorporal != "0") vmitem.Detalle += " / CC: " + condCorporal;
                                    if (evento5.Observaciones != null && evento5.Observaciones.Length > 0) vmitem.Detalle += " / Obs: " + evento5.Observaciones;
                                }
                                break;

                            // Prophylaxis rows. The medicine goes to ValoresDeReferencia and an
                            // action restarts Detalle, followed by cut, lot, score and
                            // observations.
                            case EventoProfilaxis EPROFILAXIS:
                                var evento9 = item as EventoProfilaxis;
                                vmitem.ValoresDeReferencia = "-";
                                if (evento9.Medicamento != null) medicamento = evento9.Medicamento.Descripcion; else medicamento = null;
                                if (evento9.AccionASeguir != null) if (evento9.AccionASeguir.Accion != null) accionseguir = evento9.AccionASeguir.Accion.Detalle; else accionseguir = null; else accionseguir = null;
                                if (evento9.AccionRechazo != null) if (evento9.AccionRechazo.Rechazo != null) cut = evento9.AccionRechazo.Rechazo.Detalle; else cut = null; else cut = null;
                                if (evento9.CambioLote != null) if (evento9.CambioLote.LoteDestino != null) cambioLote = evento9.CambioLote.LoteDestino.Descripcion; else cambioLote = null; else cambioLote = null;
                                if (evento9.CondicionCorporal.HasValue) condCorporal = evento9.CondicionCorporal.ToString(); else condCorporal = null;

                                // This label has two spaces after the colon, unlike the deworming
                                // and supplement cases.
                                if (medicamento != null)
                                    vmitem.ValoresDeReferencia = "Medicamento:  " + medicamento;
                                if (accionseguir != null)
                                    vmitem.Detalle = "Accion: " + accionseguir;
                                if ((cut != null))
                                    vmitem.Detalle += " / Rechazo/Cut: " + cut;
                                if ((cambioLote != null))
                                    vmitem.Detalle += " / Lote: " + cambioLote;
                                if (condCorporal != null && condCorporal != "0")
                                    vmitem.Detalle += " / CC: " + condCorporal;
                                if (evento9.Observaciones != null && evento9.Observaciones.Length > 0)
                                    vmitem.Detalle += " / Obs: " + evento9.Observaciones;
                                break;

                            // Deworming rows, formatted with the same order of fields as
                            // Profilaxis. The reference value is reset to "" instead of "-".
                            case EventoDesparacitado EDESPARACITADO:
                                var evento2 = item as EventoDesparacitado;
                                vmitem.ValoresDeReferencia = "";
                                if (evento2.Medicamento != null) medicamento = evento2.Medicamento.Descripcion; else medicamento = null;
                                if (evento2.AccionASeguir != null) if (evento2.AccionASeguir.Accion != null) accionseguir = evento2.AccionASeguir.Accion.Detalle; else accionseguir = null; else accionseguir = null;
                                if (evento2.AccionRechazo != null) if (evento2.AccionRechazo.Rechazo != null) cut = evento2.AccionRechazo.Rechazo.Detalle; else cut = null; else cut = null;
                                if (evento2.CambioLote != null) if (evento2.CambioLote.LoteDestino != null) cambioLote = evento2.CambioLote.LoteDestino.Descripcion; else cambioLote = null; else cambioLote = null;
                                if (evento2.CondicionCorporal.HasValue) condCorporal = evento2.CondicionCorporal.ToString(); else condCorporal = null;

                                if (medicamento != null)
                                    vmitem.ValoresDeReferencia = "Medicamento: " + medicamento;
                                if (accionseguir != null)
                                    vmitem.Detalle = "Accion: " + accionseguir;
                                if ((cut != null))
                                    vmitem.Detalle += " / Rechazo/Cut: " + cut;
                                if ((cambioLote != null))
                                    vmitem.Detalle += " / Lote: " + cambioLote;
                                if (condCorporal != null && condCorporal != "0")
                                    vmitem.Detalle += " / CC: " + condCorporal;
                                if (evento2.Observaciones != null && evento2.Observaciones.Length > 0)
                                    vmitem.Detalle += " / Obs: " + evento2.Observaciones;
                                break;

                            // Supplement rows, formatted the same way as Desparacitado.
                            case EventoSuplemento ESUPLEMENTO:
                                var evento10 = item as EventoSuplemento;
                                vmitem.ValoresDeReferencia = "";
                                if (evento10.Medicamento != null) medicamento = evento10.Medicamento.Descripcion; else medicamento = null;
                                if (evento10.AccionASeguir != null) if (evento10.AccionASeguir.Accion != null) accionseguir = evento10.AccionASeguir.Accion.Detalle; else accionseguir = null; else accionseguir = null;
                                if (evento10.AccionRechazo != null) if (evento10.AccionRechazo.Rechazo != null) cut = evento10.AccionRechazo.Rechazo.Detalle; else cut = null; else cut = null;
                                if (evento10.CambioLote != null) if (evento10.CambioLote.LoteDestino != null) cambioLote = evento10.CambioLote.LoteDestino.Descripcion; else cambioLote = null; else cambioLote = null;
                                if (evento10.CondicionCorporal.HasValue) condCorporal = evento10.CondicionCorporal.ToString(); else condCorporal = null;

                                if (medicamento != null)
                                    vmitem.ValoresDeReferencia = "Medicamento: " + medicamento;
                                if (accionseguir != null)
                                    vmitem.Detalle = "Accion: " + accionseguir;
                                if ((cut != null))
                                    vmitem.Detalle += " / Rechazo/Cut: " + cut;
                                if ((cambioLote != null))
                                    vmitem.Detalle += " / Lote: " + cambioLote;
                                if (condCorporal != null && condCorporal != "0")
                                    vmitem.Detalle += " / CC: " + condCorporal;
                                if (evento10.Observaciones != null && evento10.Observaciones.Length > 0)
                                    vmitem.Detalle += " / Obs: " + evento10.Observaciones;
                                break;

                            // Health rows. The diagnosis goes to ValoresDeReferencia, a medicine
                            // restarts Detalle, and weight is the only extra field compared with
                            // the other treatment cases.
                            case EventoEvSanitario EEVSANITARIO:
                                var evento11 = item as EventoEvSanitario;
                                vmitem.ValoresDeReferencia = "";
                                if (evento11.Diagnostico != null) diagnostico = evento11.Diagnostico.Descripcion; else diagnostico = null;
                                if (evento11.Medicamento != null) medicamento = evento11.Medicamento.Descripcion; else medicamento = null;
                                if (evento11.AccionASeguir != null) if (evento11.AccionASeguir.Accion != null) accionseguir = evento11.AccionASeguir.Accion.Detalle; else accionseguir = null; else accionseguir = null;
                                if (evento11.AccionRechazo != null) if (evento11.AccionRechazo.Rechazo != null) cut = evento11.AccionRechazo.Rechazo.Detalle; else cut = null; else cut = null;
                                if (evento11.CambioLote != null) if (evento11.CambioLote.LoteDestino != null) cambioLote = evento11.CambioLote.LoteDestino.Descripcion; else cambioLote = null; else cambioLote = null;
                                // Peso is read from the event itself, not from a weighing record.
                                // A value whose text is "0" is hidden below.
                                if (evento11.Peso.HasValue) peso = evento11.Peso.ToString(); else peso = null;
                                if (evento11.CondicionCorporal.HasValue) condCorporal = evento11.CondicionCorporal.ToString(); else condCorporal = null;

                                if (diagnostico != null)
                                    vmitem.ValoresDeReferencia = "Diagnostico: " + diagnostico;
                                if (medicamento != null)
                                    vmitem.Detalle = "Medicamento " + medicamento;
                                if (accionseguir != null)
                                    vmitem.Detalle += " / Accion: " + accionseguir;
                                if ((cut != null))
                                    vmitem.Detalle += " / Rechazo/Cut: " + cut;
                                if ((cambioLote != null))
                                    vmitem.Detalle += " / Lote: " + cambioLote;
                                if (condCorporal != null && condCorporal != "0")
                                    vmitem.Detalle += " / CC: " + condCorporal;
                                if (peso != null && peso != "0")
                                    vmitem.Detalle += " / Peso: " + peso;
                                if (evento11.Observaciones != null && evento11.Observaciones.Length > 0)
                                    vmitem.Detalle += " / Obs: " + evento11.Observaciones;
                                break;

                            // Service rows. The bull goes in ValoresDeReferencia, the type
                            // restarts Detalle, and the computed state colours the row.
                            case EventoServicio ESERVICIO:
                                var evento12 = item as EventoServicio;
                                vmitem.ValoresDeReferencia = "";
                                if (evento12.Medicamento != null) medicamento = evento12.Medicamento.Descripcion; else medicamento = null;
                                if (evento12.AccionASeguir != null) if (evento12.AccionASeguir.Accion != null) accionseguir = evento12.AccionASeguir.Accion.Detalle; else accionseguir = null; else accionseguir = null;
                                if (evento12.AccionRechazo != null) if (evento12.AccionRechazo.Rechazo != null) cut = evento12.AccionRechazo.Rechazo.Detalle; else cut = null; else cut = null;
                                if (evento12.AtributoServicio != null) atributo = evento12.AtributoServicio.Descripcion; else atributo = null;
                                if (evento12.TipoServicio != null) tipoServicio = evento12.TipoServicio.Descripcion; else tipoServicio = null;
                                // The first non-null of herd book number, HBA, name and nickname
                                // identifies the bull, with "-" when all four are null.
                                if (evento12.Toro != null) toroHBA = evento12.Toro.NumeroHerdBook ?? evento12.Toro.HBA ?? evento12.Toro.Nombre ?? evento12.Toro.Apodo ?? "-"; else toroHBA = null;

                                if (toroHBA != null)
                                    vmitem.ValoresDeReferencia = "Toro: " + toroHBA;
                                if (tipoServicio != null)
                                    vmitem.Detalle = "Tipo: " + tipoServicio;
                                if (atributo != null)
                                    vmitem.Detalle += " / Atributo: " + atributo;
                                if (medicamento != null)
                                    vmitem.Detalle += " / Medicamento: " + medicamento;
                                if (accionseguir != null)
                                    vmitem.Detalle += " / Accion: " + accionseguir;
                                if ((cut != null))
                                    vmitem.Detalle += " / Cut: " + cut;
                                if (evento12.Observaciones != null && evento12.Observaciones.Length > 0)
                                    vmitem.Detalle += " / Obs: " + evento12.Observaciones;
                                // The state is computed through a separate call for each service
                                // row, using only ServicioId. gridView_RowStyle later reads its
                                // display text.
                                vmitem.EstadoServicio = Negocio.Clases.NServicio.CalcularEstado(evento12.ServicioId);
                                break;

                            // Weaning rows. The weaning days always appear in ValoresDeReferencia,
                            // and the medicine is appended there when present.
                            case EventoDestete EDESTETE:
                                var evento13 = item as EventoDestete;
                                vmitem.ValoresDeReferencia = "";
                                if (evento13.CambioLote != null && evento13.CambioLote.LoteDestino != null) cambioLote = evento13.CambioLote.LoteDestino.Descripcion; else cambioLote = null;
                                if (evento13.CondicionCorporal.HasValue) condCorporal = evento13.CondicionCorporal.ToString(); else condCorporal = null;
                                if (evento13.Pesada != null) peso = evento13.Pesada.Peso.ToString(); else peso = null;
                                if (evento13.Medicamento != null) medicamento = evento13.Medicamento.Descripcion; else medicamento = null;




                                // Overwrites the "" set just above, so ValoresDeReferencia is
                                // always "Días: n" for this type.
                                vmitem.ValoresDeReferencia = "Días: " + evento13.Dias.ToString();
                                if (medicamento != null) vmitem.ValoresDeReferencia += " / Medicamento: " + medicamento;
                                // Append, not assignment, so the lot follows the establishment
                                // prefix directly with no separator.
                                if (cambioLote != null) vmitem.Detalle += "Lote: " + cambioLote;
                                if (peso != null && peso != "0") vmitem.Detalle += " / Peso: " + peso;
                                if (condCorporal != null && condCorporal != "0") vmitem.Detalle += " / CC: " + condCorporal;
                                if (evento13.Observaciones != null && evento13.Observaciones.Length > 0) vmitem.Detalle += " / Obs: " + evento13.Observaciones;
                                break;
                                

                            // Event types with no case keep only the common fields set before the
                            // switch.
                            default:
                                break;

                        }

                        // Every event yields one row, whatever its type.
                        cargaGrilla.Add(vmitem);
                    }


                    
                    // A new memo editor is made on each load. It is not added to
                    // gridControl.RepositoryItems.
                    RepositoryItemMemoEdit riMemoEdit = new RepositoryItemMemoEdit();
                    
                    // The column is chosen by index, not by name. Index 4 follows the AddRange
                    // order in InitializeComponent, so reordering the designer columns changes
                    // which column gets this editor.
                    gridView.Columns[4].ColumnEdit = riMemoEdit;

                    // Replacing the data source re-applies the designer's descending Fecha sort to
                    // the new list.
                    gridControl.DataSource = cargaGrilla;


                }
            }
        }
        /// <summary>
        /// Builds the designer layout, binds an empty typed list, adds a second row-style handler,
        /// and lets Operatoria adjust size and font.
        /// </summary>
        public GrillaEventoParteDiarioAnimalDetalle()
        {
            InitializeComponent();

            // Binding an empty List of VM means the grid starts with no rows, before any Bovino is
            // set.
            List<GrillaEventoParteDiarioAnimalDetalle.VM> vm = new List<GrillaEventoParteDiarioAnimalDetalle.VM>();

            gridControl.DataSource = vm;

            // The cast yields null if MainView is not a GridView, in which case the extra handler
            // is not attached.
            var grillaView = this.gridControl.MainView as GridView;

            if (grillaView != null)
            {
                // Added after InitializeComponent wired gridView_RowStyle, so both handlers run
                // for each row, the designer's first.
                grillaView.RowStyle += GridStylingHelper.GridView_RowStyle;
            }

            // Called last, after the controls exist, so the adjustment can reach the grid created
            // by InitializeComponent.
            Negocio.Clases.Operatoria.AdjustUserControlSizeAndFont(this);
        }
        /// <summary>
        /// Colours a row from its Evento display text, compared lowercase and as a whole string.
        /// Descarte is red, Aborto orange-red, Servicio dark green when effective, and Parto blue
        /// when weaned. Any other non-empty label gets a grey background with black text.
        /// </summary>
        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            if (e.RowHandle < 0) return; // Sale si la fila está en un estado especial.

            

            // Columns are looked up by field name. The hidden EstadoServicio and Destetado columns
            // are read the same way, because hidden columns stay in the collection.
            string evento = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Evento"]);


            // An empty label leaves the row with the default appearance.
            if (evento != "")
            {
                // Only exact matches count, so labels with suffixes, such as palpations, fall
                // through to the grey branch. HighPriority lets these colours win over the focused
                // and selected row styles.
                if (evento.ToLower() == "descarte")
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                    e.HighPriority = true;
                }
                else if (evento.ToLower() == "servicio")
                {
                    // A service row that is not effective gets no special colour and is not greyed
                    // either.
                    string EstadoServicio = View.GetRowCellDisplayText(e.RowHandle, View.Columns["EstadoServicio"]);

                    if (EstadoServicio.ToLower() == "efectivo")
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
                        e.HighPriority = true;
                    }

                }
                else if (evento.ToLower() == "parto")
                {
                   

                    // Destetado holds 1 or 0, so its display text is "1" only for births flagged
                    // as weaned.
                    string Destetado = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Destetado"]);

                    if (Destetado == "1")
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Blue;
                        e.HighPriority = true;
                    }

                }
                else if (evento.ToLower() == "aborto")
                {
                    // Every abortion row gets this colour, whatever its type.
                    e.Appearance.ForeColor = System.Drawing.Color.OrangeRed;
                    e.HighPriority = true;
                }
                else
                {
                    // Rows that match none of the names above get a grey background with black
                    // text.
                    e.Appearance.BackColor = System.Drawing.Color.Gainsboro;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    e.HighPriority = true;
                }
            }

        }
        /// <summary>
        /// Replaces the display text of date cells with day/month/year, dropping any time part.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            DateTime dt;
            object cellvalue = e.Value;
            // Only boxed DateTime values are reformatted. Cells of any other type keep the grid's
            // default text.
            if (cellvalue is DateTime && !cellvalue.Equals(0) && !cellvalue.Equals(string.Empty))
            {
                dt = (DateTime)cellvalue;

                // For example, a Fecha with day 5 and month 3 displays as "05/03/" followed by the
                // four-digit year.
                e.DisplayText = dt.ToString("dd/MM/yyyy");

            }
        }
        /// <summary>
        /// After any sort, focus moves to the first row in the new display order. With the default
        /// descending Fecha sort, that is the newest event.
        /// </summary>
        private void gridView_EndSorting(object sender, EventArgs e)
        {

            var grillaView = sender as GridView;

            // Row handle 0 exists only when rows are present, so an empty grid is left unchanged.
            if (grillaView.RowCount > 0)
            {
                grillaView.FocusedRowHandle = 0;
            }
        }
    }
}
