/*
 * Turns discard-event lines from a mobile load file into VM_CargasDescarte rows, checks them
 * against the database and shows them in a grid with a summary. CargarDescarte builds one entity
 * per line. It resolves the responsible, type and motive ids against RepositorioParametros, and it
 * flags RPs that are already present in the loaded or imported lists. ValidaCargaDescarte then
 * runs ValidaCargaDescarteAsync on a worker thread to match each RP against the establishment's
 * animals. It appends the imported rows to listaEntidades_Descarte and adds a row of
 * per-validation-code counts to the summary grid. The remaining helpers hide internal columns, add
 * a count footer and colour rows by their validation text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MySql.Data.MySqlClient;
using Negocio;
using Negocio.Clases;
using Movil= DXApp.Movil;
using DevExpress.XtraSplashScreen;
using System.IO.Compression;
using FluentFTP;
using System.Runtime.CompilerServices;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmLeeCargaMovil : DevExpress.XtraBars.TabForm
    {       

        #region Descarte



        #region Codigo generacion
        /// <summary>
        /// Reads fields by position with BuscaCadena: 1 is the RP, 16 the responsible, 17 the type,
        /// 18 the motive, 52 the observations and 6 a CC value. A null line adds nothing. A line
        /// with no animal is still added, marked as an error with code 1.
        /// </summary>
        private void CargarDescarte(string linea, Animal ani, DateTime fecha)
        {
            string RP = "";
            string IDAux = null;
            bool respuesta=true;
            int todobien;
        
            if (linea != null)
            {
                RP = DXApp.Movil.FileProcessor.BuscaCadena(linea, 1);
           
                VM_CargasDescarte entidad = new VM_CargasDescarte();

                entidad.Linea = linea;
                if (ani != null)
                    entidad.AnimalId = ani.AnimalId;
                else
                {
                    entidad.ErrorValidacion = "Animal Inexistente";
                    entidad.CodigoValidacion = 1;
                    entidad.Validacion = "Error";

                }


                entidad.RP = RP;
                // A non-integer responsible field is treated as a key into archivoAltas, matched
                // on campo2, and is replaced by that row's IDAsignado. For example, "A12" on a row
                // with IDAsignado 57 gives ResponsableId 57. An unmatched key becomes "0", so the
                // id lookup below is skipped.
                IDAux = DXApp.Movil.FileProcessor.BuscaCadena(linea, 16);
                if (IDAux != null && IDAux != "")
                {
                    respuesta = int.TryParse(IDAux, out todobien);
                    if (respuesta == false) //no es entero, busco en lista de alta
                    {
                        VM_ArchivoAltas aux = archivoAltas.FirstOrDefault(x => x.campo2 == IDAux);
                        if (aux != null)
                        {
                            IDAux = aux.IDAsignado.ToString();
                            entidad.Responsable = aux.campo4;
                        }
                        else
                        {
                            IDAux = "0";
                        }
                    }

                    if (IDAux != null && IDAux != "" && IDAux != "0")
                    {
                        // The name found in the Responsables repository overwrites any name taken
                        // from archivoAltas. If the id is not in the repository, Responsable
                        // becomes null even when the altas row supplied one.
                        entidad.ResponsableId = int.Parse(IDAux);                        
                        var dato = RepositorioParametros.Responsables.FirstOrDefault(x => x.ResponsableId == entidad.ResponsableId);
                        entidad.Responsable = dato != null ? dato.Nombre : null;
                    }

                }

                entidad.Fecha = fecha;


                //tipo
                IDAux = DXApp.Movil.FileProcessor.BuscaCadena(linea, 17);
                if (IDAux != null && IDAux != "")
                {
                    // The type and motive fields are read with int.Parse, and their descriptions
                    // stay null when the id is not found in TiposDescarte or MotivoDescarte.
                    entidad.TipoId = int.Parse(IDAux);
                    var dato = RepositorioParametros.TiposDescarte.FirstOrDefault(x => x.TipoDescarteId == entidad.TipoId);
                    entidad.Tipo = dato != null ? dato.Descripcion : null;
                }
                    
               
                //motivo
                IDAux = DXApp.Movil.FileProcessor.BuscaCadena(linea, 18);
                if (IDAux != null && IDAux != "")
                {
                    entidad.MotivoId = int.Parse(IDAux);
                    var dato = RepositorioParametros.MotivoDescarte.FirstOrDefault(x => x.MotivoDescarteId == entidad.MotivoId);
                    entidad.Motivo = dato != null ? dato.Descripcion : null;
                }                

                
                entidad.Observaciones = DXApp.Movil.FileProcessor.BuscaCadena(linea, 52);
                // The CC value is appended to the observations instead of being stored in its own
                // field. Concatenating onto null observations just yields " / CC: …".
                IDAux = DXApp.Movil.FileProcessor.BuscaCadena(linea, 6);
                if (IDAux != null && IDAux != "")
                {
                    double valor;
                    // The dot is swapped for a comma before parsing, so "3.5" becomes "3,5", which
                    // reads as 3.5 under a comma-decimal culture. If parsing fails, valor stays 0
                    // and " / CC: 0" is appended.
                    bool resultado = double.TryParse(IDAux.Replace('.', ','), out valor);
                    entidad.Observaciones = entidad.Observaciones + " / CC: " + valor.ToString();
                }


                // Every imported entity starts with Estado 0 and OrigenCargaId 3.
                entidad.Estado = 0;
                entidad.OrigenCargaId = 3;

                // revisa lista fisica
                if (this.ValidaBuscarEnLista_Descarte(entidad.RP, entidad.Fecha))
                {
                    // The check runs before this entity is added, so the first line with a given
                    // RP passes and later ones are flagged. This message also replaces an earlier
                    // "Animal Inexistente" text.
                    entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                    entidad.CodigoValidacion = 1;
                    entidad.Validacion = "Error";
                }

                // Entities are added whatever their validation result, so errors remain visible in
                // the grid.
                listaImportada_Descarte.Add(entidad);
            }

           
        }




        /// <summary>
        /// Suspends grid painting and unhooks FocusedRowChanged while rows are added, then rehooks
        /// it afterwards. If validation throws, RestaurarEstadoImportacion receives the grid, view,
        /// handler and exception, and the method returns before any list or summary is changed.
        /// </summary>
        private async void ValidaCargaDescarte(int EstablecimientoId)
        {
            this.gcResultadosDeBusqueda_Descarte.BeginUpdate();

            this.gvResultadosDeBusqueda_Descarte.FocusedRowChanged -= new FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Descarte_FocusedRowChanged);

            // Aca guarda las columnas seleccionadas para luego poder reestablecer el formato de las columnas
            string[] columnasACargar = this.gvResultadosDeBusqueda_Descarte.VisibleColumns.Select(c => c.FieldName).ToArray();

            this.Enabled = false;

            try
            {
                await this.ValidaCargaDescarteAsync(this.listaImportada_Descarte, EstablecimientoId);
            }
            catch (Exception ex)
            {
                RestaurarEstadoImportacion(this.gcResultadosDeBusqueda_Descarte, this.gvResultadosDeBusqueda_Descarte, this.gvResultadosDeBusqueda_Descarte_FocusedRowChanged, ex);
                return;
            }

            // The cast requires listaEntidades_Descarte to be a BindingList, so that the grid sees
            // each Add. Rows without an EntidadOrigen get themselves as that reference.
            BindingList<VM_CargasDescarte> listVM = (BindingList<VM_CargasDescarte>)this.listaEntidades_Descarte;
            foreach (VM_CargasDescarte entidadOrigen in listaImportada_Descarte)
            {
                if (entidadOrigen.EntidadOrigen == null)
                {
                    entidadOrigen.EntidadOrigen = (VM_CargasDescarte)entidadOrigen;
                }

                listVM.Add(entidadOrigen);
            }


            // Counts by CodigoValidacion: 1 is an error, 2 a warning and 0 correct. For example,
            // 10 rows with three 1s, two 2s and five 0s give Cant 10, Error 3, Advertencia 2 and
            // Correctos 5. Any other code is counted only in Cant.
            VMResumen vm = new VMResumen();
            vm.Novedad = "Descartes";
            vm.Cant = this.listaImportada_Descarte.Count();
            vm.Error = listaImportada_Descarte.Where(m => m.CodigoValidacion == 1).Count();
            vm.Advertencia = listaImportada_Descarte.Where(m => m.CodigoValidacion == 2).Count();
            vm.Correctos = listaImportada_Descarte.Where(m => m.CodigoValidacion == 0).Count();
            // The Descartes row is appended to the shared summary list, and the summary grid is
            // rebound and refreshed so it shows the new row.
            lista.Add(vm);


            gcResultadoDeBusqueda_Resumen.DataSource = lista;

            gvResultadoDeBusqueda_Resumen.RefreshData();

            InicializarEstadoDeColumnas_Descarte();

            this.gvResultadosDeBusqueda_Descarte.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Descarte_FocusedRowChanged);

            this.gcResultadosDeBusqueda_Descarte.EndUpdate();

            // Called directly with null arguments after rehooking, so that the focused-row logic
            // runs once for the current row.
            this.gvResultadosDeBusqueda_Descarte_FocusedRowChanged(this, null);


        }


        /// <summary>
        /// Records the visible field names in columnasCargadas before hiding anything. It then
        /// hides helper columns by their control Name, including every column whose name ends in
        /// "Id".
        /// </summary>
        private void InicializarEstadoDeColumnas_Descarte()
        {
            this.columnasCargadas = new List<String>();
            string[] columnasACargar = this.gvResultadosDeBusqueda_Descarte.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (string nombreColumna in columnasACargar)
            {
                columnasCargadas.Add(nombreColumna);
            }
            GridColumn[] columns = this.gvResultadosDeBusqueda_Descarte.Columns.ToArray();
            foreach (GridColumn column in columns)
            {
                if (column.Name == "colEstado")
                    column.Visible = false;

                if (column.Name == "colCodigoValidacion")
                    column.Visible = false;

                if (column.Name.EndsWith("Id"))
                    column.Visible = false;

                if (column.Name.EndsWith("colValidacion"))
                    column.Visible = false;

                if (column.Name.EndsWith("colEntidadOrigen"))
                    column.Visible = false;

                if (column.Name.EndsWith("colEstado"))
                    column.Visible = false;

                if (column.Name.EndsWith("colCambioDG"))
                    column.Visible = false;

                if (column.Name.EndsWith("colLinea"))
                    column.Visible = false;

            }         


        }

        /// <summary>
        /// Empty handler; ValidaCargaDescarte unhooks it, rehooks it and calls it directly.
        /// </summary>
        private void gvResultadosDeBusqueda_Descarte_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// metodo para verificar si hay coincidencias en la lista de RP a cargar y en la lista importada
        /// </summary>
        /// <param name="rp"></param>
        /// <returns></returns>
        private bool ValidaBuscarEnLista_Descarte(string rp, DateTime fecha)
        {
            // Returns true on the first exact, case-sensitive RP match in the loaded list, then in
            // the imported list. An empty RP never matches. The fecha argument is not compared.
            bool valida = false;
            foreach (VM_CargasDescarte entidad in listaEntidades_Descarte)
            {
                if (rp != "")
                {
                    if (rp == entidad.RP)
                    {
                        return true;
                    }
                }
            }

            foreach (VM_CargasDescarte entidad in listaImportada_Descarte)
            {
                if (rp != "")
                {
                    if (rp == entidad.RP)
                    {
                        return true;
                    }
                }
            }

            return valida;
        }

        public async Task ValidaCargaDescarteAsync(List<VM_CargasDescarte> listaAnimales, int EstablecimientoId)
        {
            // Runs on a pool thread so the form stays responsive. The whole RP list goes into one
            // query, and Contains becomes an IN filter over RP, Trazabilidad and
            // IdentificadorElectronico, limited to the establishment. Descartes are eager-loaded
            // for the later validation call.
            await Task.Run(() =>
            {
                // Convertir RPs a lista para búsqueda rápida
                var rpList = listaAnimales.Select(y => y.RP).ToList();

                using (var db = ConexionActual.CrearDbContext())
                {
                    // Cargar todos los animales necesarios en una sola consulta
                    var animales = db.Animales
                        .Include(x => x.Descartes
                            )
                        .Where(x => x.EstablecimientoId == EstablecimientoId &&
                                   (rpList.Contains(x.RP) ||
                                    rpList.Contains(x.Trazabilidad) ||
                                    rpList.Contains(x.IdentificadorElectronico)))
                        .ToList();

                    // Each entity's RP is compared case-insensitively, first with RP, then
                    // Trazabilidad, then IdentificadorElectronico. An entity whose value equals
                    // one animal's RP and another's Trazabilidad gets the animal matched by RP.
                    foreach (var entidad in listaAnimales)
                    {
                        // Buscar el animal correspondiente
                        var ani = animales.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                  animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                  animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

                        // Validar la carga
                        if (ani != null)
                        {
                            // Only entities that match an animal go through
                            // RutinasCargas.ValidaCarga_Descarte.
                            RutinasCargas.ValidaCarga_Descarte(entidad, ani);
                        }
                        else
                        {
                            // The localized message replaces the error text set during parsing,
                            // and the entity gets error code 1.
                            entidad.ErrorValidacion = this.resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }



        /// <summary>
        /// Adds a count summary to Columns[1] and widens that column to 250. The summary is cleared
        /// first, so repeated calls keep a single summary item. The footer cell for that column is
        /// drawn left-aligned.
        /// </summary>
        private void PonerTotales_Descarte()
        {

            if (this.gvResultadosDeBusqueda_Descarte.VisibleColumns.Count > 0)
            {
                GridColumn column = gvResultadosDeBusqueda_Descarte.VisibleColumns[0];
                GridColumnSummaryItem item2 = new GridColumnSummaryItem();
                this.gvResultadosDeBusqueda_Descarte.Columns[1].Summary.Clear();
                this.gvResultadosDeBusqueda_Descarte.Columns[1].Width = 250;
                item2.SummaryType = SummaryItemType.Count;
                item2.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                this.gvResultadosDeBusqueda_Descarte.Columns[1].Summary.Add(item2);
                this.gvResultadosDeBusqueda_Descarte.CustomDrawFooterCell += delegate (object sender, FooterCellCustomDrawEventArgs e)
                {
                    if (e.Column == gvResultadosDeBusqueda_Descarte.Columns[1])
                    {
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                this.gvResultadosDeBusqueda_Descarte.OptionsView.ShowFooter = true;
            }
        }

  
        /// <summary>
        /// Chooses row colours from the ErrorValidacion display text. Text starting with "ok" gives
        /// white, or yellow with red text when CambioDG is "1". "insertado" gives dark green, and
        /// text starting with "advertencia" gives yellow. Any other non-empty text gives red.
        /// </summary>
        private void gvResultadosDeBusqueda_Parto_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle < 0)
                return;
            string valor = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ErrorValidacion"]);
            string valor2 = view.GetRowCellDisplayText(e.RowHandle, view.Columns["CambioDG"]);



            if (valor != "")
            {
                if (valor.Substring(0, 2).ToLower() == "ok")
                {
                    if (valor2 == "1")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                        e.Appearance.ForeColor = System.Drawing.Color.Red;
                        e.HighPriority = true;
                    }
                    else
                    {
                        e.Appearance.BackColor = System.Drawing.Color.White;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.HighPriority = true;
                    }

                }
                else if (valor.ToLower() == "insertado")
                {
                    e.Appearance.BackColor = System.Drawing.Color.DarkGreen;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                    e.HighPriority = true;
                }
                else if (valor.Substring(0, 11).ToLower() == "advertencia")
                {
                    if (valor2 == "1")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                        e.Appearance.ForeColor = System.Drawing.Color.Red;
                        e.HighPriority = true;
                    }
                    else
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.HighPriority = true;
                    }
                }
                else
                {
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                    e.HighPriority = true;

                }
            }

            // This check runs after the validation colours, so a row with Estado "1" is always
            // grey whatever its validation text.
            string valor3 = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Estado"]);
            if (valor3 == "1")
            {
                e.Appearance.BackColor = System.Drawing.Color.Gainsboro;
                e.Appearance.ForeColor = System.Drawing.Color.Black;
                e.HighPriority = true;
            }
            GridView view2 = sender as GridView;
            if (view2 == null) return;
            if (e.RowHandle >= 0 || view2.GroupCount == 0) return;
            Hashtable summaryValues = view2.GetGroupSummaryValues(e.RowHandle);
            GridSummaryItem sumItem = view2.GroupSummary[0];
            int count = Convert.ToInt32(summaryValues[sumItem]);
        }
        #endregion
        #endregion


    }

}
