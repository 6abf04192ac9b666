/*
 * Turns text lines from a mobile load into VM_CargasParto rows for calving events, checks them
 * against the rows already loaded, then validates the batch against the database and shows it in
 * DevExpress grids. CargarParto is called once per line and appends to listaImportada_Parto. It
 * checks duplicates against that list and against listaEntidades_Parto, which holds the rows
 * already shown. ValidaCargaParto then runs ValidaCargaPartoAsync on a worker thread, moves the
 * imported rows into listaEntidades_Parto and adds one summary row for the batch. The other
 * methods set column visibility, the footer count and row colours from the validation text.
 */
using Conexion;
using CDatos;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Negocio;
using Negocio.Clases;
using DXApp.Movil;
using System.Data.Entity.Infrastructure;
using System.Collections;
using CDatos.DataModel;
using DXApp;
using System.Data;
using Newtonsoft.Json;
using System.Data.Entity;
using FluentFTP;
using System.IO.Compression;
using CriarUpdater;
using System.Data.Entity.Migrations.Model;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmLeeCargaMovil : DevExpress.XtraBars.TabForm
    {
        #region Carga_Data_Parto
        /// <summary>
        /// Fields are read by position with BuscaCadena: 1 tag, 13 responsible, 19 type, 16 action
        /// or rejection, 6 CC, 52 observations, and 20 to 34 in groups of five per calf (state,
        /// sex, tag, traceability, observations). A null line adds nothing. Every validation block
        /// below writes the same three message fields, so when several match, the last one decides
        /// what is shown.
        /// </summary>
        private void CargarParto(string linea, Animal ani, DateTime fecha)
        {
            string tit = "";
            string IDAux = null;

            int ID = 0;
            bool ret = true;

            int largo;

            if (linea != null)
            {
                // This tag becomes RP, which is the key for the same-event and
                // days-between-calvings checks below and for the database lookup in
                // ValidaCargaPartoAsync.
                tit = DXApp.Movil.FileProcessor.BuscaCadena(linea, 1);
                VM_CargasParto entidad = new VM_CargasParto();

                entidad.Linea = linea;

                // A missing animal still produces a row, marked with code 1, so the line still
                // appears in the grid with its error.
                if (ani != null)
                    entidad.AnimalId = ani.AnimalId;
                else
                {
                    entidad.ErrorValidacion = "Animal Inexistente";
                    entidad.CodigoValidacion = 1;
                    entidad.Validacion = "Error";
                }

                entidad.RP = tit;
                IDAux = DXApp.Movil.FileProcessor.BuscaCadena(linea, 13);

                // Responsable
                if (IDAux != null)
                    if (IDAux != "")
                    {
                        // A non-numeric value is taken as a code from archivoAltas and matched on
                        // campo2; a match supplies IDAsignado as the id and campo4 as the name,
                        // and no match yields "0", which leaves ResponsableId unset. Example:
                        // "AB12" found with IDAsignado 45 gives ResponsableId 45.
                        ret = int.TryParse(IDAux, out largo);

                        if (!ret)
                        {
                            VM_ArchivoAltas entidadArchivo = archivoAltas.FirstOrDefault(x => x.campo2 == IDAux);

                            if (entidadArchivo != null)
                            {
                                IDAux = entidadArchivo.IDAsignado.ToString();
                                entidad.Responsable = entidadArchivo.campo4;
                            }
                            else IDAux = "0";

                        }

                        if (IDAux != null)
                            if (IDAux != "" && IDAux != "0")
                            {
                                // The name found in the parameter list replaces any campo4 name
                                // set above; when no responsible has this id, Responsable becomes
                                // null.
                                entidad.ResponsableId = int.Parse(IDAux);

                                //  Busco responsable en lista de parametros para mostrar nombre
                                Responsable r = RepositorioParametros.Responsables.FirstOrDefault(x => x.ResponsableId == entidad.ResponsableId);
                                entidad.Responsable = r?.Nombre;
                            }
                    }

                //Tipo Parto
                IDAux = DXApp.Movil.FileProcessor.BuscaCadena(linea, 19);
                if (IDAux != null)
                    if (IDAux != "")
                    {
                        // int.Parse throws on a non-numeric type field, and the exception leaves
                        // this method before the row is added to the list.
                        entidad.TipoId = int.Parse(IDAux);
                        TipoParto t = RepositorioParametros.TiposParto.FirstOrDefault(x => x.TipoPartoId == entidad.TipoId);
                        entidad.Tipo = t?.Descripcion;
                    }

                entidad.Fecha = fecha;
                entidad.Observaciones = DXApp.Movil.FileProcessor.BuscaCadena(linea, 52);
                
                IDAux = DXApp.Movil.FileProcessor.BuscaCadena(linea, 16);
                if (IDAux != null)
                    if (IDAux != "")
                    {
                        // The field holds a mobile-side code, looked up first among actions and
                        // only then among rejections, so at most one of the two pairs is filled;
                        // an unknown code fills neither.
                        ID = int.Parse(IDAux);
                        Accion a = RepositorioParametros.Acciones.FirstOrDefault(x => x.IdMovil == ID);
                        if (a != null)
                        {
                            entidad.AccionId = a.AccionId;
                            entidad.Accion = a.Detalle;
                        }
                        else
                        {
                            Rechazo r = RepositorioParametros.Rechazos.FirstOrDefault(x => x.IdMovil == ID);
                            if (r != null)
                            {
                                entidad.RechazoId = r.RechazoId;
                                entidad.Rechazo = r.Detalle;
                            }
                        }
                    }

                IDAux = DXApp.Movil.FileProcessor.BuscaCadena(linea, 6);
                if (IDAux != null)
                    if (IDAux != "")
                    {
                        double c;
                        // The dot is swapped for a comma, so "3.5" becomes "3,5", which parses as
                        // 3.5 only under a culture whose decimal separator is a comma; when
                        // parsing fails, c stays 0 and CC is 0.
                        double.TryParse(IDAux.Replace('.',','), out c);
                        entidad.CC = c;
                    }

                entidad.EstadoC1 = DXApp.Movil.FileProcessor.BuscaCadena(linea, 20);
                entidad.SexoC1 = DXApp.Movil.FileProcessor.BuscaCadena(linea, 21);
                entidad.RPC1 = DXApp.Movil.FileProcessor.BuscaCadena(linea, 22);
                entidad.TrazabilidadC1 = DXApp.Movil.FileProcessor.BuscaCadena(linea, 23);
                entidad.ObservacionesC1 = DXApp.Movil.FileProcessor.BuscaCadena(linea, 24);

                // These checks run before the row is added to listaImportada_Parto, so a calf
                // never matches its own row; an empty key makes the helper return false.
                // ErrorCria1 and ValidaCria1 mark only this calf as not to be created, while the
                // row as a whole stays a warning (code 2).
                if (ValidaBuscarEnListaCria_Parto(entidad.RPC1, "", ""))
                {
                    entidad.ErrorValidacion = "Advertencia-Caravana de cría repetido en la carga, no se genera ficha";
                    entidad.CodigoValidacion = 2;
                    entidad.Validacion = "Advertencia";
                    entidad.ErrorCria1 = 1;
                    entidad.ValidaCria1 = false;
                }

                if (ValidaBuscarEnListaCria_Parto("", "", entidad.IdentificadorElectronicoC1))
                {
                    entidad.ErrorValidacion = "Advertencia-Identificador Electrónico de cría repetido en la carga, no se genera ficha ";
                    entidad.CodigoValidacion = 2;
                    entidad.Validacion = "Advertencia";
                    entidad.ErrorCria1 = 1;
                    entidad.ValidaCria1 = false;
                }

                if (ValidaBuscarEnListaCria_Parto("", entidad.TrazabilidadC1, ""))
                {
                    entidad.ErrorValidacion = "Advertencia-Trazabilidad de cría repetido en la carga, no se genera ficha ";
                    entidad.CodigoValidacion = 2;
                    entidad.Validacion = "Advertencia";
                    entidad.ErrorCria1 = 1;
                    entidad.ValidaCria1 = false;
                }

                // Calf 2 gets the same three duplicate checks, recorded in ErrorCria2 and
                // ValidaCria2.
                entidad.EstadoC2 = DXApp.Movil.FileProcessor.BuscaCadena(linea, 25);
                entidad.SexoC2 = DXApp.Movil.FileProcessor.BuscaCadena(linea, 26);
                entidad.RPC2 = DXApp.Movil.FileProcessor.BuscaCadena(linea, 27);
                entidad.TrazabilidadC2 = DXApp.Movil.FileProcessor.BuscaCadena(linea, 28);
                entidad.ObservacionesC2 = DXApp.Movil.FileProcessor.BuscaCadena(linea, 29);

                if (ValidaBuscarEnListaCria_Parto(entidad.RPC2, "", ""))
                {
                    entidad.ErrorValidacion = "Advertencia-Caravana de cría repetido en la carga, no se genera ficha";
                    entidad.CodigoValidacion = 2;
                    entidad.Validacion = "Advertencia";
                    entidad.ErrorCria2 = 1;
                    entidad.ValidaCria2 = false;
                }
                if (ValidaBuscarEnListaCria_Parto("", "", entidad.IdentificadorElectronicoC2))
                {
                    entidad.ErrorValidacion = "Advertencia-Identificador Electrónico de cría repetido en la carga, no se genera ficha ";
                    entidad.CodigoValidacion = 2;
                    entidad.Validacion = "Advertencia";
                    entidad.ErrorCria2 = 1;
                    entidad.ValidaCria2 = false;
                }
                if (ValidaBuscarEnListaCria_Parto("", entidad.TrazabilidadC2, ""))
                {
                    entidad.ErrorValidacion = "Advertencia-Trazabilidad de cría repetido en la carga, no se genera ficha ";
                    entidad.CodigoValidacion = 2;
                    entidad.Validacion = "Advertencia";
                    entidad.ErrorCria2 = 1;
                    entidad.ValidaCria2 = false;
                }

                // Calf 3 gets the same three duplicate checks, recorded in ErrorCria3 and
                // ValidaCria3.
                entidad.EstadoC3 = DXApp.Movil.FileProcessor.BuscaCadena(linea, 30);
                entidad.SexoC3 = DXApp.Movil.FileProcessor.BuscaCadena(linea, 31);
                entidad.RPC3 = DXApp.Movil.FileProcessor.BuscaCadena(linea, 32);
                entidad.TrazabilidadC3 = DXApp.Movil.FileProcessor.BuscaCadena(linea, 33);
                entidad.ObservacionesC3 = DXApp.Movil.FileProcessor.BuscaCadena(linea, 34);

                if (ValidaBuscarEnListaCria_Parto(entidad.RPC3, "", ""))
                {
                    entidad.ErrorValidacion = "Advertencia-Caravana de cría repetido en la carga, no se genera ficha";
                    entidad.CodigoValidacion = 2;
                    entidad.Validacion = "Advertencia";
                    entidad.ErrorCria3 = 1;
                    entidad.ValidaCria3 = false;
                }
                if (ValidaBuscarEnListaCria_Parto("", "", entidad.IdentificadorElectronicoC3))
                {
                    entidad.ErrorValidacion = "Advertencia-Identificador Electrónico de cría repetido en la carga, no se genera ficha ";
                    entidad.CodigoValidacion = 2;
                    entidad.Validacion = "Advertencia";
                    entidad.ErrorCria3 = 1;
                    entidad.ValidaCria3 = false;
                }
                if (ValidaBuscarEnListaCria_Parto("", entidad.TrazabilidadC3, ""))
                {
                    entidad.ErrorValidacion = "Advertencia-Trazabilidad de cría repetido en la carga, no se genera ficha ";
                    entidad.CodigoValidacion = 2;
                    entidad.Validacion = "Advertencia";
                    entidad.ErrorCria3 = 1;
                    entidad.ValidaCria3 = false;
                }

                entidad.Estado = 0;
                entidad.OrigenCargaId = 3;

                // An exact repeat (same tag and same date) is reported as such; the
                // days-between-calvings check runs only otherwise, because a repeat would also
                // fail that check with a less precise message.
                if (ValidaBuscarEnLista_Parto(entidad.RP, entidad.Fecha))
                {
                    entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                    entidad.CodigoValidacion = 1;
                    entidad.Validacion = "Error";
                }
                else
                {
                    if (ValidaBuscarEnListaDiasEntrePartos_Parto(entidad.RP, entidad.Fecha))
                    {
                        entidad.ErrorValidacion = "Ya existe un parto que no respeta los dias entre partos para el animal en la carga ";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                    }
                }
                // The row is added whatever its validation state, so errors and warnings are
                // visible in the grid rather than silently dropped.
                listaImportada_Parto.Add(entidad);
            }
        }

        /// <summary>
        /// Returns true when a row with the same tag in either list is dated fewer than
        /// RutinasCargas.minDGParto days away, in either direction. TimeSpan.Days keeps only whole
        /// days. Example: if minDGParto were 300, rows 223 days apart give true. An empty tag skips
        /// listaEntidades_Parto but is still compared against listaImportada_Parto.
        /// </summary>
        private bool ValidaBuscarEnListaDiasEntrePartos_Parto(string rp, DateTime fecha)
        {
            TimeSpan diferencia;
            int difDias = 0;
            bool hayError = false;
            if (rp != "")
            {
                foreach (VM_CargasParto c in this.listaEntidades_Parto)
                {
                    if (rp == c.RP) 
                    {
                        diferencia = c.Fecha - fecha;

                        difDias = Math.Abs(diferencia.Days);
                        if (difDias < RutinasCargas.minDGParto)
                        {
                            hayError = true;
                        }
                    }
                }
            }

            foreach (VM_CargasParto c in this.listaImportada_Parto)
            {
                if (rp == c.RP)
                {
                    diferencia = c.Fecha - fecha;

                    difDias = Math.Abs(diferencia.Days);
                    if (difDias < RutinasCargas.minDGParto)
                    {
                        hayError = true;
                    }
                }
            }
            return hayError;
        }

        /// <summary>
        /// Checks one calf key against all five calf slots of every entry in listaEntidades_Parto and listaImportada_Parto.
        /// Only the first non-empty argument is used, in the order tag, traceability, electronic
        /// id. With all three empty, the result is false.
        /// </summary>
        private Boolean ValidaBuscarEnListaCria_Parto(string rp, string trazabilidad, string identificador)
        {
            Boolean esta = false;

            // A new list is built so that AddRange leaves listaEntidades_Parto unchanged; the cast
            // needs that field to implement IEnumerable<VM_CargasParto>.
            List<VM_CargasParto> listaEntidades1 = new List<VM_CargasParto>((IEnumerable<VM_CargasParto>)this.listaEntidades_Parto);
            listaEntidades1.AddRange(this.listaImportada_Parto);
            List<VM_CargasParto> listaEntidadesElegidos = new List<VM_CargasParto>();

            listaEntidadesElegidos.Clear();

            if (!string.IsNullOrEmpty(rp))
            { 
                // A match on any of the five calf slots counts; string == compares ordinally, so a
                // difference in letter case is not a match.
                listaEntidadesElegidos = listaEntidades1.Where(x => (x.RPC1 == rp || x.RPC2 == rp || x.RPC3 == rp || x.RPC4 == rp || x.RPC5 == rp)).ToList();
            }
            else
            {
                if(!string.IsNullOrEmpty(trazabilidad))
                {
                    listaEntidadesElegidos = listaEntidades1.Where(x => (x.TrazabilidadC1 == trazabilidad || x.TrazabilidadC2 == trazabilidad || x.TrazabilidadC3 == trazabilidad || x.TrazabilidadC4 == trazabilidad || x.TrazabilidadC5 == trazabilidad)).ToList();
                }
                else
                {
                    if (!string.IsNullOrEmpty(identificador))
                    {
                        listaEntidadesElegidos = listaEntidades1.Where(x => (x.IdentificadorElectronicoC1 == identificador || x.IdentificadorElectronicoC2 == identificador || x.IdentificadorElectronicoC3 == identificador || x.IdentificadorElectronicoC4 == identificador || x.IdentificadorElectronicoC5 == identificador)).ToList();
                    }
                }
            }

            // Any match means the key already appears on another entry, since the entry being
            // built is in neither list yet.
            if (listaEntidadesElegidos.Count() > 0) esta = true; 

            return esta;
        }

        /// <summary>
        /// async void, so no exception is returned to the caller; the validation's is shown here,
        /// once the grid is restored. The form is disabled while validation runs.
        /// </summary>
        private async void ValidaCargaParto(int EstablecimientoId)
        {
            // leo todas las columnas del gridView

            gcResultadosDeBusqueda_Parto.BeginUpdate();
            // The focus handler is detached while rows are added, reattached once the grid is
            // rebuilt, and then called by hand at the end.
            gvResultadosDeBusqueda_Parto.FocusedRowChanged -= gvResultadosDeBusqueda_Parto_FocusedRowChanged;

            var columnasACargar = gvResultadosDeBusqueda_Parto.VisibleColumns.Select(c => c.FieldName).ToArray();

            // Disabling the form during the await keeps the user from editing or starting another
            // load while the worker thread changes the rows.
            this.Enabled = false;
            try
            {
                await ValidaCargaPartoAsync(this.listaImportada_Parto, EstablecimientoId);
            }
            catch (Exception ex)
            {
                // On failure the method returns before any imported row is moved into
                // listaEntidades_Parto or counted in the summary.
                RestaurarEstadoImportacion(gcResultadosDeBusqueda_Parto, gvResultadosDeBusqueda_Parto, gvResultadosDeBusqueda_Parto_FocusedRowChanged, ex);
                return;
            }

            // voy agrgando o actualizando los animales en cuestión
            BindingList<VM_CargasParto> listVM = (BindingList<VM_CargasParto>)this.listaEntidades_Parto;
            // Rows are moved only after validation has finished, so the grid bound to the
            // BindingList shows the final validation values. The cast above throws if
            // listaEntidades_Parto is not a BindingList.
            foreach (VM_CargasParto entidadOrigen in this.listaImportada_Parto)
            {

                if (entidadOrigen.EntidadOrigen == null)
                {
                    // A row with no EntidadOrigen is made to refer to itself, so every row added
                    // here has one.
                    entidadOrigen.EntidadOrigen = entidadOrigen;
                }
                listVM.Add(entidadOrigen);

            }

            // Resumen
            VMResumen vm = new VMResumen();

            vm.Novedad = "Partos";

            // Example: codes 0, 0 with CambioDG 1, 1, 2 and 3 give Cant 5, Error 1, Advertencia 2,
            // Correctos 1 and ServicioNoEncontrado 1.
            vm.Cant = listaImportada_Parto.Count();
            vm.Error = listaImportada_Parto.Where(m => m.CodigoValidacion == 1).Count();
            vm.Advertencia = listaImportada_Parto.Where(m => m.CodigoValidacion == 2 ||
                                                       (m.CodigoValidacion == 0 && m.CambioDG == 1)).Count();
            // A row with code 0 and a CambioDG value other than 1 counts only in Cant, not in any
            // of the category totals.
            vm.Correctos = listaImportada_Parto.Where(m => m.CodigoValidacion == 0 && !m.CambioDG.HasValue).Count();
            
            vm.ServicioNoEncontrado = listaImportada_Parto.Where(m => m.CodigoValidacion == 3).Count();
            // lista gathers the summary rows and is rebound to the summary grid, whose RefreshData
            // then shows the new row.
            lista.Add(vm);

            gcResultadoDeBusqueda_Resumen.DataSource = lista;
            gvResultadoDeBusqueda_Resumen.RefreshData();

            // inicializa usuario con sus columnas seleccionadas del grid
            InicializarEstadoDeColumnas_Parto();
            
            gvResultadosDeBusqueda_Parto.FocusedRowChanged += gvResultadosDeBusqueda_Parto_FocusedRowChanged;
            // EndUpdate comes after the columns are set and the handler is reattached, so the grid
            // repaints once with the final layout.
            gcResultadosDeBusqueda_Parto.EndUpdate();

            // fuerzo el enfocado de column en el rowEnfocado
            gvResultadosDeBusqueda_Parto_FocusedRowChanged(this, null);

        }

        /// <summary>
        /// The visible field names are saved in columnasCargadas before the hiding below, so that
        /// list also holds the columns hidden here. Columns are matched by control Name, not field
        /// name; any name ending in "Id" is hidden, as are the state, code, origin, CambioDG and
        /// raw-line columns.
        /// </summary>
        private void InicializarEstadoDeColumnas_Parto()
        {
            // Actualizar la vista del gridview
            columnasCargadas = new List<string>();

            // leo todas las columnas del gridView
            var columnasACargar = gvResultadosDeBusqueda_Parto.VisibleColumns.Select(c => c.FieldName).ToArray();

            // cargar a la coleccion local de columnas cargadas (para LayOut)
            foreach (var c in columnasACargar)
                columnasCargadas.Add(c);

            var columnasADescargar = gvResultadosDeBusqueda_Parto.Columns.ToArray();

            foreach (var column in columnasADescargar)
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
        /// The body is empty, so the manual call from ValidaCargaParto with null event arguments
        /// does nothing and cannot fail.
        /// </summary>
        private void gvResultadosDeBusqueda_Parto_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
           
        }

        /// <summary>
        /// True when either list holds a row with this tag and this Fecha. DateTime equality
        /// compares ticks, so the time of day must match too. An empty tag always gives false.
        /// </summary>
        private Boolean ValidaBuscarEnLista_Parto(string rp, DateTime fecha)
        {
            Boolean esta = false;

            foreach (VM_CargasParto c in this.listaEntidades_Parto)
            {
                if (rp != "")
                {
                    if (rp == c.RP && fecha == c.Fecha)
                    {
                        // si entra por aca, es xq ya estaba en la lista, coincidia la RP y la fecha. El evento era el mismo, por lo que lo debo omitir. Para eso le tengo que pasar la RP.
                        return true;
                    }
                }
            }

            foreach (VM_CargasParto c in this.listaImportada_Parto)
            {
                if (rp != "")
                {
                    if (rp == c.RP && fecha == c.Fecha)
                    {
                        return true;
                    }
                }
            }
            return esta;
        }

        /// <summary>
        /// Runs on a thread-pool thread and only changes the rows' validation fields; the rows are
        /// bound to the grid by the caller after the await.
        /// </summary>
        public async Task ValidaCargaPartoAsync(List<VM_CargasParto> listaAnimales, int EstablecimientoId)
        {
            await Task.Run(() =>
            {
                // All tags are collected first so that the animals come from a single query;
                // Contains on the list becomes an IN condition in SQL.
                List<string> rpList = listaAnimales.Select(y => y.RP).ToList();

                using (Model context = ConexionActual.CrearDbContext())
                {
                    // The tag read from the mobile load can be an animal's RP, traceability or
                    // electronic id, so animals of this establishment matching any of the three
                    // are loaded, with their related event collections.
                    List<Animal> larg = context.Animales
                                .Include(x => x.Partos)
                                .Include(x => x.Abortos)
                                .Include(x => x.Descartes)
                                .Include(x => x.Partos)
                                .Include(x => x.Servicios)
                                .Where(x => x.EstablecimientoId == EstablecimientoId &&
                   (rpList.Contains(x.RP) || rpList.Contains(x.Trazabilidad) || rpList.Contains(x.IdentificadorElectronico))).ToList();

                    foreach (VM_CargasParto entidad in listaAnimales)
                    {
                        // The in-memory match prefers RP, then traceability, then electronic id,
                        // ignoring letter case; each tier takes the first animal found.
                        Animal animal = larg.FirstOrDefault(x => (x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))) ??
                                        larg.FirstOrDefault(x => (x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))) ??
                                        larg.FirstOrDefault(x => (x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)));

                        if (animal != null)
                        {
                            // Any Sexo value other than 2 is reported as a male and stops further
                            // checks for that row.
                            if (animal.Sexo != 2)
                            {
                                entidad.ErrorValidacion = $"{animal.RP ?? animal.Trazabilidad ?? animal.IdentificadorElectronico} - Animal Macho, no se admite para el evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else
                            {
                                // The remaining checks for a female animal are done by
                                // RutinasCargas.ValidaCarga_Parto.
                                RutinasCargas.ValidaCarga_Parto(entidad, animal, EstablecimientoId);
                            }
                        }
                        else
                        {
                            // These assignments replace whatever message CargarParto had stored
                            // for the row; the text comes from the form's resources.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }

                }

            });

        }

        /// <summary>
        /// Puts a row count in the footer of Columns[1], so at least two columns must exist; the
        /// count is left-aligned by the draw handler below.
        /// </summary>
        private void PonerTotales_Parto()
        {
            if (gvResultadosDeBusqueda_Parto.VisibleColumns.Count > 0)
            {
                GridColumn column = gvResultadosDeBusqueda_Parto.VisibleColumns[0];

                // Ponemos el valor de resumen
                GridColumnSummaryItem item = new GridColumnSummaryItem();

                // The old summary is cleared first so that the column shows a single Total.
                gvResultadosDeBusqueda_Parto.Columns[1].Summary.Clear();
                gvResultadosDeBusqueda_Parto.Columns[1].Width = 250;

                item.SummaryType = DevExpress.Data.SummaryItemType.Count;
                item.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";

                gvResultadosDeBusqueda_Parto.Columns[1].Summary.Add(item);

                // The handler changes only the footer cell of Columns[1]; other footer cells keep
                // their default alignment.
                gvResultadosDeBusqueda_Parto.CustomDrawFooterCell += delegate (object sender, FooterCellCustomDrawEventArgs e)
                {
                    if (e.Column == gvResultadosDeBusqueda_Parto.Columns[1])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                gvResultadosDeBusqueda_Parto.OptionsView.ShowFooter = true;

            }
        }

        /// <summary>
        /// Colours rows by the displayed ErrorValidacion text, ignoring case: "ok" white,
        /// "insertado" dark green, text starting with "advertencia" light yellow, and any other
        /// non-empty text red. Empty text leaves the default look.
        /// </summary>
        private void gvResultadosDeBusqueda_Clinica_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.RowHandle >= 0)
            {
                // The column is looked up by field name, and its display text is compared rather
                // than the bound value.
                string error = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ErrorValidacion"]);

                if (error != "")
                {
                    if (error.ToLower() == "ok")
                    {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else if (error.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = Color.DarkGreen;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                    else if (error.ToLower().StartsWith("advertencia"))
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

                //Recarga o no
                string estado = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Estado"]);

                // Estado "1" is applied last, so a reload row is grey even when it also carries an
                // error or warning.
                if (estado == "1") // Recarga
                {
                    e.Appearance.BackColor = Color.Gainsboro;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }

                // Manejo de totales globales de la resta de totales parciales.
                GridView view1 = sender as GridView;
                if (view1 == null) return;
                if (e.RowHandle >= 0 || view1.GroupCount == 0) return;

                Hashtable values = view1.GetGroupSummaryValues(e.RowHandle);
                GridSummaryItem summary = view1.GroupSummary[0];
                var cant = Convert.ToInt32(values[summary]);
            }
        }
        #endregion

    }
}
