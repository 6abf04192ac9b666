/*
 * Holds the query and Excel side of the bulk animal-entry form, sharing the form's idCarga,
 * listaEntidades, agregaRango and Estado fields with the rest of the class. Rows reach the result
 * grid by two routes: an Excel import through the toolbar, or EjecutarBusquedaConsulta, which
 * reads the animals of a stored load from the database into VM_AltaMasiva rows. Both routes end by
 * rebuilding the footer count in PonerTotales and setting which buttons and filters are enabled.
 * Another toolbar button hands the user a blank Excel template. Double-clicking a row opens the
 * animal's record, either by id or by looking it up through its tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DXApp.Forms.GestionAnimales;

using DevExpress.Export;
using System.Diagnostics;
using CDatos.DataModel;
using CDatos;
using Negocio.Clases;
using Negocio;
using SpreadsheetLight;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmAltaAnimalesNEW : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Imports an Excel sheet into the result grid. The handler is async void, so an exception
        /// thrown after the await is still caught by the try block here. It is not seen by the
        /// event's caller.
        /// </summary>
        private async void bbiExcel_ElementClick(object sender, NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Without a load id yet, one is fetched for the chosen date, load type and current
                // establishment, so imported rows can be tied to a load.
                if (idCarga <= 0)
                    idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                // 🔥 limpiar antes de agregar
                if (!agregaRango)
                    listaEntidades.Clear();

                // Looks for an open MDI child of this form type under the main window. The first
                // match, which may be this form, is raised so the user sees the grid the import
                // fills.
                var frm = ((Form)CPrimario.MainForm).MdiChildren
                    .FirstOrDefault(x => x is FrmAltaAnimalesNEW);

                if (frm != null)
                {
                    frm.BringToFront();
                }


                // The import runs before the controls and flags below are reset. The grid and
                // filter buttons only change once the rows are in the list.
                await ImportarExcelSpreadSheet();

                LimpiarControles();
                // Resetting agregaRango means the next import clears the list again, unless
                // something sets the flag before it.
                agregaRango = false;

                sbGuardar.Enabled = true;

                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbConAdvertencia.Enabled = true;

                Cursor.Current = Cursors.Default;

                // Selecting the "all" filter after enabling the three filter buttons shows every
                // imported row, including those with errors or warnings.
                rbTodos.Checked = true;
                PonerTotales();
                this.Enabled = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Gives the user an Excel file for bulk entry. If the AltaMasiva.xlsx template exists
        /// under the application's PLANTILLAS folder, a copy is made and opened. If not, a sheet
        /// with just the column headers is exported.
        /// </summary>
        private void bbiCabeceraExcel_ElementClick(object sender, NavElementEventArgs e)
        {
            string rutaPlantilla = Path.Combine(Application.StartupPath, "PLANTILLAS", "AltaMasiva.xlsx");

            if (!File.Exists(rutaPlantilla))
            {
                // These 16 header names are the fallback layout when no template file ships with
                // the application. Changing them changes what the user fills in.
                List<string> columnas = new List<string>
                {
                    "Caravana",
                    "Trazabilidad",
                    "IdentificadorElectronico",
                    "FechaNacimiento",
                    "FechaIngreso",
                    "Raza1",
                    "Origen",
                    "OrigenBiologico",
                    "Capitalizacion",
                    "Lote",
                    "Peso",
                    "Sexo",
                    "Madre",
                    "Padre",
                    "NroPartosHistoricos",
                    "Notas"
                };

                Operatoria.ExportarListaAExcel(columnas, "AltaMasiva");
                return;
            }

            try
            {
                // carpeta guardada o default
                string carpetaDestino = Properties.Settings.Default.UltimaRutaExportacion;

                // The folder saved from the last export is reused only if it still exists.
                // Otherwise a "Criar" folder under the user's Documents is created.
                // CreateDirectory does nothing if that folder is already there.
                if (string.IsNullOrWhiteSpace(carpetaDestino) || !Directory.Exists(carpetaDestino))
                {
                    carpetaDestino = Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                        "Criar"
                    );

                    Directory.CreateDirectory(carpetaDestino);
                }

                // guardar para próxima vez
                Properties.Settings.Default.UltimaRutaExportacion = carpetaDestino;
                // The chosen folder is saved right away, so the next call reuses it even if the
                // copy below fails.
                Properties.Settings.Default.Save();

                // archivo con timestamp
                string nombreFinal = $"AltaMasiva_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";
                // The name carries the date and time to the second, as
                // AltaMasiva_yyyyMMdd_HHmmss.xlsx. Because File.Copy does not overwrite here, two
                // clicks in the same second fail and show the error box.
                string rutaFinal = Path.Combine(carpetaDestino, nombreFinal);

                // copiar
                File.Copy(rutaPlantilla, rutaFinal, false);

                // abrir
                System.Diagnostics.Process.Start(rutaFinal);
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Ocurrió un error al abrir la plantilla:\n" + ex.Message,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }
        }


        /// <summary>
        /// Puts a row count in the grid footer under the first visible column. Nothing happens if
        /// no columns are visible.
        /// </summary>
        private void PonerTotales()
        {
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                // Get the first visible column
                var firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];
                //Create a count summary item
                GridColumnSummaryItem item = new GridColumnSummaryItem();
                // Existing summaries on that column are cleared first, so calling this again does
                // not stack several "Total" items.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();

                item.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // The format uses an HTML-like paragraph tag for left alignment. {0} becomes the
                // count, e.g. 25 rows shows "Total: 25".
                item.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";  // Align left
                                                                                   //Display the summary item in the footer
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(item);

                // (Optional) Make sure to align the footer 
                gvResultadosDeBusqueda.CustomDrawFooterCell += (sender, e) =>
                {
                    // The lambda captures firstColumn from this call. It aligns only the footer
                    // cell of the column that was first visible when it was attached.
                    if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }
        }

        //Para cargar los puestos
        public void PrepararParaCarga()
        {
            ConfiguraCarga();
        }

        /// <summary>
        /// Only in entry mode (EsAlta) is a load id looked up or assigned for the form's date, load
        /// type and current establishment. In other modes idCarga is left as it is.
        /// </summary>
        private void ConfiguraCarga()
        {
            if (EsAlta)
                idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
        }

        private void LimpiarControles()
        {
        }



        /// <summary>
        /// Sets the read-only state of the three load header fields: date, notes and responsible
        /// person. Any exception while doing so is ignored.
        /// </summary>
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            try
            {
                deFechaCarga.ReadOnly = value;
                meNotas.ReadOnly = value;
                sleResponsable.ReadOnly = value;
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Shows a stored load: fills the grid with its animals and the header with its data, then
        /// sets buttons for query mode. A null carga leaves idCarga unchanged and loads no rows.
        /// </summary>
        public void EjecutarBusquedaConsulta(Carga carga)
        {
            if (carga != null)
                idCarga = carga.CargaId;

            // BeginUpdate/EndUpdate hold back grid repaints while rows are added. The focus
            // handler is detached so it does not run once per added row.
            gcResultadosDeBusqueda.BeginUpdate();
            gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
            // Passes the field names of the visible columns to BuscarConsulta.
            var columnas = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

            //arma la consulta y carga la info
            BuscarConsulta(listaEntidades, columnas, carga);
            //vuelve a poner totales
            PonerTotales();

            gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
            gcResultadosDeBusqueda.EndUpdate();
            // After loading, the focus handler is called once by hand with null event args. Any
            // handler code must allow e to be null.
            gvResultadosDeBusqueda_FocusedRowChanged(this, null);

            CargarInfoCarga(carga);
            deFechaCarga.ReadOnly = false;
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;

            // Saving is allowed only when the form's Estado is 1. Any other value disables the
            // save button.
            if (Estado == 1)
                sbGuardar.Enabled = true;
            else
                sbGuardar.Enabled = false;
            tabPane1.SelectedPage = tnpDetalle;
            // In query mode the "all" and "with errors" filters are disabled. Unlike the Excel
            // import, the "with warnings" filter is not changed here.
            rbTodos.Enabled = false;
            rbConError.Enabled = false;
            agregaRango = false;

            sbAnterior.Visible = false;
        }

        /// <summary>
        /// Copies the load's date, responsible person and notes into the header. A load with no
        /// ResponsibleId leaves whatever the lookup already showed.
        /// </summary>
        private void CargarInfoCarga(Carga carga)
        {
            if (carga != null)
            {
                deFechaCarga.EditValue = carga.Fecha;


                if (carga.ResponsableId.HasValue)
                    sleResponsable.EditValue = carga.ResponsableId.Value;

                meNotas.Text = carga.Observaciones;



            }
        }

        /// <summary>
        /// Turns a stored load into grid rows. It reads each EventoAnimalesCarga of the load, loads
        /// its animal with breeds, origins, owner and lot changes, and maps it to a VM_AltaMasiva.
        /// The list passed in must really be a BindingList&lt;VM_AltaMasiva&gt;, since it is cast
        /// to that. New rows are appended, so the caller decides whether the list was cleared.
        /// </summary>
        public void BuscarConsulta(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, Carga carga)
        {
            try
            {
                List<VM_AltaMasiva> lista = new List<VM_AltaMasiva>();
                var listaDeEntidadesCargas = (BindingList<VM_AltaMasiva>)listaDeEntidadesGenerica;


                if (carga != null)
                {
                    using (var dbContext = ConexionActual.CrearDbContext())
                    {
                        var animalesCarga = dbContext.AnimalesCarga.Where(x => x.CargaId == carga.CargaId).ToList();
                        foreach (EventoAnimalesCarga animalCarga in animalesCarga)
                        {
                            // One query per animal in the load, each with the navigation
                            // properties the mapping below reads. An AnimalId with no matching
                            // animal gives null and that entry is skipped.
                            var animal = dbContext.Animales
                                .Include(x => x.Raza1)
                                .Include(x => x.Raza2)
                                .Include(x => x.Raza3)
                                .Include(x => x.Origen)
                                .Include(x => x.OrigenBiologico)
                                .Include(x => x.Propietario)
                                .Include(x => x.CambiosLote)
                                .Where(x => x.AnimalId == animalCarga.AnimalId).FirstOrDefault();

                            if (animal != null)
                            {

                                VM_AltaMasiva a = new VM_AltaMasiva();
                                a.RP = animal.RP;
                                a.AnimalId = animal.AnimalId;
                                // Sexo code 1 maps to "Macho" and 2 to "Hembra". Any other code
                                // leaves the text at the view model's default.
                                if (animal.Sexo == 1)
                                    a.Sexo = "Macho";
                                else if (animal.Sexo == 2)
                                    a.Sexo = "Hembra";
                                if (animal.Peso.HasValue)
                                    a.Peso = animal.Peso.Value;
                                if (animal.NroPartosHistoricos.HasValue)
                                    a.PartosHistoricos = animal.NroPartosHistoricos.Value;
                                a.FechaNacimiento = animal.FechaNacimiento;
                                a.Aproximada = animal.EsAproximada;
                                a.IdentificadorElectronico = animal.IdentificadorElectronico;
                                a.Trazabilidad = animal.Trazabilidad;
                                a.FechaIngreso = animal.FechaIngreso;
                                if (animal.Origen != null)
                                    a.Origen = animal.Origen.Descripcion;
                                if (animal.OrigenBiologico != null)
                                    a.OrigenBiologico = animal.OrigenBiologico.Descripcion;
                                if (animal.Propietario != null)
                                    a.Capitalizacion = animal.Propietario.Nombre;
                                if (animal.Raza1 != null)
                                    a.Raza1 = animal.Raza1.Descripcion;
                                // The lot is taken from the last lot change in the loaded
                                // collection's order. An animal with no changes gets no lot name
                                // and no LoteId.
                                var cambio = animal.CambiosLote.LastOrDefault();
                                if (cambio != null && cambio.LoteDestino != null)
                                    a.Lote = cambio.LoteDestino.Descripcion;
                                a.Raza1Id = animal.Raza1Id;
                                a.Raza2Id = animal.Raza2Id;
                                a.Raza3Id = animal.Raza3Id;
                                a.PRaza1Id = animal.PorcentajeRaza1;
                                a.PRaza2Id = animal.PorcentajeRaza2;
                                a.PRaza3Id = animal.PorcentajeRaza3;
                                a.OrigenBiologicoId = animal.OrigenBiologicoId;
                                a.OrigenId = animal.OrigenId;
                                a.CapitalizacionId = animal.PropietarioId;
                                a.TipoAnimalId = animal.TipoAnimalId;

                                if (cambio != null)
                                    a.LoteId = cambio.LoteDestinoId;
                                a.EstadoReproductivoId = animal.EstadoReproductivoId;
                                // Rows read from the database get Estado 1. The double-click
                                // handler relies on this, together with AnimalId, to open the
                                // stored animal's record.
                                a.Estado = 1;
                                if (animal.OrdenCarga.HasValue)
                                    a.Orden = animal.OrdenCarga.Value;
                                a.Validacion = animal.ErrorValidacion;
                                // Contains relies on VM_AltaMasiva's equality, so repeated
                                // AnimalesCarga rows that compare equal are added only once.
                                if (!lista.Contains(a))
                                    lista.Add(a);
                            }

                        }
                    }
                }

                foreach (VM_AltaMasiva v in lista)
                {
                    if (v.EntidadOrigen == null)
                    {
                        // A row with no EntidadOrigen points to itself.
                        v.EntidadOrigen = v;
                    }
                    listaDeEntidadesCargas.Add(v);
                }
                //Ordenar por Orden
                gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                PonerTotales();
                bbiBorrarCarga.Visible = true;
            }
            catch (Exception)
            {

            }
        }

        private void gvParcial_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        #region Documentabas Uso
        /// <summary>
        /// Runs when the grid's focused row changes, and is also called by hand with null args
        /// after a query load. It returns at once, so focusing a row has no effect here.
        /// </summary>
        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            return;
        }
        /// <summary>
        /// When the grid has rows, edit and delete are enabled only if the focused row has Estado
        /// 0. A row with another Estado leaves both buttons as they were. An empty grid disables
        /// both.
        /// </summary>
        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {
            object result = null;
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                result = gvResultadosDeBusqueda.GetFocusedRow();
                if (result != null)
                {
                    result = gvResultadosDeBusqueda.GetFocusedRow();
                    VM_AltaMasiva v = (VM_AltaMasiva)result;
                    if (v.Estado == 0)
                    {
                        sbEditar.Enabled = true;
                        sbEliminar.Enabled = true;
                    }


                }

            }
            else
            {
                sbEditar.Enabled = false;
                sbEliminar.Enabled = false;
            }
        }
        #endregion

        /// <summary>
        /// A database row (Estado 1 with a positive AnimalId) opens that animal's record by id.
        /// Other rows are looked up by tag, but only while the save button is disabled.
        /// </summary>
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            object result = null;
            result = gvResultadosDeBusqueda.GetFocusedRow();

            if (result != null)
            {
                VM_AltaMasiva v = (VM_AltaMasiva)result;
                if (v.Estado == 1 && v.AnimalId > 0)
                    ConsultarRegistro(v.AnimalId);
                else
                {
                    if (!sbGuardar.Enabled)
                    {
                        BuscarPorCaravana(v.RP);
                    }
                }

            }
        }

        /// <summary>
        /// Finds an animal of the current establishment whose RP, then electronic id, then
        /// traceability code equals the given text, ignoring case. It stops at the first field that
        /// matches. If found, the animal opens in a new record form owned by the main window. If
        /// not, an error box is shown.
        /// </summary>
        private void BuscarPorCaravana(string rp)
        {
            Cursor.Current = Cursors.WaitCursor;
            using (var dbContext = ConexionActual.CrearDbContext())
            {
                // The first pass also requires a non-empty RP, so a blank value cannot match
                // animals that have an empty RP.
                Animal animal = dbContext.Animales
                                     .Include(x => x.Madre)
                                                    .Include(x => x.Padre)
                                     .Include(x => x.LoteActual)
                                     .Include(x => x.TipoAnimal)
                                     .Include(x => x.Raza1)
                                     .Include(x => x.Partos)
                                     .Include(x => x.Abortos)
                                     .Include(x => x.Descartes)
                                          .Include(x => x.Servicios)
                                     .Where(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                                     .FirstOrDefault();
                if (animal == null)
                {
                    // Second pass: the same text is compared against the electronic identifier.
                    animal = dbContext.Animales
                                 .Include(x => x.Madre)
                                                .Include(x => x.Padre)
                                 .Include(x => x.LoteActual)
                                 .Include(x => x.TipoAnimal)
                                 .Include(x => x.Raza1)
                                 .Include(x => x.Partos)
                                 .Include(x => x.Abortos)
                                 .Include(x => x.Descartes)
                                 .Include(x => x.Servicios)
                                 .Where(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                                 .FirstOrDefault();
                    if (animal == null)
                    {
                        // Third pass: the same text is compared against the traceability code.
                        animal = dbContext.Animales
                                 .Include(x => x.Madre)
                                                .Include(x => x.Padre)
                                 .Include(x => x.LoteActual)
                                 .Include(x => x.TipoAnimal)
                                 .Include(x => x.Raza1)
                                 .Include(x => x.Partos)
                                 .Include(x => x.Abortos)
                                 .Include(x => x.Descartes)
                                 .Include(x => x.Servicios)
                                 .Where(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                                 .FirstOrDefault();
                    }
                }

                Animal entidad = animal;
                if (entidad != null)
                {
                    FrmFichaAnimalNEW frm = new FrmFichaAnimalNEW(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    // The record form takes the animal by ref in query mode. The local copy is
                    // used so the query result variable is not the one passed.
                    frm.PrepararFormulario(FrmFichaAnimalNEW.Verbo.Consultar, ref entidad);
                    frm.Owner = (Form)CPrimario.MainForm;
                    frm.Show();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    var resultado = DevExpress.XtraEditors.XtraMessageBox.Show("Animal No Encotrado", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                }

                // The wait cursor is restored only here, after the lookup and the form or message
                // have been shown.
                Cursor.Current = Cursors.Default;
            }


        }
    }
}
