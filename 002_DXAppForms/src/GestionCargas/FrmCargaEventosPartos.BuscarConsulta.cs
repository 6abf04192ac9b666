/*
 * Loads the birth (parto) events recorded under one Carga from the database, turns each into a
 * flat VM_CargasParto row and appends those rows to a caller-supplied binding list before calling
 * PonerTotales_Parto. Each row combines the parto with its related service, the bull found through
 * that service, follow-up and rejection actions, and up to five calves whose coded sex and state
 * become text. Descriptions for calf size, breed and colostrum come from the in-memory
 * RepositorioParametros lists, not from the database. The other methods in this part wrap grid
 * updates for the parto grid: they suspend redraw, detach the FocusedRowChanged handler while rows
 * and columns change, then restore it and raise it once by hand.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosPartos : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Fills listaDeEntidadesGenerica, which must really be a
        /// BindingList&lt;VM_CargasParto&gt;, with one row per parto of the given carga whose
        /// Animal is loaded. columnasACargar is accepted but not read here. Every exception,
        /// including a list of another type or a failed lookup, ends in an error message box titled
        /// "Parto" instead of reaching the caller.
        /// </summary>
        public void BuscarConsulta_Parto(System.ComponentModel.IBindingList listaDeEntidadesGenerica,
                                    string[] columnasACargar, Carga carga)
        {
            try
            {
                // Rows are gathered here first and copied into objList only after the whole query
                // has been mapped. If any parto fails, nothing from this call reaches the bound
                // list.
                List<VM_CargasParto> listaEntidad = new List<VM_CargasParto>();
                // Explicit cast: an IBindingList of any other element type throws
                // InvalidCastException here, which the catch below reports.
                System.ComponentModel.BindingList<VM_CargasParto> objList = (System.ComponentModel.BindingList<VM_CargasParto>)listaDeEntidadesGenerica;

                // With a null carga no query runs, listaEntidad stays empty, nothing is added, and
                // PonerTotales_Parto is still called.
                if (carga != null)
                {
                    // The context stays open for the whole mapping loop because the bull lookup
                    // below issues further queries on it.
                    using (Model ctx = new Model())
                    {


                        // The Include calls load every navigation property the loop reads as part
                        // of this one query. ToList materialises the result before iterating, so
                        // the extra ctx.Animales queries in the loop do not run while this query's
                        // reader is still open.
                        List<EventoParto> animalCargas =
                            ctx.Partos
                                 .Include(x => x.Responsable)
                                 .Include(x => x.TipoParto)
                                 .Include(x => x.Servicio).Include(x => x.Animal)
                                 .Include(x => x.AccionRechazo)
                                 .Include(x => x.AccionRechazo.Rechazo)
                                 .Include(x => x.AccionASeguir)
                                 .Include(x => x.AccionASeguir.Accion)
                                 .Where(x => x.CargaId == carga.CargaId).ToList();


                        // Partos without a loaded Animal fall through the check below and produce
                        // no row at all.
                        foreach (var animalCarga in animalCargas)
                        {
                            VM_CargasParto entidad = new VM_CargasParto();

                            // All mapping sits inside this check, so a parto without an animal is
                            // skipped entirely, not shown with blank fields.
                            if (animalCarga.Animal != null)
                            {
                                // The identifier column gets the first non-empty value among RP,
                                // Trazabilidad and IdentificadorElectronico. For example, RP ""
                                // and Trazabilidad "AR123" give "AR123". If all three are null or
                                // empty, entidad.RP stays at its default.
                                if (animalCarga.Animal.RP != null && animalCarga.Animal.RP != "")
                                    entidad.RP = animalCarga.Animal.RP;
                                else if (animalCarga.Animal.Trazabilidad != null && animalCarga.Animal.Trazabilidad != "")
                                    entidad.RP = animalCarga.Animal.Trazabilidad;
                                else if (animalCarga.Animal.IdentificadorElectronico != null && animalCarga.Animal.IdentificadorElectronico != "")
                                    entidad.RP = animalCarga.Animal.IdentificadorElectronico;

                              
                                if (animalCarga.TipoParto != null)
                                {
                                    entidad.TipoId = animalCarga.TipoPartoId;
                                    entidad.Tipo = animalCarga.TipoParto.Descripcion;
                                }
                                // Service-derived fields (ServicioId, DG, FechaServicio, ToroId,
                                // Servicio text and Toro) are filled only when the parto has a
                                // linked service. Otherwise they keep their defaults.
                                if (animalCarga.Servicio != null)
                                {

                                    entidad.ServicioId = animalCarga.ServicioId;
                                    // diffechas and dias are members of the form, not locals, so
                                    // each parto overwrites the values left by the previous one.
                                    diffechas = animalCarga.Fecha - animalCarga.Servicio.Fecha;
                                    // TimeSpan.Days keeps only whole days. A parto 283 days and 20
                                    // hours after its service gives DG = 283.
                                    dias = diffechas.Days;
                                    entidad.DG = dias;
                                    entidad.FechaServicio = animalCarga.Servicio.Fecha;
                                    entidad.ToroId = animalCarga.Servicio.ToroId;


                                    // Starts as null, so if the bull is not found entidad.Toro
                                    // ends up null and entidad.Servicio is left unset.
                                    string stringaa = null;
                                    // One extra query per parto with a service, matching the
                                    // service's ToroId against AnimalId. No match gives null.
                                    Animal animal = ctx.Animales.Where(x => x.AnimalId == entidad.ToroId).FirstOrDefault();
                                    if (animal != null)
                                    {
                                        // Text is the service date in short format followed by " -
                                        // " and the bull's Apodo. With a null Apodo it ends in " -
                                        // ".
                                        entidad.Servicio = (animalCarga.Servicio.Fecha).ToShortDateString() + (" - " + animal.Apodo);
                                        // Each present identifier is appended in a fixed order:
                                        // Apodo, HBA, RP, Nombre, Trazab., NAAB, ID Elec. C#
                                        // concatenation treats the null start as empty. Apodo
                                        // "Rey" with RP "15" gives "Apodo: Rey/ RP: 15". With no
                                        // Apodo but HBA "9" the text starts "/ HBA: 9".
                                        if (animal.Apodo != null)
                                            stringaa = "Apodo: " + animal.Apodo;
                                        if (animal.HBA != null)
                                            stringaa = stringaa + "/ HBA: " + animal.HBA;
                                        if (animal.RP != null)
                                            stringaa = stringaa + "/ RP: " + animal.RP;
                                        if (animal.Nombre != null)
                                            stringaa = stringaa + "/ Nombre: " + animal.Nombre;
                                        if (animal.Trazabilidad != null)
                                            stringaa = stringaa + "/ Trazab.: " + animal.Trazabilidad;
                                        if (animal.NumeroHerdBook != null)
                                            stringaa = stringaa + "/ NAAB: " + animal.NumeroHerdBook;
                                        if (animal.IdentificadorElectronico != null)
                                            stringaa = stringaa + "/ ID Elec.: " + animal.IdentificadorElectronico;


                                    }
                                    entidad.Toro = stringaa;



                                }
                                // Both the link and its Accion must be loaded, otherwise AccionId
                                // and Accion stay unset.
                                if (animalCarga.AccionASeguir != null && animalCarga.AccionASeguir.Accion != null)
                                {
                                    entidad.AccionId = animalCarga.AccionASeguir.AccionId;
                                    entidad.Accion = animalCarga.AccionASeguir.Accion.Detalle;
                                }
                                // Same rule for rejections: the text comes from
                                // AccionRechazo.Rechazo.Detalle only when both levels are present.
                                if (animalCarga.AccionRechazo != null && animalCarga.AccionRechazo.Rechazo != null)
                                {

                                    entidad.RechazoId = animalCarga.AccionRechazo.RechazoId;
                                    entidad.Rechazo = animalCarga.AccionRechazo.Rechazo.Detalle;
                                }
                                if (animalCarga.CondicionCorporal.HasValue)
                                    entidad.CC = Convert.ToDouble(animalCarga.CondicionCorporal);

                                // Observaciones, Fecha and the calf identifiers below are copied
                                // as they are, nulls included.
                                entidad.Observaciones = animalCarga.Observaciones;
                                entidad.Fecha = animalCarga.Fecha;
                                // Responsible person fields are filled only when the navigation is
                                // loaded. ResponsableId is not copied on its own.
                                if (animalCarga.Responsable != null)
                                {
                                    entidad.ResponsableId = animalCarga.ResponsableId;
                                    entidad.Responsable = animalCarga.Responsable.Nombre;
                                }
                                
                                // Calf sex code 2 maps to "Hembra" and 1 to "Macho". Any other
                                // value, including null, leaves both SexoC1 and SexoC1Id unset.
                                // The same mapping is repeated for calves 2 to 5.
                                if (animalCarga.SexoCria1 == 2)
                                {
                                    entidad.SexoC1 = "Hembra";
                                    entidad.SexoC1Id = 2;
                                }
                                else if (animalCarga.SexoCria1 == 1)
                                {
                                    entidad.SexoC1 = "Macho";
                                    entidad.SexoC1Id = 1;
                                }
                                // Calf state code 2 maps to "Muerto" and 1 to "Vivo". Other values
                                // leave EstadoC1 and EstadoC1Id unset.
                                if (animalCarga.EstadoCriaCria1 == 2)
                                {
                                    entidad.EstadoC1 = "Muerto";
                                    entidad.EstadoC1Id = 2;
                                }
                                else if (animalCarga.EstadoCriaCria1 == 1)
                                {
                                    entidad.EstadoC1 = "Vivo";
                                    entidad.EstadoC1Id = 1;
                                }
                                // RP, traceability and electronic id of calf 1 are copied without
                                // the fallback rule used for the mother.
                                entidad.RPC1 = animalCarga.RPCria1;
                                entidad.TrazabilidadC1 = animalCarga.TrazabilidadCria1;
                                entidad.IdentificadorElectronicoC1 = animalCarga.IdentificadorElectronicoCria1;
                                // Weight is converted only when present, for the same reason as CC
                                // above.
                                if (animalCarga.PesoCria1.HasValue)
                                    entidad.PesoC1 = Convert.ToDouble(animalCarga.PesoCria1);
                                entidad.BalanzaC1 = animalCarga.BalanzaCria1;
                                entidad.CintaC1 = animalCarga.CintaCria1;
                                // Each descriptive field below is filled only when its id is set.
                                // The text is read from the cached parameter list of
                                // RepositorioParametros, not from ctx.
                                if (animalCarga.TamanioCria1Id != null)
                                {
                                    entidad.TamañoC1Id = animalCarga.TamanioCria1Id;
                                    // If the id has no matching entry, FirstOrDefault yields null
                                    // and reading Descripcion throws. The catch then shows the
                                    // message and none of the collected rows are added.
                                    entidad.TamañoC1 = Negocio.Clases.RepositorioParametros.TamanioCrias.Where(x => x.TamanioCriaId == animalCarga.TamanioCria1Id).FirstOrDefault().Descripcion;
                                }
                                if (animalCarga.RazaCria1Id != null)
                                {
                                    entidad.RazaC1Id = animalCarga.RazaCria1Id;
                                    entidad.RazaC1 = Negocio.Clases.RepositorioParametros.Razas.Where(x => x.RazaId == animalCarga.RazaCria1Id).FirstOrDefault().Descripcion;
                                }
                                if (animalCarga.CalostradoCria1Id != null)
                                {
                                    entidad.CalostradoC1Id = animalCarga.CalostradoCria1Id;
                                    entidad.CalostradoC1 = Negocio.Clases.RepositorioParametros.Calostrados.Where(x => x.CalostradoId == animalCarga.CalostradoCria1Id).FirstOrDefault().Descripcion;
                                }
                                // NotasCria1 becomes ObservacionesC1. The blocks that follow
                                // repeat this whole calf-1 mapping for calves 2, 3, 4 and 5 with
                                // their own numbered properties.
                                entidad.ObservacionesC1 = animalCarga.NotasCria1;

                                //2


                                if (animalCarga.SexoCria2 == 2)
                                {
                                    entidad.SexoC2 = "Hembra";
                                    entidad.SexoC2Id = 2;
                                }
                                else if (animalCarga.SexoCria2 == 1)
                                {
                                    entidad.SexoC2 = "Macho";
                                    entidad.SexoC2Id = 1;
                                }
                                if (animalCarga.EstadoCriaCria2 == 2)
                                {
                                    entidad.EstadoC2 = "Muerto";
                                    entidad.EstadoC2Id = 2;
                                }
                                else if (animalCarga.EstadoCriaCria2 == 1)
                                {
                                    entidad.EstadoC2 = "Vivo";
                                    entidad.EstadoC2Id = 1;
                                }
                                // Calf 2 fields follow exactly the calf 1 rules: copied
                                // identifiers, guarded weight, and parameter-list lookups that
                                // throw on unknown ids.
                                entidad.RPC2 = animalCarga.RPCria2;
                                entidad.TrazabilidadC2 = animalCarga.TrazabilidadCria2;
                                entidad.IdentificadorElectronicoC2 = animalCarga.IdentificadorElectronicoCria2;
                                if (animalCarga.PesoCria2.HasValue)
                                    entidad.PesoC2 = Convert.ToDouble(animalCarga.PesoCria2);
                                entidad.BalanzaC2 = animalCarga.BalanzaCria2;
                                entidad.CintaC2 = animalCarga.CintaCria2;
                                if (animalCarga.TamanioCria2Id != null)
                                {
                                    entidad.TamañoC2Id = animalCarga.TamanioCria2Id;
                                    // Same size lookup as for calf 1, now keyed by TamanioCria2Id.
                                    entidad.TamañoC2 = Negocio.Clases.RepositorioParametros.TamanioCrias.Where(x => x.TamanioCriaId == animalCarga.TamanioCria2Id).FirstOrDefault().Descripcion;
                                }
                                if (animalCarga.RazaCria2Id != null)
                                {
                                    entidad.RazaC2Id = animalCarga.RazaCria2Id;
                                    entidad.RazaC2 = Negocio.Clases.RepositorioParametros.Razas.Where(x => x.RazaId == animalCarga.RazaCria2Id).FirstOrDefault().Descripcion;
                                }
                                if (animalCarga.CalostradoCria2Id != null)
                                {
                                    entidad.CalostradoC2Id = animalCarga.CalostradoCria2Id;
                                    entidad.CalostradoC2 = Negocio.Clases.RepositorioParametros.Calostrados.Where(x => x.CalostradoId == animalCarga.CalostradoCria2Id).FirstOrDefault().Descripcion;
                                }
                                entidad.ObservacionesC2 = animalCarga.NotasCria2;



                                //3

                                if (animalCarga.SexoCria3 == 2)
                                {
                                    entidad.SexoC3 = "Hembra";
                                    entidad.SexoC3Id = 2;
                                }
                                else if (animalCarga.SexoCria3 == 1)
                                {
                                    entidad.SexoC3 = "Macho";
                                    entidad.SexoC3Id = 1;
                                }
                                if (animalCarga.EstadoCriaCria3 == 2)
                                {
                                    entidad.EstadoC3 = "Muerto";
                                    entidad.EstadoC3Id = 2;
                                }
                                else if (animalCarga.EstadoCriaCria3 == 1)
                                {
                                    entidad.EstadoC3 = "Vivo";
                                    entidad.EstadoC3Id = 1;
                                }
                                // Calf 3 identifiers are copied as stored. Nulls stay null.
                                entidad.RPC3 = animalCarga.RPCria3;
                                entidad.TrazabilidadC3 = animalCarga.TrazabilidadCria3;
                                entidad.IdentificadorElectronicoC3 = animalCarga.IdentificadorElectronicoCria3;
                                if (animalCarga.PesoCria3.HasValue)
                                    entidad.PesoC3 = Convert.ToDouble(animalCarga.PesoCria3);
                                entidad.BalanzaC3 = animalCarga.BalanzaCria3;
                                entidad.CintaC3 = animalCarga.CintaCria3;
                                if (animalCarga.TamanioCria3Id != null)
                                {
                                    entidad.TamañoC3Id = animalCarga.TamanioCria3Id;
                                    // Lookups for calf 3 use the same three parameter lists and
                                    // the same rule that an unknown id aborts the whole load.
                                    entidad.TamañoC3 = Negocio.Clases.RepositorioParametros.TamanioCrias.Where(x => x.TamanioCriaId == animalCarga.TamanioCria3Id).FirstOrDefault().Descripcion;
                                }
                                if (animalCarga.RazaCria3Id != null)
                                {
                                    entidad.RazaC3Id = animalCarga.RazaCria3Id;
                                    entidad.RazaC3 = Negocio.Clases.RepositorioParametros.Razas.Where(x => x.RazaId == animalCarga.RazaCria3Id).FirstOrDefault().Descripcion;
                                }
                                if (animalCarga.CalostradoCria3Id != null)
                                {
                                    entidad.CalostradoC3Id = animalCarga.CalostradoCria3Id;
                                    entidad.CalostradoC3 = Negocio.Clases.RepositorioParametros.Calostrados.Where(x => x.CalostradoId == animalCarga.CalostradoCria3Id).FirstOrDefault().Descripcion;
                                }
                                entidad.ObservacionesC3 = animalCarga.NotasCria3;

                                //4
                                if (animalCarga.SexoCria4 == 2)
                                {
                                    entidad.SexoC4 = "Hembra";
                                    entidad.SexoC4Id = 2;
                                }
                                else if (animalCarga.SexoCria4 == 1)
                                {
                                    entidad.SexoC4 = "Macho";
                                    entidad.SexoC4Id = 1;
                                }
                                if (animalCarga.EstadoCriaCria4 == 2)
                                {
                                    entidad.EstadoC4 = "Muerto";
                                    entidad.EstadoC4Id = 2;
                                }
                                else if (animalCarga.EstadoCriaCria4 == 1)
                                {
                                    entidad.EstadoC4 = "Vivo";
                                    entidad.EstadoC4Id = 1;
                                }
                                // Calf 4 uses the same pattern. Fields for calves without data
                                // keep their defaults, so the row still has columns for all five
                                // calves.
                                entidad.RPC4 = animalCarga.RPCria4;
                                entidad.TrazabilidadC4 = animalCarga.TrazabilidadCria4;
                                entidad.IdentificadorElectronicoC4 = animalCarga.IdentificadorElectronicoCria4;

                                // Guarded so an absent weight for calf 4 is not shown as 0.
                                if (animalCarga.PesoCria4.HasValue)
                                    entidad.PesoC4 = Convert.ToDouble(animalCarga.PesoCria4);
                                entidad.BalanzaC4 = animalCarga.BalanzaCria4;
                                entidad.CintaC4 = animalCarga.CintaCria4;
                                if (animalCarga.TamanioCria4Id != null)
                                {
                                    entidad.TamañoC4Id = animalCarga.TamanioCria4Id;
                                    entidad.TamañoC4 = Negocio.Clases.RepositorioParametros.TamanioCrias.Where(x => x.TamanioCriaId == animalCarga.TamanioCria4Id).FirstOrDefault().Descripcion;
                                }
                                if (animalCarga.RazaCria4Id != null)
                                {
                                    entidad.RazaC4Id = animalCarga.RazaCria4Id;
                                    entidad.RazaC4 = Negocio.Clases.RepositorioParametros.Razas.Where(x => x.RazaId == animalCarga.RazaCria4Id).FirstOrDefault().Descripcion;
                                }
                                if (animalCarga.CalostradoCria4Id != null)
                                {
                                    entidad.CalostradoC4Id = animalCarga.CalostradoCria4Id;
                                    entidad.CalostradoC4 = Negocio.Clases.RepositorioParametros.Calostrados.Where(x => x.CalostradoId == animalCarga.CalostradoCria4Id).FirstOrDefault().Descripcion;
                                }
                                entidad.ObservacionesC4 = animalCarga.NotasCria4;

                                
                                //5
                                if (animalCarga.SexoCria5 == 2)
                                {
                                    entidad.SexoC5 = "Hembra";
                                    entidad.SexoC5Id = 2;
                                }
                                else if (animalCarga.SexoCria5 == 1)
                                {
                                    entidad.SexoC5 = "Macho";
                                    entidad.SexoC5Id = 1;
                                }
                                if (animalCarga.EstadoCriaCria5 == 2)
                                {
                                    entidad.EstadoC5 = "Muerto";
                                    entidad.EstadoC5Id = 2;
                                }
                                else if (animalCarga.EstadoCriaCria5 == 1)
                                {
                                    entidad.EstadoC5 = "Vivo";
                                    entidad.EstadoC5Id = 1;
                                }
                                // Calf 5 is the last slot. No further calves are mapped for a
                                // parto.
                                entidad.RPC5 = animalCarga.RPCria5;
                                entidad.TrazabilidadC5 = animalCarga.TrazabilidadCria5;
                                entidad.IdentificadorElectronicoC5 = animalCarga.IdentificadorElectronicoCria5;

                                if (animalCarga.PesoCria5.HasValue)
                                    entidad.PesoC5 = Convert.ToDouble(animalCarga.PesoCria5);
                                entidad.BalanzaC5 = animalCarga.BalanzaCria5;
                                entidad.CintaC5 = animalCarga.CintaCria5;
                                if (animalCarga.TamanioCria5Id != null)
                                {
                                    entidad.TamañoC5Id = animalCarga.TamanioCria5Id;
                                    // Size, breed and colostrum text for calf 5 come from the same
                                    // cached lists as the other calves.
                                    entidad.TamañoC5 = Negocio.Clases.RepositorioParametros.TamanioCrias.Where(x => x.TamanioCriaId == animalCarga.TamanioCria5Id).FirstOrDefault().Descripcion;
                                }
                                if (animalCarga.RazaCria5Id != null)
                                {
                                    entidad.RazaC5Id = animalCarga.RazaCria5Id;
                                    entidad.RazaC5 = Negocio.Clases.RepositorioParametros.Razas.Where(x => x.RazaId == animalCarga.RazaCria5Id).FirstOrDefault().Descripcion;
                                }
                                if (animalCarga.CalostradoCria5Id != null)
                                {
                                    entidad.CalostradoC5Id = animalCarga.CalostradoCria5Id;
                                    entidad.CalostradoC5 = Negocio.Clases.RepositorioParametros.Calostrados.Where(x => x.CalostradoId == animalCarga.CalostradoCria5Id).FirstOrDefault().Descripcion;
                                }
                                entidad.ObservacionesC5 = animalCarga.NotasCria5;
                                // Set after all other fields, so every row produced by this load
                                // carries Estado 1 whatever its data.
                                entidad.Estado = 1;

                                // Contains uses VM_CargasParto's equality to keep a row out of the
                                // list if an equal one was already added during this call.
                                if (!listaEntidad.Contains(entidad))
                                    listaEntidad.Add(entidad);
                            }
                        }
                    }


                }
                //Carga Listado
                foreach (var entidadOriginal in listaEntidad)
                {

                    // A row without an origin is made its own origin. A row that already has one
                    // keeps it.
                    if (entidadOriginal.EntidadOrigen == null)
                    {
                        entidadOriginal.EntidadOrigen = entidadOriginal;
                    }

                    // Each Add on the BindingList raises a ListChanged notification, so controls
                    // bound to it see every new row. Rows are added in query order.
                    objList.Add(entidadOriginal);

                }

                // Runs after all rows are appended, so the totals include this load. It also runs
                // when carga is null or no parto qualified.
                PonerTotales_Parto();



            }
            catch (Exception ex)
            {
                // The exception message is shown to the user. The method then returns normally,
                // and rows not yet added to objList are dropped.
                MessageBox.Show(ex.Message, "Parto", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only delegates to AgregarAnimalAPendiente_Parto. It does no grid suspension of its own.
        /// </summary>
        private void CargarEnPendientes_Parto()
        {

            AgregarAnimalAPendiente_Parto();

        }

        /// <summary>
        /// Moves pending rows into the main parto list while the grid is frozen. It then raises the
        /// focus handler once so anything tied to the focused row reflects the final state.
        /// </summary>
        private void IncluirAnimalesPendientes_Parto()
        {
            // BeginUpdate stops the grid from repainting for each added row. It is paired with
            // EndUpdate below, which must run for the grid to redraw.
            this.gcResultadosDeBusqueda_Parto.BeginUpdate();
            // Removing with a new delegate works because delegates compare equal when target and
            // method match. Detaching keeps row insertion and column reinitialisation from firing
            // the handler repeatedly.
            this.gvResultadosDeBusqueda_Parto.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Parto_FocusedRowChanged);

            string[] visibleColumns = this.gvResultadosDeBusqueda_Parto.VisibleColumns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(c => c.FieldName).ToArray();


            // Pending rows are added to listaEntidades_Parto, the list the main grid works on.
            AgregarPendientesAPrincipal_Parto(this.listaEntidades_Parto);

            // Column state is reinitialised after the rows change and before the handler is
            // reattached, so that step cannot trigger focus logic either.
            InicializarEstadoDeColumnas_Parto();
            // Reattached before EndUpdate, so the handler is active again once the grid redraws.
            this.gvResultadosDeBusqueda_Parto.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Parto_FocusedRowChanged);
            this.gcResultadosDeBusqueda_Parto.EndUpdate();
            // Called by hand with null event args, so the handler must not depend on its
            // FocusedRowChangedEventArgs. This makes up for the events skipped while it was
            // detached.
            gvResultadosDeBusqueda_Parto_FocusedRowChanged(this, null);
        }

        /// <summary>
        /// Same freeze, detach, reinitialise and reattach sequence as
        /// IncluirAnimalesPendientes_Parto, but it adds the selected rows and tells the add step
        /// which columns are visible.
        /// </summary>
        private void IncluirAnimalesSeleccionados_Parto()
        {

            this.gcResultadosDeBusqueda_Parto.BeginUpdate();
            this.gvResultadosDeBusqueda_Parto.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Parto_FocusedRowChanged);

            // Field names of the columns currently visible, in display order, captured before the
            // rows or column state change.
            string[] visibleColumns = this.gvResultadosDeBusqueda_Parto.VisibleColumns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(c => c.FieldName).ToArray();
            // Receives the visible field names so the selected rows are added with reference to
            // what the grid currently shows.
            AgregarSeleccionadosAPrincipal_Parto(this.listaEntidades_Parto, visibleColumns);
            InicializarEstadoDeColumnas_Parto();
            this.gvResultadosDeBusqueda_Parto.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Parto_FocusedRowChanged);
            this.gcResultadosDeBusqueda_Parto.EndUpdate();
            // As above, the focus handler runs once with null args after the grid is back in
            // normal update mode.
            gvResultadosDeBusqueda_Parto_FocusedRowChanged(this, null);


        }



    }
}
