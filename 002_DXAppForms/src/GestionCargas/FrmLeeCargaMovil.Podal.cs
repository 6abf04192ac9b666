/*
 * Turns Podal lines from a mobile upload into VM_CargasPodal rows, checks them against the
 * establishment's animals, and shows them in a results grid with a summary line. CargarPodal is
 * called once per line and appends to listaImportada_Podal. ValidaCargaPodal then awaits
 * ValidaCargaPodalAsync, which matches each row to an animal on a worker thread. It then copies
 * the rows into listaEntidades_Podal, adds a VMResumen to lista and sets the column visibility.
 * Duplicate detection looks in both lists, so rows already in the grid and rows still pending are
 * both compared. The row-style handler colours rows by their ErrorValidacion and Estado text.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraLayout;
using Negocio.Clases;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Movil;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Win32;
using Newtonsoft.Json;
using System.Threading.Tasks;
using CDatos.DataModel;
using System.Resources;
using static System.Collections.Generic.Dictionary<string, string>;
using System.Linq;
using CDatos;
using System.Net.Http;
using System.Data.Entity;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmLeeCargaMovil : DevExpress.XtraBars.TabForm
    {
        #region PODALES

        
        /// <summary>
        /// Builds one VM_CargasPodal from a line and appends it to listaImportada_Podal; a null
        /// line adds nothing. Each value is the result of FileProcessor.BuscaCadena for a fixed
        /// field index: 13 responsible, 45 diagnosis, 40 medication, 16 mobile code, 1 RP, 52 and
        /// 50 and 41 to 44 observations, 6 CC.
        /// </summary>
        private void CargarPodal(String linea, Animal ani, DateTime fecha)
        {
            string RP = "";

            // A zero id means unresolved; only ids above zero are copied onto the row further
            // down.
            int ResponsableId = 0;
            string Responsable = null;
            string IDAux = null;

            int DiagnosticoId = 0;
            string Diagnostico = null;

            int MedicamentoId = 0;
            string Medicamento = null;

            int AccionId = 0;
            string Accion = null;

            int RechazoId = 0;
            string Rechazo = null;

            int ID = 0;

            bool EsNumerico = true;

            if (linea != null)
            {
                IDAux = FileProcessor.BuscaCadena(linea, 13);

                if (IDAux != null && IDAux != "")
                {
                    // TryParse only picks the branch and its parsed value is discarded. Digits
                    // beyond the Int32 range also fail it, so such a value is looked up as a code
                    // in archivoAltas rather than reaching Int32.Parse.
                    EsNumerico = Int32.TryParse(IDAux, out _);

                    if (!EsNumerico)
                    {
                        // A non-numeric code is mapped through archivoAltas from campo2 to
                        // IDAsignado. If nothing matches, "0" makes the next block skip, so for
                        // "ABC" with no match ResponsableId stays 0 and the row gets no
                        // responsible.
                        VM_ArchivoAltas val = archivoAltas.FirstOrDefault(x => x.campo2 == IDAux);

                        if (val != null)
                        {
                            IDAux = val.IDAsignado.ToString();
                            Responsable = val.campo4;
                        }
                        else IDAux = "0";
                    }

                    if (IDAux != null && IDAux != "" && IDAux != "0")
                    {
                        ResponsableId = Int32.Parse(IDAux);

                        // The name from archivoAltas campo4 is replaced by the repository name
                        // here. If no responsible has that id, the name becomes null while the id
                        // is still kept.
                        Responsable ent = RepositorioParametros.Responsables.FirstOrDefault(x => x.ResponsableId == ResponsableId);
                        Responsable = ent?.Nombre;
                    }
                }

                //Diagnostico
                IDAux = FileProcessor.BuscaCadena(linea, 45);

                // Same resolution as the responsible field: a numeric id or an archivoAltas code,
                // then the name comes from RepositorioParametros.Diagnosticos.
                if (IDAux != null && IDAux != "")
                {
                    EsNumerico = Int32.TryParse(IDAux, out _);

                    if (!EsNumerico)
                    {
                        VM_ArchivoAltas val = archivoAltas.FirstOrDefault(x => x.campo2 == IDAux);

                        if (val != null)
                        {
                            IDAux = val.IDAsignado.ToString();
                            Diagnostico = val.campo4;
                        }
                        else IDAux = "0";
                    }

                    if (IDAux != null && IDAux != "" && IDAux != "0")
                    {
                        DiagnosticoId = Int32.Parse(IDAux);

                        Diagnostico ent = RepositorioParametros.Diagnosticos.FirstOrDefault(x => x.DiagnosticoId == DiagnosticoId);
                        Diagnostico = ent?.Descripcion;
                    }
                }

                //Medicamento
                IDAux = FileProcessor.BuscaCadena(linea, 40);

                // Same resolution again, with names from RepositorioParametros.Medicamentos.
                if (IDAux != null && IDAux != "")
                {
                    EsNumerico = Int32.TryParse(IDAux, out _);

                    if (!EsNumerico)
                    {
                        VM_ArchivoAltas val = archivoAltas.FirstOrDefault(x => x.campo2 == IDAux);

                        if (val != null)
                        {
                            IDAux = val.IDAsignado.ToString();
                            Medicamento = val.campo4;
                        }
                        else IDAux = "0";
                    }

                    if (IDAux != null && IDAux != "" && IDAux != "0")
                    {
                        MedicamentoId = Int32.Parse(IDAux);

                        Medicamento ent = RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == MedicamentoId);
                        Medicamento = ent?.Descripcion;
                    }
                }

                //codigos movil
                IDAux = FileProcessor.BuscaCadena(linea, 16);

                if (IDAux != null && IDAux != "")
                {
                    // This field is parsed directly, so a non-numeric value throws here and the
                    // line is never added to listaImportada_Podal.
                    ID = Int32.Parse(IDAux);

                    // The mobile code is tried against Acciones first and against Rechazos only
                    // when no action matches, so this code sets either an action or a rejection,
                    // never both.
                    Accion ent = RepositorioParametros.Acciones.FirstOrDefault(x => x.IdMovil == ID);

                    if (ent != null)
                    {
                        AccionId = ent.AccionId;
                        Accion = ent.Detalle;
                    }
                    else
                    {
                        Rechazo ent1 = RepositorioParametros.Rechazos.FirstOrDefault(x => x.IdMovil == ID);

                        if (ent1 != null)
                        {
                            RechazoId = ent1.RechazoId;
                            Rechazo = ent1.Detalle;
                        }
                    }
                }

                // RP identifies the animal in ValidaCargaPodalAsync and is the key for the
                // duplicate check.
                RP = FileProcessor.BuscaCadena(linea, 1);
                VM_CargasPodal cargas = new VM_CargasPodal();

                cargas.Linea = linea;

                // A missing animal is flagged here with code 1. ValidaCargaPodalAsync looks the
                // animal up again by RP and overwrites the validation fields.
                if (ani != null) cargas.AnimalId = ani.AnimalId;
                else
                {
                    cargas.ErrorValidacion = "Animal Inexistente";
                    cargas.CodigoValidacion = 1;
                    cargas.Validacion = "Error";
                }

                cargas.RP = RP;
                // Observations start from field 52 and get tags appended. With field 50 "5" and
                // only field 42 "X", the text becomes the field 52 text followed by " / Duración
                // Trat. 5 / Afect. 2".
                cargas.Observaciones = FileProcessor.BuscaCadena(linea, 52);
                IDAux = FileProcessor.BuscaCadena(linea, 50);
                if (IDAux != null && IDAux != "")
                {
                    cargas.Observaciones = cargas.Observaciones + " / Duración Trat. " + IDAux;
                }
                IDAux = FileProcessor.BuscaCadena(linea, 41);
                // Only an exact uppercase "X" sets a flag; any other value is ignored.
                if (IDAux == "X")
                {
                    cargas.Observaciones = cargas.Observaciones + " / Afect. 1";
                }
                IDAux = FileProcessor.BuscaCadena(linea, 42);
                if (IDAux == "X")
                {
                    cargas.Observaciones = cargas.Observaciones + " / Afect. 2";
                }
                IDAux = FileProcessor.BuscaCadena(linea, 43);
                if (IDAux == "X")
                {
                    cargas.Observaciones = cargas.Observaciones + " / Afect. 3";
                }
                IDAux = FileProcessor.BuscaCadena(linea, 44);
                if (IDAux == "X")
                {
                    cargas.Observaciones = cargas.Observaciones + " / Afect. 4";
                }

                IDAux = FileProcessor.BuscaCadena(linea, 6);

                if (IDAux != null && IDAux != "")
                {
                    // The '.' becomes ',' before a current-culture parse, so "3.5" becomes "3,5".
                    // If parsing fails, the out value is 0 and CC is set to 0.
                    double.TryParse(IDAux.Replace('.', ','), out double CC);
                    cargas.CC = CC;
                }

                cargas.Fecha = fecha;
                

                if (ResponsableId > 0)
                {
                    cargas.ResponsableId = ResponsableId;
                    cargas.Responsable = Responsable;
                }

                if (DiagnosticoId > 0)
                {
                    cargas.DiagnosticoId = DiagnosticoId;
                    cargas.Diagnostico = Diagnostico;
                }

                if (MedicamentoId > 0)
                {
                    cargas.MedicamentoId = MedicamentoId;
                    cargas.Medicamento = Medicamento;
                }

                if (AccionId > 0)
                {
                    cargas.AccionId = AccionId;
                    cargas.Accion = Accion;
                }

                if (RechazoId > 0)
                {
                    cargas.RechazoId = RechazoId;
                    cargas.Rechazo = Rechazo;
                }

                // Every row read here starts with Estado 0 and OrigenCargaId 3.
                cargas.Estado = 0;
                cargas.OrigenCargaId = 3;

                // The check runs before the Add, so a row is never compared with itself. When two
                // lines share RP and Fecha, the second one is marked as an error.
                if (ValidaBuscarEnLista_Podal(cargas.RP, cargas.Fecha))
                {
                    cargas.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                    cargas.CodigoValidacion = 1;
                    cargas.Validacion = "Error";
                }

                // Rows with errors are still added so they appear in the grid with their messages.
                listaImportada_Podal.Add(cargas);
            }
        }

        /// <summary>
        /// Runs the validation and then fills the Podal grid and the summary. The FocusedRowChanged
        /// handler is detached first and reattached only after the data and columns are set, so
        /// loading the rows does not fire it. If validation throws, RestaurarEstadoImportacion
        /// receives the grid, view, handler and exception, and the method returns before anything
        /// is added to the grid.
        /// </summary>
        private async void ValidaCargaPodal(int EstablecimientoId)
        {
            gcResultadosDeBusqueda_Podal.BeginUpdate();

            //se desinscribe el evento FocusedRowChanged para evitar que se dispare durante la recarga de los datos
            this.gvResultadosDeBusqueda_Podal.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Podal_FocusedRowChanged);

            //lista de nombres de columnas visibles de ColumnView
            string[] columnasACargar = this.gvResultadosDeBusqueda_Podal.VisibleColumns.Select(c => c.FieldName).ToArray();

            //deshabilita todo para evitar que el usuario interactue mientras se procesan las validaciones
            this.Enabled = false;

            try
            {
                // The database work runs off the UI thread. The continuation resumes on the form's
                // context, so the grid updates below run on the UI thread.
                await ValidaCargaPodalAsync(listaImportada_Podal, EstablecimientoId);
            }
            catch (Exception ex)
            {
                RestaurarEstadoImportacion(gcResultadosDeBusqueda_Podal, gvResultadosDeBusqueda_Podal, gvResultadosDeBusqueda_Podal_FocusedRowChanged, ex);
                return;
            }

            // The cast requires listaEntidades_Podal to be a BindingList<VM_CargasPodal>; adding
            // to it notifies the bound grid of each new row.
            var listVM = (BindingList<VM_CargasPodal>)listaEntidades_Podal;
            foreach (VM_CargasPodal entidadOrigen in listaImportada_Podal)
            {
                // A row with no EntidadOrigen gets itself as its origin entity.
                if (entidadOrigen.EntidadOrigen == null)
                {
                    entidadOrigen.EntidadOrigen = entidadOrigen;
                }

                listVM.Add(entidadOrigen);
            }

            //se hace visible la solapa de grilla del resultado de la carga
            TCG.TabPages[8].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            // CodigoValidacion 1 counts as error, 2 as warning and 0 as correct. With 10 rows, two
            // with code 1 and one with code 2, the summary shows Error 2, Advertencia 1 and
            // Correctos 7. Other codes are counted only in Cant.
            VMResumen vm = new VMResumen();
            vm.Novedad = "Podales";
            vm.Cant = listaImportada_Podal.Count();
            vm.Error = listaImportada_Podal.Where(m => m.CodigoValidacion == 1).Count();
            vm.Advertencia = listaImportada_Podal.Where(m => m.CodigoValidacion == 2).Count();
            vm.Correctos = listaImportada_Podal.Where(m => m.CodigoValidacion == 0).Count();
            lista.Add(vm);

            gcResultadoDeBusqueda_Resumen.DataSource = lista;
            gvResultadoDeBusqueda_Resumen.RefreshData();

            // Runs after the rows are added so the visible-column snapshot and the hiding apply to
            // the loaded grid.
            InicializarEstadoDeColumnas_Podal();

            this.gvResultadosDeBusqueda_Podal.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Podal_FocusedRowChanged);

            gcResultadosDeBusqueda_Podal.EndUpdate();

            //refrescar los datos de la primera linea que es el resumen
            this.gvResultadosDeBusqueda_Podal_FocusedRowChanged(this, null);
        }

        /// <summary>
        /// Replaces columnasCargadas with the currently visible field names before hiding anything,
        /// so the list also holds columns this method then hides. Hiding goes by column Name: any
        /// name ending in "Id", such as colAnimalId, is hidden, along with the listed status,
        /// validation, origin and line columns.
        /// </summary>
        private void InicializarEstadoDeColumnas_Podal()
        {
            columnasCargadas = new List<string>();

            string[] arrStr = this.gvResultadosDeBusqueda_Podal.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (string col in arrStr)
            {
                columnasCargadas.Add(col);
            }

            GridColumn[] array = gvResultadosDeBusqueda_Podal.Columns.ToArray();

            // Asigna las columnas que no se quieren mostrar
            foreach (GridColumn column in array)
            {
                if (column.Name == "colEstado") column.Visible = false;
                if (column.Name == "colCodigoValidacion") column.Visible = false;
                if (column.Name.EndsWith("Id")) column.Visible = false;
                if (column.Name.EndsWith("colValidacion")) column.Visible = false;
                if (column.Name.EndsWith("colEntidadOrigen")) column.Visible = false;
                if (column.Name.EndsWith("colEstado")) column.Visible = false;
                if (column.Name.EndsWith("colCambioDG")) column.Visible = false;
                if (column.Name.EndsWith("colLinea")) column.Visible = false;
            }
        }

        private void gvResultadosDeBusqueda_Podal_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Looks first in the rows already in the grid, then in the pending import list. An empty
        /// RP never matches. RP is compared case-sensitively and Fecha must be equal to the full
        /// DateTime, time included.
        /// </summary>
        private bool ValidaBuscarEnLista_Podal(String rp, DateTime fecha)
        {
            bool Existe = false;

            foreach (var entidad in listaEntidades_Podal)
            {
                VM_CargasPodal ani = (VM_CargasPodal)entidad;
                if (rp != "")
                {
                    if (rp == ani.RP && fecha == ani.Fecha)
                    {
                        return true;
                    }
                }
            }

            foreach (var entidad in listaImportada_Podal)
            {
                if (rp != "")
                {
                    if (rp == entidad.RP && fecha == entidad.Fecha)
                    {
                        return true;
                    }
                }
            }

            return Existe;
        }

 
        /// <summary>
        /// Loads in one query every animal of the establishment whose RP, Trazabilidad or
        /// IdentificadorElectronico is among the rows' RPs. Each row is then matched in memory and
        /// passed to RutinasCargas.ValidaCarga_Podal, or marked with code 1 when no animal matches.
        /// It runs inside Task.Run, so the rows are changed on a worker thread while the form is
        /// disabled.
        /// </summary>
        public async Task ValidaCargaPodalAsync(List<VM_CargasPodal> listaAnimales, int EstablecimientoId)
        {
            await Task.Run(() =>
            {
                List<String> rpList = listaAnimales.Select(y => y.RP).ToList<String>();

                using (var db = ConexionActual.CrearDbContext())
                {
                    // The related collections are loaded eagerly so they are available after the
                    // context is disposed at the end of the using block.
                    List<Animal> anis = db.Animales
                                        .Include(x => x.EventosSanitarios)
                                        .Include(x => x.Descartes)
                                        .Where(x => x.EstablecimientoId == EstablecimientoId && (rpList.Contains(x.RP) || rpList.Contains(x.Trazabilidad) || rpList.Contains(x.IdentificadorElectronico)))
                                        .ToList();

                    foreach (VM_CargasPodal entidad in listaAnimales)
                    {
                        // Matching is case-insensitive and ordered RP, then Trazabilidad, then
                        // electronic id. If one animal has RP "A1" and another has Trazabilidad
                        // "a1", a row with "A1" gets the animal matched by RP.
                        Animal animal = anis.Where(x => x.RP != null && x.RP.Equals(entidad.RP,StringComparison.OrdinalIgnoreCase)).FirstOrDefault()
                            ?? anis.Where(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)).FirstOrDefault()
                            ?? anis.Where(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();

                        if (animal != null)
                        {
                            RutinasCargas.ValidaCarga_Podal(entidad, animal);
                        }
                        else
                        {
                            // The message comes from the form's resources, while CargarPodal
                            // writes a literal text for the same case.
                            entidad.ErrorValidacion = this.resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Adds a count total to Columns[1] whenever the view has any visible column, and assumes
        /// the view has at least two columns. Clearing the summary first keeps repeated calls from
        /// stacking several totals on the column.
        /// </summary>
        private void PonerTotales_Podal()
        {
            if (this.gvResultadosDeBusqueda_Podal.VisibleColumns.Count > 0)
            {
                GridColumn gc = this.gvResultadosDeBusqueda_Podal.VisibleColumns[0];
                GridColumnSummaryItem item = new GridColumnSummaryItem();
                this.gvResultadosDeBusqueda_Podal.Columns[1].Summary.Clear();
                this.gvResultadosDeBusqueda_Podal.Columns[1].Width = 250;
                item.SummaryType = DevExpress.Data.SummaryItemType.Count;
                item.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";

                this.gvResultadosDeBusqueda_Podal.Columns[1].Summary.Add(item);

                // Left-aligns only that column's footer text so the total reads from the cell's
                // left edge.
                this.gvResultadosDeBusqueda_Podal.CustomDrawFooterCell += delegate (object sender, FooterCellCustomDrawEventArgs e)
                {
                    if (e.Column == this.gvResultadosDeBusqueda_Podal.Columns[1])
                    {
                        // align Footer Summary Text to the left of footer cell
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                this.gvResultadosDeBusqueda_Podal.OptionsView.ShowFooter = true;
            }
        }

        #endregion

        /// <summary>
        /// Colours only data rows, because group and special rows have negative handles.
        /// ErrorValidacion text is compared in lower case: "ok" is white, "insertado" dark green,
        /// anything starting with "advertencia" light yellow, any other non-empty text red, and
        /// empty text leaves the row unchanged. The Estado check runs afterwards, so an Estado of
        /// "1" turns the row gray whatever its validation colour.
        /// </summary>
        private void gvResultadosDeBusqueda_Ubre_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            if (e.RowHandle >= 0)
            {
                //resalta según el validación
                string category = View.GetRowCellDisplayText(e.RowHandle, View.Columns["ErrorValidacion"]);

                if (category != "")
                {
                    if (category.ToLower() == "ok")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.White;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.HighPriority = true;
                    }
                    else if (category.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.DarkGreen;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        e.HighPriority = true;
                    }
                    else if (category.ToLower().StartsWith("advertencia"))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.HighPriority = true;
                    }
                    else
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        e.HighPriority = true;
                    }
                }

                //resalta según el Estado column
                string estado = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Estado"]);

                if (estado == "1")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Gainsboro;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    e.HighPriority = true;
                }
            }
        }
    }
}
