/*
 * Imports a mobile export file of new records and stages them, grouped by record type, in per-type
 * grids on tabbed pages for review before saving. Only lines whose establishment number and
 * mobile-database code match the current context are accepted. Each accepted line is stored whole
 * in listaAltas and handed to a type-specific loader, which fills one of the listaImportada_*
 * lists. Once the file is read, each non-empty list is validated, its tab is shown, its grid is
 * sorted and a count footer is added. Loaders flag duplicates within the load, and the async
 * validators flag empty names and names already in the parameter repository.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionAnimalesToros;
using DXApp.Forms.GestionDiagnosticos;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.GestionResponsables;
using DXApp.Movil;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using static DXApp.Forms.GestionCargas.FrmLeeCargaMovil;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmLeeAltasMovil : TabForm
    {

        #region "carga Medicamentos"

        /// <summary>
        /// Copies the medicament grid's visible field names into the shared columnasCargadas,
        /// replacing any earlier copy, and only then hides the bookkeeping columns. The copy
        /// therefore keeps the columns that were visible before hiding. The diagnostic grid has its
        /// own version that overwrites the same field.
        /// </summary>
        private void InicializarEstadoDeColumnas_Medicamento()
        {
            columnasCargadas = new List<string>();
            var columnasVisibles = gvResultadosDeBusqueda_Medicamento.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var nombre in columnasVisibles)
            {
                columnasCargadas.Add(nombre);
            }
            GridColumn[] cols = gvResultadosDeBusqueda_Medicamento.Columns.ToArray();
            foreach (var col in cols)
            {
                if (col.Name == "colEstado")
                    col.Visible = false;

                if (col.Name == "colCodigoValidacion")
                    col.Visible = false;

                // Matches by suffix on the column's Name, so any column such as
                // "colTipoMedicamentoId" is hidden along with the exact names above.
                if (col.Name.EndsWith("Id"))
                    col.Visible = false;

                if (col.Name.EndsWith("colValidacion"))
                    col.Visible = false;

                if (col.Name.EndsWith("colEntidadOrigen"))
                    col.Visible = false;

                if (col.Name.EndsWith("colEstado"))
                    col.Visible = false;

                if (col.Name.EndsWith("colCambioDG"))
                    col.Visible = false;
            }

        }

        private void gvResultadosDeBusqueda_Medicamento_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }

        /// <summary>
        /// Reports whether a medicament with this exact description and type is already in the grid
        /// list (listaEntidades_Medicamento) or in the current import (listaImportada_Medicamento),
        /// stopping at the first match. Comparison is ordinal and case-sensitive, so "Ivermectina"
        /// and "IVERMECTINA" do not match.
        /// </summary>
        private bool ValidaBuscarEnLista_Medicamento(string des, string tipo)
        {
            bool ret = false;
            foreach (VM_Medicamentos entidad in listaEntidades_Medicamento)
            {
                // An empty description never counts as a duplicate. A null description passes this
                // check and matches entries whose Descripcion is also null.
                if (des != "")
                {
                    if (des == entidad.Descripcion && tipo == entidad.TipoMedicamento)
                    {
                        return true;
                    }
                }
            }
            foreach (VM_Medicamentos entidad in listaImportada_Medicamento)
            {
                if (des != "")
                {
                    if (des == entidad.Descripcion && tipo == entidad.TipoMedicamento)
                    {
                        return true;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Runs on a thread-pool thread and changes the entities in place, so callers must await it
        /// before showing or reading the validation fields. The first check applies when the name
        /// is null or empty. Otherwise the repository lookup runs and, on a hit, overwrites any
        /// earlier in-load duplicate message with the repository message.
        /// </summary>
        public async Task ValidaCargaMedicamentoAsync(List<VM_Medicamentos> listaAnimales, int EstablecimientoId)
        {
            await Task.Run(() =>
            {
                foreach (VM_Medicamentos entidad in listaAnimales)
                {
                    // A missing name sets code 1 and the "Error" state. Entities that pass keep
                    // whatever state their loader gave them.
                    if (entidad.Descripcion == "" || entidad.Descripcion == null)
                    {
                        entidad.ErrorValidacion = "Debe Ingresar un Nombre de Medicamento";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                    }
                    else
                   if (entidad.Descripcion != "" && entidad.Descripcion != null)
                    {
                        Medicamento e = null;
                     

                        // This lookup ignores case, unlike the in-load duplicate check. A loaded
                        // "mastitis" is flagged if the repository holds "Mastitis".
                        e = Negocio.Clases.RepositorioParametros.Medicamentos
                                              .Where(x => x.Descripcion.Equals(entidad.Descripcion, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();



                        if (e != null)
                        {
                            entidad.ErrorValidacion = "Ya existe el nombre del Medicamento en la base. ";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }



                        
                    }

                }
            });
        }

        /// <summary>
        /// Adds a row-count footer to the medicament grid. Columns[1] is taken by collection index,
        /// not by visible order, so the grid needs at least two columns defined.
        /// </summary>
        private void PonerTotales_Medicamento()
        {
            if (gvResultadosDeBusqueda_Medicamento.VisibleColumns.Count > 0)
            {
                var column = gvResultadosDeBusqueda_Medicamento.VisibleColumns[0];
                GridColumnSummaryItem item = new GridColumnSummaryItem();
                // Clearing first keeps repeated calls from stacking several count items on the
                // same column.
                gvResultadosDeBusqueda_Medicamento.Columns[1].Summary.Clear();
                gvResultadosDeBusqueda_Medicamento.Columns[1].Width = 250;
                item.SummaryType = DevExpress.Data.SummaryItemType.Count;
                item.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda_Medicamento.Columns[1].Summary.Add(item);
                // A new handler is attached on every call. Each one only left-aligns the footer
                // cell of Columns[1].
                gvResultadosDeBusqueda_Medicamento.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gvResultadosDeBusqueda_Medicamento.Columns[1])
                    {
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                gvResultadosDeBusqueda_Medicamento.OptionsView.ShowFooter = true;
            }
        }

        #endregion
        #region "carga de Diagnósticos"

        /// <summary>
        /// Colours each data row from the display text of its ErrorValidacion cell. Text starting
        /// with "ok" in any case gives white, "insertado" gives gainsboro, text starting with
        /// "advertencia" gives light yellow, and anything else non-empty gives red with white text.
        /// For example, "Ya existe el Diagnostico en la carga " is not ok, not insertado and does
        /// not start with advertencia, so the row is painted red.
        /// </summary>
        private void gvResultadosDeBusqueda_Diagnostico_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;

            // Negative row handles are group or special rows and keep their default look.
            if (e.RowHandle >= 0)
            {
                string estado = View.GetRowCellDisplayText(e.RowHandle, View.Columns["ErrorValidacion"]);

                if (estado != "")
                {
                    // HighPriority makes these colours take precedence over other appearance
                    // settings, such as the focused-row style.
                    if (estado.Substring(0, 2).ToLower() == "ok")
                    {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else
                   if (estado.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = Color.Gainsboro;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else
                   if (estado.Substring(0, 11).ToLower() == "advertencia")
                    {
                        e.Appearance.BackColor = Color.LightYellow;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                }
                GridView view = sender as GridView;
                if (view == null) return;
                if (e.RowHandle >= 0 || view.GroupCount == 0) return;
                Hashtable gvalues = view.GetGroupSummaryValues(e.RowHandle);
                GridSummaryItem item = view.GroupSummary[0];
                int n = Convert.ToInt32(gvalues[item]);
            }
        }
        /// <summary>
        /// Builds one VM_Diagnosticos from an accepted file line and appends it to
        /// listaImportada_Diagnostico. Each entity starts as "Ok" with code 0 and is downgraded
        /// only when it duplicates an earlier entry.
        /// </summary>
        private void CargarDiagnostico(string linea, int grupoDiagId)
        {
            string campo;
            bool Banderacampo;
            int ConBaseNumber;
            if (linea != null)
            {
                VM_Diagnosticos entidad = new VM_Diagnosticos();

                entidad.ErrorValidacion = "Ok";
                entidad.CodigoValidacion = 0;
                entidad.Validacion = "Ok";
                // The description comes from field index 4 and the diagnostic type id from index
                // 12, both as returned by FileProcessor.BuscaCadena.
                entidad.Descripcion = FileProcessor.BuscaCadena(linea, 4);
                campo = FileProcessor.BuscaCadena(linea, 12);
                // An empty or "0" type id is skipped, and so is text that does not parse as an
                // integer. TipoDiagnosticoId and TipoDiagnostico are then left unset.
                if (campo != null && campo != "" && campo != "0")
                {
                    Banderacampo = int.TryParse(campo, out ConBaseNumber);
                    if (Banderacampo == true)
                    {
                        entidad.TipoDiagnosticoId = int.Parse(campo);

                        // An id not found in TiposDiagnostico leaves TipoDiagnostico null.
                        entidad.TipoDiagnostico = Negocio.Clases.RepositorioParametros.TiposDiagnostico.Where(x => x.TipoDiagnosticoId == entidad.TipoDiagnosticoId).FirstOrDefault()?.Descripcion;
                    }
                }
                // The peripartal flag at index 9 accepts only "N" (false) or "S" (true). Any other
                // value leaves the property unchanged.
                campo = FileProcessor.BuscaCadena(linea, 9);
                if (campo != null && campo != "")
                {
                    if (campo == "N")
                        entidad.Peripartal = false;
                    else
                        if (campo == "S")
                        entidad.Peripartal = true;
                }
                // The group id comes from the type code in InsertaArchivosAltas: DIA maps to 4,
                // DGP to 3 and DGU to 2. Any other id leaves GrupoDiagnostico and Abreviatura
                // unset.
                if (grupoDiagId == 4)
                {
                    entidad.GrupoDiagnostico = "General";
                    entidad.Abreviatura = "DIA";
                }
                else
                if (grupoDiagId == 3)
                {
                    entidad.GrupoDiagnostico = "Enfermedad Podal";
                    entidad.Abreviatura = "DGP";
                }
                else
                if (grupoDiagId == 2)
                {
                    entidad.GrupoDiagnostico = "Enfermedad Ubre";
                    entidad.Abreviatura = "DGU";
                }

                // The check runs before this entity is added. The first occurrence of a
                // description and type pair stays "Ok", and only later repeats are marked as
                // errors.
                if (ValidaBuscarEnLista_Diagnostico(entidad.Descripcion, entidad.TipoDiagnostico))
                {
                    entidad.ErrorValidacion = "Ya existe el Diagnostico en la carga ";
                    entidad.CodigoValidacion = 1;
                    entidad.Validacion = "Error";
                }
                // EstadoCarga 0 is set on every loaded diagnostic, whether it passed or failed.
                entidad.EstadoCarga = 0;

                listaImportada_Diagnostico.Add(entidad);
            }

        }

        /// <summary>
        /// Validates the imported diagnostics, then appends them to the grid's bound list. Because
        /// the method is async void, InsertaArchivosAltas continues (showing the tab, sorting and
        /// adding totals) once the first await yields. The rows arrive only after validation
        /// finishes.
        /// </summary>
        private async void ValidaCargaDiagnostico()
        {
        
            // BeginUpdate suspends grid repainting while rows are appended, and EndUpdate below
            // redraws once.
            gcResultadosDeBusqueda_Diagnostico.BeginUpdate();
            // Detaching the focus handler keeps it from firing for each row added to the bound
            // list. It is reattached after loading.
            this.gvResultadosDeBusqueda_Diagnostico.FocusedRowChanged -= gvResultadosDeBusqueda_Diagnostico_FocusedRowChanged;

            var columnasACargar = gvResultadosDeBusqueda_Diagnostico.VisibleColumns.Select(c => c.FieldName).ToArray();

            // The form is disabled while the background validation runs.
            Enabled = false;
            await ValidaCargaDiagnosticoAsync(listaImportada_Diagnostico);
            // The cast requires listaEntidades_Diagnostico to hold a BindingList at run time;
            // otherwise it throws InvalidCastException. Adding through the BindingList raises
            // list-change notifications that the bound grid reacts to.
            BindingList<VM_Diagnosticos> listVM = (BindingList<VM_Diagnosticos>)listaEntidades_Diagnostico;

            foreach (var entidadOrigen in listaImportada_Diagnostico)
            {
                if (entidadOrigen.EntidadOrigen == null)//esto para evitar error de que la lista ya contiene el elemento
                {
                    entidadOrigen.EntidadOrigen = entidadOrigen;
                }
                listVM.Add(entidadOrigen);
            }
             // Runs after the rows are added, so columnasCargadas captures the visible columns at
             // that moment, before the bookkeeping columns are hidden.
             InicializarEstadoDeColumnas_Diagnostico();
            this.gvResultadosDeBusqueda_Diagnostico.FocusedRowChanged += gvResultadosDeBusqueda_Diagnostico_FocusedRowChanged;
            gcResultadosDeBusqueda_Diagnostico.EndUpdate();
            // Calls the handler directly with null event args to run the focus logic once after
            // loading. Its current empty body tolerates the null.
            gvResultadosDeBusqueda_Diagnostico_FocusedRowChanged(this, null);
        }

        /// <summary>
        /// Works like the medicament version on the diagnostic grid: it first saves the visible
        /// field names into columnasCargadas, replacing the list, then hides the state, code, id
        /// and origin columns.
        /// </summary>
        private void InicializarEstadoDeColumnas_Diagnostico()
        {
            columnasCargadas = new List<string>();
            var columnasVisibles = gvResultadosDeBusqueda_Diagnostico.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var nombre in columnasVisibles)
            {
                columnasCargadas.Add(nombre);
            }
            GridColumn[] cols = gvResultadosDeBusqueda_Diagnostico.Columns.ToArray();
            foreach (var col in cols)
            {
                if (col.Name == "colEstado")
                    col.Visible = false;

                if (col.Name == "colCodigoValidacion")
                    col.Visible = false;

                // Any column whose Name ends in "Id", such as "colTipoDiagnosticoId", is hidden.
                if (col.Name.EndsWith("Id"))
                    col.Visible = false;

                if (col.Name.EndsWith("colValidacion"))
                    col.Visible = false;

                if (col.Name.EndsWith("colEntidadOrigen"))
                    col.Visible = false;

                if (col.Name.EndsWith("colEstado"))
                    col.Visible = false;

                if (col.Name.EndsWith("colCambioDG"))
                    col.Visible = false;
            }

        }

        private void gvResultadosDeBusqueda_Diagnostico_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }

        /// <summary>
        /// Returns true at the first entry in either the grid list or the current import whose
        /// description and type text both match exactly, with case-sensitive comparison.
        /// CargarDiagnostico calls this before adding, so the entity being built is never compared
        /// with itself.
        /// </summary>
        private bool ValidaBuscarEnLista_Diagnostico(string Desc, string Tipo)
        {

            bool ret = false;
            foreach (VM_Diagnosticos entidad in listaEntidades_Diagnostico)
            {
                // An empty description is never treated as a duplicate.
                if (Desc != "")
                {
                    if (Desc == entidad.Descripcion && Tipo == entidad.TipoDiagnostico)
                    {
                        return true;
                    }
                }
            }
            foreach (VM_Diagnosticos entidad in listaImportada_Diagnostico)
            {
                if (Desc != "")
                {
                    if (Desc == entidad.Descripcion && Tipo == entidad.TipoDiagnostico)
                    {
                        return true;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Marks imported diagnostics in place on a thread-pool thread. A null or empty description
        /// becomes an error. A description already present in the repository, compared without
        /// regard to case, also becomes an error, replacing any in-load duplicate message.
        /// </summary>
        public async Task ValidaCargaDiagnosticoAsync(List<VM_Diagnosticos> listaAnimales)
        {
            await Task.Run(() =>
            {
                foreach (VM_Diagnosticos entidad in listaAnimales)
                {
                    if (entidad.Descripcion == "" || entidad.Descripcion == null)
                    {
                        entidad.ErrorValidacion = "Debe Ingresar un Nombre de Diagnostico";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                    }
                    else
                   if (entidad.Descripcion != "" && entidad.Descripcion != null)
                    {
                        Diagnostico e = null;

                       
                            // Only the description is compared here. Type and group are ignored,
                            // so the same name under a different type is still flagged.
                            e = Negocio.Clases.RepositorioParametros.Diagnosticos
                                                  .Where(x => x.Descripcion.Equals(entidad.Descripcion, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();

                        
                        
                            if (e != null)
                            {
                                entidad.ErrorValidacion = "Ya existe el nombre del Diagnostico en la base. ";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                        

                    }
                }
            });
        }
        /// <summary>
        /// Same footer setup as PonerTotales_Medicamento, applied to the diagnostic grid: a count
        /// summary on Columns[1] at width 250, left-aligned by a handler that is added again on
        /// each call.
        /// </summary>
        private void PonerTotales_Diagnostico()
        {
            if (gvResultadosDeBusqueda_Diagnostico.VisibleColumns.Count > 0)
            {
                var column = gvResultadosDeBusqueda_Diagnostico.VisibleColumns[0];
                GridColumnSummaryItem item = new GridColumnSummaryItem();
                // Clearing first keeps repeated calls from stacking several count items on the
                // same column.
                gvResultadosDeBusqueda_Diagnostico.Columns[1].Summary.Clear();
                gvResultadosDeBusqueda_Diagnostico.Columns[1].Width = 250;
                item.SummaryType = DevExpress.Data.SummaryItemType.Count;
                item.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda_Diagnostico.Columns[1].Summary.Add(item);
                gvResultadosDeBusqueda_Diagnostico.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gvResultadosDeBusqueda_Diagnostico.Columns[1])
                    {
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                gvResultadosDeBusqueda_Diagnostico.OptionsView.ShowFooter = true;
            }
        }
        #endregion
        #region subida archivos altas

        /// <summary>
        /// Public entry point. The import runs only if the file exists, the establishment id is
        /// positive, idGrupo is a positive integer and the establishment number is not empty.
        /// idGrupo must be numeric text, because int.Parse throws on anything else; it is checked
        /// here but not passed on.
        /// </summary>
        public void LevantarArchivosAltas(string sPath, int idEst, string idGrupo, string NROEST)
        {
            if (File.Exists(sPath) && idEst > 0 && int.Parse(idGrupo) > 0 && !string.IsNullOrEmpty(NROEST))
            {
                InsertaArchivosAltas(sPath, idEst, NROEST);
            }
        }
        /// <summary>
        /// Resets all import state, reads the file and routes each matching line to its loader. It
        /// then opens the tab of every type that received rows.
        /// </summary>
        private void InsertaArchivosAltas(string sPath, int establecimientoId, string NroEst)
        {
            // These lists are cleared at the start of each import, so loading a second file
            // replaces the first file's rows instead of adding to them.
            listaImportada_Animales.Clear();
            listaImportada_Toro.Clear();
            listaImportada_Responsable.Clear();
            listaImportada_Diagnostico.Clear();
            listaImportada_Medicamento.Clear();

           

            listaTacto.Clear();
            listaUbre.Clear();
            listaPata.Clear();
            listaClinica.Clear();
            listaGeneral.Clear();
            listaSuplemento.Clear();
            listaProfilaxis.Clear();
            listaDesparacitado.Clear();
            listaCastracion.Clear();
            listaUbreM.Clear();
            listaPataM.Clear();
            listaReproductivo.Clear();


            // All tabs start hidden and disabled. Only tabs whose import list gets rows are shown
            // again below.
            for (int i = 0; i < TCG.TabPages.Count; i++)
            {
                ((TabbedGroup)TCG).TabPages[i].Enabled = false;
                ((TabbedGroup)TCG).TabPages[i].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            int contador = 0;
            if (!File.Exists(sPath))
              return;
               

            using (StreamReader sr = new StreamReader(sPath, Encoding.Default))
            {
                // The whole file is read into memory at once. The first line is treated as a
                // header and skipped.
                string[] lines = File.ReadAllLines(sPath);

                int totalRecords = lines.Length;
                
                PathFile = sPath;
                if (totalRecords > 0)
                {
                    foreach (string line in lines.Skip(1))
                    {
                        string linenew = FileProcessor.SacaComillaDoble(line);


                        // Lines that are blank after quote removal are ignored.
                        if (linenew.Trim().Length > 0)
                        {

                        string campoNrEst = FileProcessor.BuscaCadena(linenew, 0);
                        string campoNroMvil = FileProcessor.BuscaCadena(linenew, 1);


                        // Field 0 must be a non-blank integer and equal NroEst, and field 1 must
                        // equal RutinasMovil.BDMovil. Lines from other establishments or devices
                        // are dropped silently.
                        if (campoNrEst.Trim().Length>0) {
                                
                        long cgradoaux;


                                if ( long.TryParse(campoNrEst, out cgradoaux))
                        {

                           
                            if (campoNroMvil == RutinasMovil.BDMovil && campoNrEst == NroEst)
                            {

                               
                                String tipo = FileProcessor.BuscaCadena(linenew, 3);
                                string fechaAux = FileProcessor.BuscaCadena(linenew, 5);


                                   

                                contador++;
                                DateTime date;
                                if (!DateTime.TryParse(fechaAux, out date))
                                {
                                    date = DateTime.MinValue;// Setear la fecha mínima si no se puede obtener la fecha del aux
                                }
                                else
                                {
                                    date = DateTime.Parse(fechaAux);
                                }

                                    // Every accepted line is stored with all thirteen fields,
                                    // indices 0 to 12, whatever its type, including types that no
                                    // loader handles.
                                    var linea = new VM_ArchivoAltas
                                    {
                                        campo0 = FileProcessor.BuscaCadena(linenew, 0),
                                        campo1 = FileProcessor.BuscaCadena(linenew, 1),
                                        campo2 = FileProcessor.BuscaCadena(linenew, 2),
                                        campo3 = FileProcessor.BuscaCadena(linenew, 3),
                                        campo4 = FileProcessor.BuscaCadena(linenew, 4),
                                        campo5 = FileProcessor.BuscaCadena(linenew, 5),
                                        campo6 = FileProcessor.BuscaCadena(linenew, 6),
                                        campo7 = FileProcessor.BuscaCadena(linenew, 7),
                                        campo8 = FileProcessor.BuscaCadena(linenew, 8),
                                        campo9 = FileProcessor.BuscaCadena(linenew, 9),
                                        campo10 = FileProcessor.BuscaCadena(linenew, 10),
                                        campo11 = FileProcessor.BuscaCadena(linenew, 11),
                                        campo12 = FileProcessor.BuscaCadena(linenew, 12)
                                    };
                                   
                                  listaAltas.Add(linea);

                                // Dispatch uses field 3 without regard to case. ANIMAL, TOR, MED,
                                // TTP, TTU, RES, DIA, DGP and DGU each go to a loader, and any
                                // other code is only recorded in listaAltas.
                                if (tipo.ToUpper() == "ANIMAL")
                                {
                                    CargarAnimales(linenew);
                                }
                                else
                                if (tipo.ToUpper() == "TOR")
                                {
                                    CargarToros(linenew);
                                }
                                else
                                    if (tipo.ToUpper() == "MED")
                                {
                                    // MED, TTP and TTU share one loader and are told apart by the
                                    // number passed: 1, 6 and 7.
                                    CargarMedicamento(linenew, 1);
                                }
                                else
                                    if (tipo.ToUpper() == "TTP")
                                {
                                    CargarMedicamento(linenew, 6);
                                }
                                else
                                    if (tipo.ToUpper() == "TTU")
                                {
                                    CargarMedicamento(linenew, 7);
                                }
                                else
                                    if (tipo.ToUpper() == "RES")
                                {
                                    CargarResponsable(linenew);
                                }
                                else
                                    if (tipo.ToUpper() == "DIA")
                                {
                                    // DIA, DGP and DGU pass 4, 3 and 2, which CargarDiagnostico
                                    // maps to the General, Podal and Ubre groups.
                                    CargarDiagnostico(linenew, 4);
                                }
                                else
                                    if (tipo.ToUpper() == "DGP")
                                {
                                    CargarDiagnostico(linenew, 3);
                                }
                                else
                                    if (tipo.ToUpper() == "DGU")
                                {
                                    CargarDiagnostico(linenew, 2);
                                }
                            }
                        }
                        }
                    }
                    }
                }
            }




                // Tabs are opened in the order toro, responsable, diagnóstico, medicamento,
                // animales, and each block except diagnóstico sets SelectedTabPage. The last one
                // that runs decides the tab left selected. For example, a file with toros and
                // animals ends on the animals tab.
                if (listaImportada_Toro.Count() > 0)
                {
                    ValidaCargaToro();

                    TCG.TabPages[4].Enabled = true;
                    TCG.TabPages[4].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    ((TabbedGroup)TCG).SelectedTabPage = grillaDetalle_Toro;
                    // Each grid must have a column with field name "RP", or the indexer returns
                    // null and this line throws.
                    gvResultadosDeBusqueda_Toro.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                    PonerTotales_Toro();
                }

                if (listaImportada_Responsable.Count() > 0)
                {
                    ValidaCargaResponsable();
                    TCG.TabPages[3].Enabled = true;
                    TCG.TabPages[3].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    ((TabbedGroup)TCG).SelectedTabPage = grillaDetalle_Responsable;
                    gvResultadosDeBusqueda_Responsable.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    PonerTotales_Responsable();
                }
                // This block does not select its tab, so a file with only diagnostics leaves the
                // tab selection unchanged.
                if (listaImportada_Diagnostico.Count() > 0)
                {
                    // Not awaited: the diagnostic rows reach the grid after this block and the
                    // rest of the method have run.
                    ValidaCargaDiagnostico();

                    TCG.TabPages[2].Enabled = true;
                    TCG.TabPages[2].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    gvResultadosDeBusqueda_Diagnostico.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    PonerTotales_Diagnostico();
                }

                if (listaImportada_Medicamento.Count() > 0)
                {
                    ValidaCargaMedicamento();

                    TCG.TabPages[1].Enabled = true;
                    TCG.TabPages[1].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    ((TabbedGroup)TCG).SelectedTabPage = grillaDetalle_Medicamento;
                    gvResultadosDeBusqueda_Medicamento.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                    PonerTotales_Medicamento();
                }
                // Only this validator receives the establishment id.
                if (listaImportada_Animales.Count() > 0)
                {
                    ValidaCargaAnimales(establecimientoId);
                    TCG.TabPages[0].Enabled = true;
                    TCG.TabPages[0].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    ((TabbedGroup)TCG).SelectedTabPage = grillaDetalle_Animales;
                    gvResultadosDeBusqueda_Animales.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                    PonerTotales_Animales();
                }
                // Save is enabled after every completed read, even when no line matched and no tab
                // was shown.
                sbGuardar.Enabled = true;



        }
        /// <summary>
        /// Disposes the form without saving anything, discarding all staged import lists.
        /// </summary>
        private void sbSalirSinGuardar_Click(object sender, EventArgs e)
        {
            Dispose();
        }
        /// <summary>
        /// Saving is delegated entirely to GuardarCarga.
        /// </summary>
        private void sbGuardar_Click(object sender, EventArgs e)
        {
            GuardarCarga();
        }
        #endregion

    }
}
