/*
 * Loads, generates and maps rows for the bulk animal entry grid of FrmAltaMasivaAnimales. Rows
 * come from two places. BuscarConsulta reads animals already stored for a Carga through Model.
 * Buscar builds rows from the entry controls, as one animal or a numbered range, and is driven by
 * EjecutarBusquedaCargaManual, which also pauses grid events and adds a count footer. Each row is
 * a VM_AltaMasiva appended to a BindingList, with EntidadOrigen set to the row itself when unset.
 * ObtenerVM reads the same controls into a flat VMUnico, and TransferirEntidadAGuardar copies a
 * row onto the form's entidadPrincipal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Negocio.Clases;
using System.Data;
using DXApp.Forms;
using CDatos;
using CDatos.DataModel;
using System.Data.Entity;
using SpreadsheetLight;
using System.IO.Compression;
using Image = System.Drawing.Image;

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmAltaMasivaAnimales : RibbonForm
    {
        /// <summary>
        /// Appends one row per animal linked to the given Carga; with a null carga nothing is
        /// added. Each lookup is shown by its description, while the raw ids are kept beside it so
        /// TransferirEntidadAGuardar can map the row back. Rows reach listVM only after the query
        /// loop finishes, so an exception while loading leaves the list unchanged.
        /// </summary>
        public void BuscarConsulta(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, Carga carga)
        {
            try
            {
                List<VM_AltaMasiva> listEntidades = new List<VM_AltaMasiva>();
                // The cast throws InvalidCastException for any other IBindingList type, which ends
                // up in the catch below.
                BindingList<VM_AltaMasiva> listVM = (BindingList<VM_AltaMasiva>)listaDeEntidadesGenerica;
                if (carga != null)
                {
                    using (Model context = new Model())
                    {
                        // The carga's animal links are read first, and each animal is then fetched
                        // by its own query, so a carga of n animals costs n+1 database round
                        // trips.
                        List<EventoAnimalesCarga> listado = context.AnimalesCarga.Where(x=>x.CargaId == carga.CargaId).ToList();
                        foreach (EventoAnimalesCarga animalCarga in listado)
                        {
                            // Eager-loads the three breeds, both origins, the owner and the lot
                            // changes so the navigation reads below need no further queries; an id
                            // with no matching animal is skipped.
                            Animal item = context.Animales.Include(x=>x.Raza1).Include(x=>x.Raza2).Include(x=>x.Raza3).Include(x=>x.Origen).Include(x=>x.OrigenBiologico).Include(x=>x.Propietario).Include(x=>x.CambiosLote).Where(x=>x.AnimalId == animalCarga.AnimalId).FirstOrDefault();
                            if(item != null)
                            {
                                VM_AltaMasiva obj = new VM_AltaMasiva();
                                obj.RP = item.RP;
                                // A Sexo value other than the two known codes leaves the display
                                // text unset.
                                if (item.Sexo == (int)CN.tipoSexo.macho)
                                    obj.Sexo = "Macho";
                                else if (item.Sexo == (int)CN.tipoSexo.hembra)
                                    obj.Sexo = "Hembra";
                                if(item.Peso != null)
                                    obj.Peso = (double)item.Peso;
                                if (item.NroPartosHistoricos != null)
                                    obj.PartosHistoricos = (int)item.NroPartosHistoricos;
                                obj.FechaNacimiento = item.FechaNacimiento;
                                obj.Aproximada = item.EsAproximada;
                                obj.IdentificadorElectronico = item.IdentificadorElectronico;
                                obj.Trazabilidad = item.Trazabilidad;
                                obj.FechaIngreso = item.FechaIngreso;
                                if(item.Origen != null)
                                    obj.Origen = item.Origen.Descripcion;
                                if(item.OrigenBiologico != null)
                                    obj.OrigenBiologico = item.OrigenBiologico.Descripcion;
                                if(item.Propietario != null)
                                    obj.Capitalizacion = item.Propietario.Nombre;
                                if(item.Raza1 != null)
                                    obj.Raza1 = item.Raza1.Descripcion;
                                if(item.Raza2 != null)
                                    obj.Raza2 = item.Raza2.Descripcion;
                                if(item.Raza3 != null)
                                    obj.Raza3 = item.Raza3.Descripcion;
                                // The proportion editor serves as a value-to-text translator:
                                // setting EditValue and then reading Text gives the caption for
                                // that percentage. It leaves the editor showing the last loaded
                                // animal's value.
                                if (item.PorcentajeRaza1 != null)
                                {
                                    swLUE_ProporciónRaza1.EditValue = item.PorcentajeRaza1;
                                    obj.PRaza1 = swLUE_ProporciónRaza1.Text;
                                }
                                if (item.PorcentajeRaza2 != null)
                                {
                                    swLUE_ProporciónRaza2.EditValue = item.PorcentajeRaza2;
                                    obj.PRaza2 = swLUE_ProporciónRaza2.Text;
                                }
                                if (item.PorcentajeRaza3 != null)
                                {
                                    swLUE_ProporciónRaza3.EditValue = item.PorcentajeRaza3;
                                    obj.PRaza3 = swLUE_ProporciónRaza3.Text;
                                }
                                // The last entry of CambiosLote, in the order the collection was
                                // loaded, is taken as the current lot; with no changes, Lote and
                                // LoteId stay unset.
                                var objLote = item.CambiosLote.LastOrDefault();
                                if(objLote != null)
                                {
                                    if(objLote.LoteDestino != null)
                                        obj.Lote = objLote.LoteDestino.Descripcion;
                                }
                                // Ids are copied as they are, nulls included, so the row can be
                                // mapped back without looking up descriptions again.
                                obj.Raza1Id = item.Raza1Id;
                                obj.Raza2Id = item.Raza2Id;
                                obj.Raza3Id = item.Raza3Id;
                                obj.PRaza1Id = item.PorcentajeRaza1;
                                obj.PRaza2Id = item.PorcentajeRaza2;
                                obj.PRaza3Id = item.PorcentajeRaza3;
                                obj.OrigenBiologicoId = item.OrigenBiologicoId;
                                obj.OrigenId = item.OrigenId;
                                obj.CapitalizacionId = item.PropietarioId;
                                obj.TipoAnimalId = item.TipoAnimalId;
                                if(objLote != null)
                                    obj.LoteId = objLote.LoteDestinoId;
                                obj.EstadoReproductivoId = item.EstadoReproductivoId;
                                obj.Estado = 1;
                                // Contains relies on VM_AltaMasiva's Equals, so whether two rows
                                // count as duplicates is decided there.
                                if (!listEntidades.Contains(obj))
                                    listEntidades.Add(obj);
                            }
                        }
                    }
                }

                foreach (var entidad in listEntidades)
                {
                    // A row with no EntidadOrigen is made its own origin before it is shown.
                    if (entidad.EntidadOrigen == null)
                    {
                        entidad.EntidadOrigen = entidad;
                    }

                    listVM.Add(entidad);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs the manual search and refreshes the grid around it. FocusedRowChanged is detached
        /// while rows are added so the handler does not fire on intermediate focus changes. It is
        /// then reattached and called once by hand with null arguments, so it syncs with whichever
        /// row ends up focused.
        /// </summary>
        private async void EjecutarBusquedaCargaManual()
        {
            gcResultadosDeBusqueda.BeginUpdate();

            gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;

            string[] columnasACargar = (from c in gvResultadosDeBusqueda.VisibleColumns
                                        select c.FieldName).ToArray();

            await Buscar(listaEntidades, columnasACargar);

            // Column state is reset while the grid is still inside BeginUpdate, so the new layout
            // and the new rows are painted together at EndUpdate.
            InicializarEstadoDeColumnas();

            gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;

            gcResultadosDeBusqueda.EndUpdate();

            gvResultadosDeBusqueda_FocusedRowChanged(this, null);
            PonerTotales();
        }

        /// <summary>
        /// Puts a row-count summary under the first visible column, sets that column's width to 200
        /// and left-aligns its footer text; with no visible columns nothing changes. Clearing the
        /// column's summaries first keeps repeated calls from stacking several Total items.
        /// </summary>
        private void PonerTotales()
        {
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
                {
                    var firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];
                    var gridSummaryItem1 = new GridColumnSummaryItem();
                    gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                    gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Width = 200;

                    gridSummaryItem1.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gridSummaryItem1.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                    
                    gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(gridSummaryItem1);
                    // AbsoluteIndex identifies the column regardless of its visible position, so
                    // the alignment stays on the same column if the user reorders columns later.
                    gvResultadosDeBusqueda.CustomDrawFooterCell += delegate (object sender, FooterCellCustomDrawEventArgs e)
                    {
                        if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                        {
                            e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                            e.Appearance.Options.UseTextOptions = true;
                        }
                    };

                    gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
                }
            }
        }

        /// <summary>
        /// Builds new rows from the entry controls, validates them with ValidarCargaAnimalAsync and
        /// appends them to a list that must be a BindingList&lt;VM_AltaMasiva&gt;. Range mode
        /// generates several rows and individual mode one; with neither option checked, an empty
        /// list is still validated and nothing is added. Exceptions are shown in a message box, and
        /// rows are appended only after validation, so an earlier failure adds none.
        /// </summary>
        private async Task Buscar(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                List<VM_AltaMasiva> listEntidades = new List<VM_AltaMasiva>();
                BindingList<VM_AltaMasiva> listVM = (BindingList<VM_AltaMasiva>)listaDeEntidadesGenerica;
                string caravana = null;
                if (rbRango.Checked)
                {
                    // Each RP is the uppercased letter followed by the starting number plus an
                    // offset that grows by the increment. Example: letter "a", start 100,
                    // increment 2 and quantity 3 give A100, A102, A104. An increment of 0 repeats
                    // A100. A non-numeric starting RP makes int.Parse throw.
                    if (seCantidad.Value > 0)
                    {
                        int indice = 0;
                        for (int i = 0; i < seCantidad.Value; i++)
                        {
                            string letra = teLetra.Text.ToUpper();
                            int c = int.Parse(teRPInicial.Text) + indice;
                            caravana = letra + c.ToString();
                            // The generated RP is written into teRP before TransferirDatosVM_Alta
                            // fills the entity, and teRP is left showing the last RP generated.
                            teRP.Text = caravana;
                            indice += (int)seIncremento.Value;
                            VM_AltaMasiva entidad = new VM_AltaMasiva();
                            TransferirDatosVM_Alta(entidad);
                            // Only range-generated rows get OrigenCargaId set here.
                            entidad.OrigenCargaId = 1;
                            if (!listEntidades.Contains(entidad))
                                listEntidades.Add(entidad);
                        }

                    }
                }
                else if (rbIndividual.Checked)
                {
                    VM_AltaMasiva entidad = new VM_AltaMasiva();
                    TransferirDatosVM_Alta(entidad);
                    if (entidad.EntidadOrigen == null)
                    {
                        entidad.EntidadOrigen = entidad;
                    }
                    if (!listEntidades.Contains(entidad))
                        listEntidades.Add(entidad);
                }

                // Validation runs on the whole batch before any row reaches the grid.
                await ValidarCargaAnimalAsync(listEntidades);

                foreach (var entidadOrigen in listEntidades)
                {
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }

                    listVM.Add(entidadOrigen);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Reads every entry control into a VMUnico. Blank text fields become null rather than
        /// empty strings. Each lookup gives its parsed int id, null when EditValue is null or
        /// empty, and the caption shown in the editor. A non-numeric EditValue makes int.Parse
        /// throw to the caller.
        /// </summary>
        private VMUnico ObtenerVM()
        {
            VMUnico entidad = new VMUnico();
            entidad.RP = string.IsNullOrEmpty(teRP.Text.Trim()) ? null : teRP.Text.Trim();
            if (cheMacho.Checked)
                entidad.Sexo = (int)CN.tipoSexo.macho;
            else if (cheHembra.Checked)
                entidad.Sexo = (int)CN.tipoSexo.hembra;
            entidad.Trazabilidad = string.IsNullOrEmpty(teTrazabilidad.Text.Trim()) ? null : teTrazabilidad.Text.Trim();
            entidad.IdentificadorElectronico = string.IsNullOrEmpty(teIdentificadorElectronico.Text.Trim()) ? null : teIdentificadorElectronico.Text.Trim();
            // An empty or unset date editor falls back to 1 January 1950; the string "01/01/1950"
            // reads the same whether the culture puts day or month first.
            if (deNacimiento.EditValue != null && deNacimiento.Text != "")
                entidad.FechaNacimiento = deNacimiento.DateTime.Date;
            else
                entidad.FechaNacimiento = DateTime.Parse("01/01/1950");
            if (deIngreso.EditValue != null && deIngreso.Text != "")
                entidad.FechaIngreso = deIngreso.DateTime.Date;
            else
                entidad.FechaIngreso = DateTime.Parse("01/01/1950");
            // Checking cheIngreso replaces the entry date with the birth date.
            if (cheIngreso.Checked)
                entidad.FechaIngreso = entidad.FechaNacimiento;
            entidad.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            // Rows built here are never marked as having an approximate birth date.
            entidad.EsAproximada = false;
            if (swLUE_RazaN1.EditValue != null && swLUE_RazaN1.EditValue.ToString() != "")
                entidad.Raza1Id = int.Parse(swLUE_RazaN1.EditValue.ToString());
            else
                entidad.Raza1Id = null;
            entidad.Raza1 = swLUE_RazaN1.Text;

            if (swLUE_RazaN2.EditValue != null && swLUE_RazaN2.EditValue.ToString() != "")
                entidad.Raza2Id = int.Parse(swLUE_RazaN2.EditValue.ToString());
            else
                entidad.Raza2Id = null;
            entidad.Raza2 = swLUE_RazaN2.Text;

            if (swLUE_RazaN3.EditValue != null && swLUE_RazaN3.EditValue.ToString() != "")
                entidad.Raza3Id = int.Parse(swLUE_RazaN3.EditValue.ToString());
            else
                entidad.Raza3Id = null;
            entidad.Raza3 = swLUE_RazaN3.Text;

            if (swLUE_ProporciónRaza1.EditValue != null && swLUE_ProporciónRaza1.EditValue.ToString() != "")
                entidad.PorcentajeRaza1 = int.Parse(swLUE_ProporciónRaza1.EditValue.ToString());
            else
                entidad.PorcentajeRaza1 = null;
            entidad.PRaza1 = swLUE_ProporciónRaza1.Text;

            if (swLUE_ProporciónRaza2.EditValue != null && swLUE_ProporciónRaza2.EditValue.ToString() != "")
                entidad.PorcentajeRaza2 = int.Parse(swLUE_ProporciónRaza2.EditValue.ToString());
            else
                entidad.PorcentajeRaza2 = null;
            entidad.PRaza2 = swLUE_ProporciónRaza2.Text;

            // For the third proportion, "-1" is the value treated as no selection.
            if (swLUE_ProporciónRaza3.EditValue != null && swLUE_ProporciónRaza3.EditValue.ToString() != "-1")
                entidad.PorcentajeRaza3 = int.Parse(swLUE_ProporciónRaza3.EditValue.ToString());
            else
                entidad.PorcentajeRaza3 = null;
            entidad.PRaza3 = swLUE_ProporciónRaza3.Text;

            // Weight and births are null only when the editor has no value at all; otherwise the
            // spin editor's Value is used.
            entidad.Peso = sePeso.EditValue != null ? (double?)sePeso.Value : null;
            entidad.PartosHistoricos = sePartos.EditValue != null ? (int?)sePartos.Value : null;
            if (sleOrigen.EditValue != null && sleOrigen.EditValue.ToString() != "")
            {
                entidad.OrigenId = int.Parse(sleOrigen.EditValue.ToString());
                // OrigenId 2 also sets the entry date to the birth date, whatever cheIngreso says.
                if (entidad.OrigenId == 2)
                    entidad.FechaIngreso = entidad.FechaNacimiento;
            }
            else
                entidad.OrigenId = null;
            entidad.Origen = sleOrigen.Text;
            if (sleOrigenBiologico.EditValue != null && sleOrigenBiologico.EditValue.ToString() != "")
                entidad.OrigenBiologicoId = int.Parse(sleOrigenBiologico.EditValue.ToString());
            else
                entidad.OrigenBiologicoId = null;
            entidad.OrigenBiologico = sleOrigenBiologico.Text;
            // The capitalization editor's value is stored as PropietarioExternoId, and its caption
            // goes to Capitalizacion.
            if (sleCapitalizacion.EditValue != null && sleCapitalizacion.EditValue.ToString() != "")
                entidad.PropietarioExternoId = int.Parse(sleCapitalizacion.EditValue.ToString());
            else
                entidad.PropietarioExternoId = null;
            entidad.Capitalizacion = sleCapitalizacion.Text;
            if (sleLotes.EditValue != null && sleLotes.EditValue.ToString() != "")
                entidad.LoteId = int.Parse(sleLotes.EditValue.ToString());
            else
                entidad.LoteId = null;
            entidad.Lote = sleLotes.Text;

            return entidad;
        }
        /// <summary>
        /// Copies one grid row onto the form's entidadPrincipal before saving. Scalar fields (RP,
        /// weight, dates, identifiers, validation code and error) are copied as they are, nulls
        /// included. Each id is copied only when it is greater than zero, so a null or zero id
        /// leaves the value entidadPrincipal already held. Establishment and user come from
        /// RepositorioParametros, and FechaActualizacion is today's date without a time part.
        /// </summary>
        private void TransferirEntidadAGuardar(VM_AltaMasiva vm)
        {
            entidadPrincipal.RP = vm.RP;
            entidadPrincipal.Peso = vm.Peso;
            // Sex is read from the first letter, ignoring case: "Macho" gives male and "Hembra"
            // female, matching the texts BuscarConsulta writes. Anything else, or a blank value,
            // keeps the existing Sexo.
            if (!string.IsNullOrEmpty(vm.Sexo) && vm.Sexo.Substring(0,1).ToUpper() == "M")
                entidadPrincipal.Sexo = (int)CN.tipoSexo.macho;
            else if (!string.IsNullOrEmpty(vm.Sexo) && vm.Sexo.Substring(0, 1).ToUpper() == "H")
                entidadPrincipal.Sexo = (int)CN.tipoSexo.hembra;
            entidadPrincipal.NroPartosHistoricos = vm.PartosHistoricos;
            entidadPrincipal.FechaNacimiento = vm.FechaNacimiento;
            entidadPrincipal.EsAproximada = vm.Aproximada;
            entidadPrincipal.IdentificadorElectronico = vm.IdentificadorElectronico;
            entidadPrincipal.FechaIngreso = vm.FechaIngreso;
            entidadPrincipal.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal.Trazabilidad = vm.Trazabilidad;
            entidadPrincipal.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;

            // A null int? compares false with >, so the first test alone already rules out null;
            // for example, Raza1Id null or 0 keeps the previous Raza1Id.
            if (vm.Raza1Id > 0 && vm.Raza1Id != null)
            {
                entidadPrincipal.Raza1Id = vm.Raza1Id;
            }
            if (vm.Raza2Id > 0 && vm.Raza2Id != null)
            {
                entidadPrincipal.Raza2Id = vm.Raza2Id;
            }
            if (vm.Raza3Id > 0 && vm.Raza3Id != null)
            {
                entidadPrincipal.Raza3Id = vm.Raza3Id;
            }
            if (vm.PRaza1Id > 0 && vm.PRaza1Id != null)
            {
                entidadPrincipal.PorcentajeRaza1 = vm.PRaza1Id;
            }
            if (vm.PRaza2Id > 0 && vm.PRaza2Id != null)
            {
                entidadPrincipal.PorcentajeRaza2 = vm.PRaza2Id;
            }
            if (vm.PRaza3Id > 0 && vm.PRaza3Id != null)
            {
                entidadPrincipal.PorcentajeRaza3 = vm.PRaza3Id;
            }
            // CapitalizacionId maps back to PropietarioId, the reverse of the mapping in
            // BuscarConsulta.
            if (vm.CapitalizacionId > 0 && vm.CapitalizacionId != null)
            {
                entidadPrincipal.PropietarioId = vm.CapitalizacionId;
            }
            if (vm.OrigenBiologicoId > 0 && vm.OrigenBiologicoId != null)
            {
                entidadPrincipal.OrigenBiologicoId = vm.OrigenBiologicoId;
            }
            if (vm.TipoAnimalId > 0 && vm.TipoAnimalId != null)
            {
                entidadPrincipal.TipoAnimalId = vm.TipoAnimalId;
            }
            if (vm.LoteId > 0 && vm.LoteId != null)
            {
                // The row's LoteId becomes the animal's LoteActualId.
                entidadPrincipal.LoteActualId = vm.LoteId;
            }
            if (vm.OrigenId > 0 && vm.OrigenId != null)
            {
                entidadPrincipal.OrigenId = vm.OrigenId;
            }
            entidadPrincipal.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
        }


        /// <summary>
        /// Values read from the entry controls for one new animal, with the text shown for each
        /// lookup beside its id.
        /// </summary>
        public class VMUnico
        {
            public string RP { get; set; }
            public int? Sexo { get; set; }
            public string Trazabilidad { get; set; }
            public string IdentificadorElectronico { get; set; }
            /// <summary>
            /// Never null here: ObtenerVM puts 1 January 1950 in place of a blank date, and
            /// FechaIngreso may be overwritten with the birth date.
            /// </summary>
            public DateTime FechaNacimiento { get; set; }
            public DateTime FechaIngreso { get; set; }
            public int EstablecimientoId { get; set; }
            public bool EsAproximada { get; set; }
            public int? Raza1Id { get; set; }
            public string Raza1 { get; set; }
            public int? Raza2Id { get; set; }
            public string Raza2 { get; set; }
            public int? Raza3Id { get; set; }
            public string Raza3 { get; set; }
            public int? PorcentajeRaza1 { get; set; }
            /// <summary>
            /// The PRaza fields hold the proportion editors' captions, and the PorcentajeRaza
            /// fields hold the parsed values.
            /// </summary>
            public string PRaza1 { get; set; }
            public int? PorcentajeRaza2 { get; set; }
            public string PRaza2 { get; set; }
            public int? PorcentajeRaza3 { get; set; }
            public string PRaza3 { get; set; }
            public double? Peso { get; set; }
            public int? PartosHistoricos { get; set; }
            public int? OrigenId { get; set; }
            public string Origen { get; set; }
            public int? OrigenBiologicoId { get; set; }
            public string OrigenBiologico { get; set; }
            /// <summary>
            /// Filled from the capitalization editor by ObtenerVM.
            /// </summary>
            public int? PropietarioExternoId { get; set; }
            public string Capitalizacion { get; set; }
            public int? LoteId { get; set; }
            public string Lote { get; set; }
        }
    }
}
