/*
 * Loads a mobile-device export file, chosen by id, into the import screen. LeeArchivo resets every
 * per-event list, tab and option, looks the file up in listaArchivos, opens the altas form when a
 * matching altas file exists, rewrites the file as UTF-8 and then parses it according to its type.
 * Reproductive loads (types 1 and 2) go through InsertaArchivoNovedadesReproductivas, which routes
 * each accepted line by event code to a Cargar method; LeeArchivo then validates, shows and totals
 * each event list that received rows. Identifier loads (type 210) are parsed and validated in one
 * pass by InsertaArchivoIdentificadores, which uses the ValidaBuscarEnLista helpers to find
 * repeats within the same file. The Aborto grid's RowStyle handler colors each row from its
 * validation text, its CambioDG flag and its Estado.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using CriarUpdater;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Movil;
using MySql.Data.MySqlClient;
using Negocio.Clases;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmLeeCargaMovil : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Reads the file whose IDARCHIVO equals idArchivo and fills the form from it. Form fields
        /// (path, name, date, establishment, group, type) are set from the matching listaArchivos
        /// entry before any parsing, because the Valida and PonerTotales steps that follow read
        /// them. The lists it clears are shared with the parsers, validators and grids, so clearing
        /// must come before parsing.
        /// </summary>
        void LeeArchivo(string idArchivo)
        {
            Cursor.Current = Cursors.WaitCursor;
            lista.Clear();
            gcResultadoDeBusqueda_Resumen.DataSource = null;
            // Layout stays suspended while tabs and checkboxes change; each return path below
            // calls ResumeLayout before leaving.
            SuspendLayout();
            // Every tab starts hidden and disabled; only tabs whose event list ends up with rows
            // are turned back on further down.
            for (int i = 0; i < TCG.TabPages.Count; i++)
            {
                TCG.TabPages[i].Enabled = false;
                TCG.TabPages[i].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            // These options are hidden here and shown again only by the branch that needs them:
            // parto rows show chkAltaServiciosNoEncontrados, cambio de lote rows show
            // chkDarAltaLotes, and identifier rows show both replace options.
            chkAltaServiciosNoEncontrados.Visible = false;
            chkDarAltaLotes.Visible = false;
            chkReemplazarID.Visible = false;
            chkReemplazarTrazabilidad.Visible = false;

            // The listaImportada lists receive the rows parsed from the file; clearing them keeps
            // a previously read file from mixing into this one.
            listaImportada_Aborto.Clear();
            listaImportada_Tacto.Clear();
            listaImportada_Servicio.Clear();
            listaImportada_Descarte.Clear();
            listaImportada_Parto.Clear();
            listaImportada_Clinica.Clear();
            listaImportada_Destete.Clear();
            listaImportada_Desparacitado.Clear();
            listaImportada_Profilaxis.Clear();
            listaImportada_Suplemento.Clear();
            listaImportada_Castracion.Clear();
            listaImportada_Podal.Clear();
            listaImportada_Ubre.Clear();
            listaImportada_Pesada.Clear();
            listaImportada_CambioLote.Clear();
            listaImportada_Identificadores.Clear();
            lista.Clear();

            // The listaEntidades lists hold the grid-side entities and listaErrores the validation
            // errors; they are reset alongside the imported lists.
            listaEntidades_Aborto.Clear();
            listaEntidades_Tacto.Clear();
            listaEntidades_Servicio.Clear();
            listaEntidades_Descarte.Clear();
            listaEntidades_Parto.Clear();
            listaEntidades_Clinica.Clear();
            listaEntidades_Destete.Clear();
            listaEntidades_Desparacitado.Clear();
            listaEntidades_Profilaxis.Clear();
            listaEntidades_Suplemento.Clear();
            listaEntidades_Castracion.Clear();
            listaEntidades_Podal.Clear();
            listaEntidades_Ubre.Clear();
            listaEntidades_Pesada.Clear();
            listaEntidades_CambioLote.Clear();
            listaEntidades_Identificadores.Clear();
            listaErrores.Clear();

            Cursor.Current = Cursors.WaitCursor;
            // The form is disabled while the file is read and validated; it is enabled again at
            // the end of the positive-id branch.
            this.Enabled = false;

            // idArchivo is parsed as an integer, so a non-numeric id throws FormatException; an id
            // of 0 or less reads nothing and only resumes layout.
            if (int.Parse(idArchivo)>0)
            {
                // The id is compared as a string against IDARCHIVO, so "07" does not match "7".
                var vmArchivo = listaArchivos.FirstOrDefault(a => a.IDARCHIVO == idArchivo);
                if (vmArchivo == null)
                {
                    ResumeLayout();
                    return;
                }
                // sPath and pathArchivo both get the file path, and sNombre and SArchivoCarga both
                // get the file name; idTipo is parsed from IDTIPO and decides which parser runs.
                sPath = vmArchivo.PATH;
                pathArchivo = sPath;
                sNombre = vmArchivo.NARCHIVO;
                SArchivoCarga = vmArchivo.NARCHIVO;
                sFecha = vmArchivo.FECHA;
                idEst = vmArchivo.ESTABLECIMIENTOID;
                idGrupo = vmArchivo.IDGRUPO;
                idTipo = int.Parse(vmArchivo.IDTIPO);
                EstablecimientoId = idEst;
                FechaArchivo = sFecha;

                // Looks for an altas file with the same group and establishment; when one exists
                // it is handled before the event file is parsed.
                var archivoAltas = listaArchivosAltas.FirstOrDefault(a => a.IDGRUPO == idGrupo && a.ESTABLECIMIENTOID == idEst);
                // Parsing runs only when the file exists on disk, the establishment and group ids
                // are positive and NROEST is not empty; otherwise the form is still re-enabled
                // with empty tabs.
                if (File.Exists(sPath) && idEst > 0 && int.Parse(idGrupo) > 0 && !string.IsNullOrEmpty(vmArchivo.NROEST))
                {
                    if (archivoAltas != null)
                    {
                        // If an altas form is already open among the MDI children, it is brought
                        // to the front and this call ends without parsing the event file.
                        var frmLeeAltas = MdiChildren.FirstOrDefault(x => x is FrmLeeAltasMovil);

                        if (frmLeeAltas != null)
                        {
                            frmLeeAltas.BringToFront();
                            ResumeLayout();
                            return;
                        }
                        else
                        {
                            // The new altas form receives this form's carga date, responsable and
                            // notes, then loads the altas file. ShowDialog blocks until it closes,
                            // after which the event file below is parsed. ListaAltas is given the
                            // field this.archivoAltas, not the local variable of the same name.
                            FrmLeeAltasMovil frm = new FrmLeeAltasMovil();
                            frm.ListaAltas = this.archivoAltas;
                            frm.deFechaCarga.DateTime = this.deFechaCarga.DateTime;
                            frm.sleResponsable.EditValue = this.sleResponsable.EditValue;
                            frm.meNotas.Text = this.meNotas.Text;
                            frm.EstablecimientoId = EstablecimientoId;
                            frm.LevantarArchivosAltas(archivoAltas.PATH, idEst, idGrupo, archivoAltas.NROEST);
                            frm.Enabled = true;
                            frm.ShowDialog();
                        }
                    }

                    ConvierteTTF8(sPath);
                    teEstablecimiento.Text = vmArchivo.ESTABLECIMIENTO;
                    // Types 1 and 2 are both labeled as reproduction; any type other than 1, 2,
                    // 210 or 220 leaves the label as it was.
                    if (idTipo == 1 || idTipo == 2) teTipoCarga.Text = "Tipo de Carga: Reproducción";
                    else if (idTipo == 210) teTipoCarga.Text = "Identificadores Electrónicos";
                    else if (idTipo == 220) teTipoCarga.Text = "Fotos";
                    teFecha.Text = sFecha.ToShortDateString();
                    // The carga date editor takes the file date with the time part dropped.
                    deFechaCarga.DateTime = sFecha.Date;
                    // Types 1 and 2 parse reproductive events and type 210 parses identifiers;
                    // types 8 and 220 parse nothing here.
                    switch (idTipo)
                    {
                        case 1:
                        case 2:
                            // Fills one listaImportada list per event code found in the file; the
                            // checks below depend on those counts.
                            InsertaArchivoNovedadesReproductivas(sPath, idEst, idTipo, vmArchivo.NROEST);

                            // The first tab is shown for every reproductive load, whether or not
                            // any event rows were read.
                            this.TCG.TabPages[0].Enabled = true;
                            this.TCG.TabPages[0].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            // Each event list with rows follows the same three steps in order:
                            // validate against the establishment, show its tab, then compute its
                            // totals. The tab index is fixed per event type and does not follow
                            // the order of these checks, e.g. aborto uses page 2 and tacto page 1.
                            if ((listaImportada_Aborto.Count() > 0))
                            {
                                ValidaCargaAborto(idEst);
                                this.TCG.TabPages[2].Enabled = true;
                                this.TCG.TabPages[2].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                PonerTotales_Aborto();
                            }
                            if ((listaImportada_Tacto.Count() > 0))
                            {
                                ValidaCargaTacto(idEst);
                                this.TCG.TabPages[1].Enabled = true;
                                this.TCG.TabPages[1].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                PonerTotales_Tacto();
                            }
                            if ((listaImportada_Servicio.Count() > 0))
                            {
                                ValidaCargaServicio(idEst);
                                this.TCG.TabPages[3].Enabled = true;
                                this.TCG.TabPages[3].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                PonerTotales_Servicio();
                            }
                            if ((listaImportada_Descarte.Count() > 0))
                            {
                                ValidaCargaDescarte(idEst);
                                this.TCG.TabPages[5].Enabled = true;
                                this.TCG.TabPages[5].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                PonerTotales_Descarte();
                            }
                            if ((listaImportada_Parto.Count() > 0))
                            {
                                // Parto loads also reveal the option to add services that were not
                                // found and the matching radio button, before validation runs.
                                this.chkAltaServiciosNoEncontrados.Visible = true;
                                ValidaCargaParto(idEst);
                                this.TCG.TabPages[6].Enabled = true;
                                this.TCG.TabPages[6].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                rbServicioNoEncontrado.Visible = true;
                                PonerTotales_Parto();
                            }
                            if ((listaImportada_Clinica.Count() > 0))
                            {
                                ValidaCargaClinica(idEst);
                                this.TCG.TabPages[7].Enabled = true;
                                this.TCG.TabPages[7].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                PonerTotales_Clinica();
                            }
                            if ((listaImportada_Profilaxis.Count() > 0))
                            {
                                ValidaCargaProfilaxis(idEst);
                                this.TCG.TabPages[12].Enabled = true;
                                this.TCG.TabPages[12].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                PonerTotales_Profilaxis();
                            }
                            if ((listaImportada_Suplemento.Count() > 0))
                            {
                                ValidaCargaSuplemento(idEst);
                                this.TCG.TabPages[14].Enabled = true;
                                this.TCG.TabPages[14].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                PonerTotales_Suplemento();
                            }
                            if ((listaImportada_Desparacitado.Count() > 0))
                            {
                                ValidaCargaDesparacitado(idEst);
                                this.TCG.TabPages[13].Enabled = true;
                                this.TCG.TabPages[13].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                PonerTotales_Desparacitado();
                            }
                            if ((listaImportada_Castracion.Count() > 0))
                            {
                                ValidaCargaCastracion(idEst);
                                this.TCG.TabPages[15].Enabled = true;
                                this.TCG.TabPages[15].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                PonerTotales_Castracion();
                            }
                            if ((listaImportada_Destete.Count() > 0))
                            {
                                ValidaCargaDestete(idEst);
                                this.TCG.TabPages[16].Enabled = true;
                                this.TCG.TabPages[16].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                PonerTotales_Destete();
                            }
                            if ((listaImportada_Podal.Count() > 0))
                            {
                                ValidaCargaPodal(idEst);
                                this.TCG.TabPages[8].Enabled = true;
                                this.TCG.TabPages[8].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                PonerTotales_Podal();
                            }
                            if ((listaImportada_Ubre.Count() > 0))
                            {
                                ValidaCargaUbre(idEst);
                                this.TCG.TabPages[9].Enabled = true;
                                this.TCG.TabPages[9].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                PonerTotales_Ubre();
                            }
                            if ((listaImportada_Pesada.Count() > 0))
                            {
                                ValidaCargaPesada(idEst);
                                this.TCG.TabPages[11].Enabled = true;
                                this.TCG.TabPages[11].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                PonerTotales_Pesada();
                            }
                            if ((listaImportada_CambioLote.Count() > 0))
                            {
                                ValidaCargaCambioLote(idEst);
                                this.TCG.TabPages[10].Enabled = true;
                                this.TCG.TabPages[10].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                // Only cambio de lote loads reveal the option to add lots.
                                this.chkDarAltaLotes.Visible = true;
                                PonerTotales_CambioLote();
                            }

                            break;
                        case 8:
                            break;
                        case 210:
                            // Identifier rows are validated while they are parsed, so no separate
                            // ValidaCarga call follows; their tab is page 4.
                            InsertaArchivoIdentificadores(sPath, idEst, vmArchivo.NROEST);
                            this.TCG.TabPages[4].Enabled = true;
                            this.TCG.TabPages[4].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            PonerTotales_Identificadores();
                            break;
                        case 220:
                            break;
                    }
                    // A file with the same path plus ".tmx" is deleted after parsing, if one
                    // exists.
                    if (File.Exists(sPath + ".tmx"))
                    {
                        File.Delete(sPath + ".tmx");
                    }
                }
                // Restores the cursor, shows the options panel and enables save, edit and delete.
                // guardo is set to false so the new load counts as not yet saved, and the summary
                // tab is selected.
                Cursor.Current = Cursors.Default;
                this.fplOPT.Visible = true;
                sbGuardar.Enabled = true;
                sbEditar.Enabled = true;
                sbEliminar.Enabled = true;
                this.Enabled = true;
                guardo = false;
                this.TCG.SelectedTabPage = grillaResumen;
                ResumeLayout();
                Refresh();
            }
            else
            {
                // Ids of 0 or less end here with only the layout resumed.
                ResumeLayout();
            }
        }
        /// <summary>
        /// Undoes what a ValidaCarga handler holds open across a validation that threw: the grid's
        /// update is ended and its focus handler attached again, so the grid shows the next file
        /// read; then the error is shown.
        /// </summary>
        private void RestaurarEstadoImportacion(DevExpress.XtraGrid.GridControl grilla, GridView vista, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler alCambiarFila, Exception ex)
        {
            vista.FocusedRowChanged += alCambiarFila;
            grilla.EndUpdate();
            XtraMessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// Rewrites the file in place as UTF-8. The text is read as UTF-8, or in the encoding its
        /// byte-order mark names, and saved unchanged. This must run before parsing, because the
        /// parsers read the file again through File.ReadAllLines.
        /// </summary>
        private void ConvierteTTF8(string filePath)
        {
            string fileContent = System.IO.File.ReadAllText(filePath);
            // File.WriteAllText with no encoding argument writes UTF-8 without a byte-order mark.
            System.IO.File.WriteAllText(filePath, fileContent);
        }
        /// <summary>
        /// Parses reproductive events into the per-event lists. Each data line is split with
        /// FileProcessor.BuscaCadena by position: 0 establishment number, 1 animal key, 2 database
        /// tag, 3 event code and 5 date. establishmentId and idTipo are not used in the lookup
        /// below.
        /// </summary>
        private void InsertaArchivoNovedadesReproductivas(string sPath, int establecimientoId, int idTipo, string NroEst)
        {
            // When the file is missing, the method returns and every event list stays empty.
            if (!File.Exists(sPath)) return;
            using (StreamReader sr = new StreamReader(sPath, Encoding.Default))
            {
                //reading the file
                string[] lineas = File.ReadAllLines(sPath);
                int cantLineas = lineas.Length;
                if (cantLineas > 0)
                {
                    //separate the line
                    foreach (string dato in lineas.Skip(1))
                    {
                        // Each line goes through FileProcessor.SacaComillaDoble before its fields
                        // are read; lines that are blank after that are skipped.
                        string datox = DXApp.Movil.FileProcessor.SacaComillaDoble(dato);

                        if (datox.Trim().Length > 0)
                        {
                            string nroEstX = DXApp.Movil.FileProcessor.BuscaCadena(datox, 0);
                            string bdX = DXApp.Movil.FileProcessor.BuscaCadena(datox, 2);
                            string codEventX = DXApp.Movil.FileProcessor.BuscaCadena(datox, 3);
                            // The establishment field must be non-blank and parse as a long, so a
                            // text value such as a repeated header is dropped.
                            if (nroEstX.Trim().Length > 0 && long.TryParse(nroEstX, out long valor))
                            {
                                // Both checks are exact string comparisons: a line with "007" is
                                // skipped when NroEst is "7", and lines tagged for another
                                // database are dropped.
                                if (bdX == RutinasMovil.BDMovil && nroEstX == NroEst)
                                {
                                    string RP = DXApp.Movil.FileProcessor.BuscaCadena(datox, 1);
                                    Animal animal = null;
                                    // A new context is opened for each accepted line and disposed
                                    // before the event is loaded, so the Animal passed on is
                                    // detached from it.
                                    using (var db = ConexionActual.CrearDbContext())
                                    {
                                        // The key from field 1 is matched case-insensitively,
                                        // first against RP, then against IdentificadorElectronico,
                                        // then against Trazabilidad, and the first hit in Animales
                                        // wins. No establishment filter is applied, and animal
                                        // stays null when nothing matches; the Cargar methods
                                        // still receive the line in that case.
                                        animal = db.Animales.FirstOrDefault(x => x.RP != null && x.RP.Equals(RP, StringComparison.OrdinalIgnoreCase));
                                        if (animal == null)
                                            animal = db.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(RP, StringComparison.OrdinalIgnoreCase))
                                                  ?? db.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(RP, StringComparison.OrdinalIgnoreCase));
                                    }
                                    string fechaX = DXApp.Movil.FileProcessor.BuscaCadena(datox, 5);

                                        // A date that does not parse becomes DateTime.MinValue
                                        // rather than skipping the line.
                                        if (!DateTime.TryParse(fechaX, out DateTime fecha))
                                        {
                                            fecha = DateTime.MinValue;
                                        }
                                        else
                                        {
                                            fecha = DateTime.Parse(fechaX);
                                        }

                                        // The event code is compared in upper case: ABO aborto,
                                        // EGE or PRE tacto, SER servicio, DES descarte, PAR parto,
                                        // EVS or CEL clinica, TTP podal, TTU ubre, PES pesada, LOT
                                        // cambio de lote. Any other code, including an empty one,
                                        // adds nothing.
                                        if (codEventX.ToUpper() == "ABO")
                                        {
                                            CargarAborto(datox, animal, fecha);
                                        }
                                        else
                                        {
                                            if (codEventX.ToUpper() == "EGE" || codEventX.ToUpper() == "PRE")
                                            {
                                                CargarTacto(datox, animal, fecha);
                                            }
                                            else
                                            {
                                                if (codEventX.ToUpper() == "SER")
                                                {
                                                    CargarServicio(datox, animal, fecha);
                                                }
                                                else
                                                {
                                                    if (codEventX.ToUpper() == "DES")
                                                    {
                                                        CargarDescarte(datox, animal, fecha);
                                                    }
                                                    else
                                                    {
                                                        if (codEventX.ToUpper() == "PAR")
                                                        {
                                                            CargarParto(datox, animal, fecha);
                                                        }
                                                        else
                                                        {
                                                            if (codEventX.ToUpper() == "EVS" || codEventX.ToUpper() == "CEL")
                                                            {
                                                                CargarClinica(datox, animal, fecha);
                                                            }
                                                            else
                                                            {
                                                                if (codEventX.ToUpper() == "TTP")
                                                                {
                                                                    CargarPodal(datox, animal, fecha);
                                                                }
                                                                else
                                                                {
                                                                    if (codEventX.ToUpper() == "TTU")
                                                                    {
                                                                        CargarUbre(datox, animal, fecha);
                                                                    }
                                                                    else
                                                                    {
                                                                        if (codEventX.ToUpper() == "PES")
                                                                        {
                                                                            CargarPesada(datox, animal, fecha);
                                                                        }
                                                                        else
                                                                        {
                                                                            if (codEventX.ToUpper() == "LOT")
                                                                            {
                                                                                CargarCambioLote(datox, animal, fecha);
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                }
                            }
                        }


                    }
                }
            }
        }
        /// <summary>
        /// Parses and validates identifier lines into listaImportada_Identificadores and the grid's
        /// entity list. Fields by position are: 0 establishment number, 1 RP, 2 database tag, 3
        /// electronic identifier and 4 trazabilidad. Grid updates and its focus handler are held
        /// off during the parse and released after the entity list is filled.
        /// </summary>
        private void InsertaArchivoIdentificadores(string sPath, int establecimientoId, string NroEst)
        {
            if (!File.Exists(sPath)) return;
            // The grid is put into update mode and its focus handler detached, so adding rows does
            // not redraw the grid or fire the handler once per row.
            gcResultadosDeBusqueda_Identificadores.BeginUpdate();
            gvResultadosDeBusqueda_Identificadores.FocusedRowChanged -= gvResultadosDeBusqueda_Identificadores_FocusedRowChanged;
            this.Enabled = false;
            using (StreamReader sr = new StreamReader(sPath, Encoding.Default))
            {
                //reading the file
                string[] lineas = File.ReadAllLines(sPath);
                int cantLineas = lineas.Length;
                if (cantLineas > 0)
                {
                    //separate the line
                    foreach (string dato in lineas.Skip(1))
                    {
                        string datox = DXApp.Movil.FileProcessor.SacaComillaDoble(dato);

                        if (datox.Trim().Length > 0)
                        {
                            string nroEstX = DXApp.Movil.FileProcessor.BuscaCadena(datox, 0);
                            string bdX = DXApp.Movil.FileProcessor.BuscaCadena(datox, 2);

                            if (nroEstX.Trim().Length > 0 && long.TryParse(nroEstX, out long valor))
                            {
                                // Same filter as the reproductive parser: the database tag and the
                                // establishment number must both match exactly.
                                if (bdX == RutinasMovil.BDMovil && nroEstX == NroEst)
                                {
                                    string RP = DXApp.Movil.FileProcessor.BuscaCadena(datox, 1);
                                    // The animal is looked up by RP within the establishment
                                    // through Operatoria; a null result marks the row as an error.
                                    Animal animal = Operatoria.BuscarAnimalExistenteSinDependencias(RP, "", "", establecimientoId);
                                    string identificadorElectronicoX = DXApp.Movil.FileProcessor.BuscaCadena(datox, 3);
                                    string trazabilidad = DXApp.Movil.FileProcessor.BuscaCadena(datox, 4);
                                    VM_CargasIdentificador iden = new VM_CargasIdentificador();
                                    // The raw line, before quote stripping, is kept on the row.
                                    iden.Linea = dato;

                                    if (animal != null)
                                    {
                                        iden.AnimalId = animal.AnimalId;
                                        iden.ErrorValidacion = "Ok";
                                        iden.CodigoValidacion = 0;
                                        iden.Validacion = "Ok";
                                    }
                                    else
                                    {
                                        // Rows without an animal get code 1 and skip the checks
                                        // below, so they are never tested for repeats.
                                        iden.ErrorValidacion = "Animal Inexistente";
                                        iden.CodigoValidacion = 1;
                                        iden.Validacion = "Error";
                                    }
                                    iden.RP = RP;
                                    // Empty strings leave Trazabilidad and Identificador null,
                                    // which makes the comparisons and repeat checks below treat
                                    // them as absent.
                                    if (trazabilidad != null && trazabilidad != "") iden.Trazabilidad = trazabilidad;
                                    if (identificadorElectronicoX != null && identificadorElectronicoX != "") iden.Identificador = identificadorElectronicoX;
                                    iden.Estado = 0;
                                    iden.OrigenCargaId = 3;
                                    // Checks run in this order and the first one that matches sets
                                    // the result. Because of that, a row whose trazabilidad or
                                    // identifier differs from the animal's only gets the warning
                                    // (code 2) and is not checked for repeats. Codes used are 0
                                    // Ok, 1 Error and 2 Advertencia.
                                    if (animal != null)
                                    {
                                        if (animal.Trazabilidad != null && iden.Trazabilidad != null && animal.Trazabilidad != iden.Trazabilidad)
                                        {
                                            iden.ErrorValidacion = "Advertencia - Trazabilidad en Animal distinta, si desea cambiarla seleccione la opción Reemplazar Trazabilidad";
                                            iden.CodigoValidacion = 2;
                                            iden.Validacion = "Advertencia";
                                        }
                                        else
                                        if (animal.IdentificadorElectronico != null && iden.Identificador != null && animal.IdentificadorElectronico != iden.Identificador)
                                        {
                                            iden.ErrorValidacion = "Advertencia-Identificador en Animal distinto, si desea cambiarla seleccione la opción Reemplazar IDs Elect.";
                                            iden.CodigoValidacion = 2;
                                            iden.Validacion = "Advertencia";
                                        }
                                        else
                                        if (ValidaBuscarEnLista(iden.RP))
                                        {
                                            iden.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                            iden.CodigoValidacion = 1;
                                            iden.Validacion = "Error";
                                        }
                                        else
                                        if (ValidaBuscarEnListaID(iden.Identificador))
                                        {
                                            iden.ErrorValidacion = "Ya existe el Identificador Electrónico en la carga ";
                                            iden.CodigoValidacion = 1;
                                            iden.Validacion = "Error";
                                        }
                                        else
                                        if (Negocio.Clases.NAnimal.ColisionIdentificadorElectronico(iden.Identificador, 0))
                                        {
                                            iden.CodigoValidacion = 1;
                                            iden.Validacion = "Error";
                                            iden.ErrorValidacion = "Ya existe un animal con el identificador electronico en la base";
                                        }
                                        else
                                        if (ValidaBuscarEnListaTrazabilidad(iden.Trazabilidad))
                                        {
                                            iden.ErrorValidacion = "Ya existe Trazabilidad en la carga ";
                                            iden.CodigoValidacion = 1;
                                            iden.Validacion = "Error";
                                        }
                                        else
                                        if (Negocio.Clases.NAnimal.ColisionTrazabilidad(iden.Trazabilidad, 0))
                                        {
                                            iden.CodigoValidacion = 1;
                                            iden.Validacion = "Error";
                                            iden.ErrorValidacion = "Ya existe un animal con la Trazabilidad en la base";
                                        }
                                    }
                                    // Every accepted row is added, whatever its validation result,
                                    // so error rows also appear in the grid.
                                    listaImportada_Identificadores.Add(iden);
                                }
                            }
                        }
                    }
                    // listaEntidades_Identificadores is used as a BindingList, so each Add reaches
                    // the bound grid; rows with no EntidadOrigen are set as their own origin.
                    var entidades = (BindingList<VM_CargasIdentificador>)listaEntidades_Identificadores;
                    foreach (var identificador in listaImportada_Identificadores)
                    {
                        if (identificador.EntidadOrigen == null)
                        {
                            identificador.EntidadOrigen = identificador;
                        }
                        entidades.Add(identificador);
                    }
                    // Columns are set up before the focus handler is attached again and the grid
                    // leaves update mode.
                    InicializarEstadoDeColumnas_Identificadores();
                    gvResultadosDeBusqueda_Identificadores.FocusedRowChanged += gvResultadosDeBusqueda_Identificadores_FocusedRowChanged;
                    gcResultadosDeBusqueda_Identificadores.EndUpdate();
                    // The focus handler is called once by hand with null arguments, so that
                    // whatever it drives reflects the focused row after loading.
                    gvResultadosDeBusqueda_Identificadores_FocusedRowChanged(this, null);
                    // The replace-trazabilidad and replace-ID options appear only when at least
                    // one identifier row was read.
                    if (listaImportada_Identificadores.Count() > 0)
                    {
                        this.chkReemplazarID.Visible = true;
                        this.chkReemplazarTrazabilidad.Visible = true;
                    }
                }
            }
        }
        /// <summary>
        /// Returns true when a row already in listaImportada_Identificadores has this exact RP,
        /// compared case-sensitively. A null or empty rp never matches, so rows without RP are
        /// never reported as repeats. Each call scans the whole list.
        /// </summary>
        private bool ValidaBuscarEnLista(string rp)
        {
            bool existe = false;
            foreach (var ident in listaImportada_Identificadores)
            {
                if (rp != "" && rp != null)
                {
                    if (rp == ident.RP)
                    {
                        return true;
                    }
                }

            }
            return existe;
        }
        /// <summary>
        /// Same scan as ValidaBuscarEnLista, over the Identificador field; a null or empty value
        /// always returns false.
        /// </summary>
        private bool ValidaBuscarEnListaID(string ID)
        {
            bool existe = false;
            foreach (var ident in listaImportada_Identificadores)
            {
                if (ID != "" && ID != null)
                {
                    if (ID == ident.Identificador)
                    {
                        return true;
                    }
                }
            }
            return existe;
        }
        /// <summary>
        /// Same scan over the Trazabilidad field; a null or empty value always returns false.
        /// </summary>
        private bool ValidaBuscarEnListaTrazabilidad(string ID)
        {
            bool existe = false;
            foreach (var ident in listaImportada_Identificadores)
            {
                if (ID != "" && ID != null)
                {
                    if (ID == ident.Trazabilidad)
                    {
                        return true;
                    }
                }

            }
            return existe;
        }
        /// <summary>
        /// Colors Aborto grid rows from the displayed ErrorValidacion text, the CambioDG flag and
        /// Estado. HighPriority is set on each styled row so these colors take precedence over
        /// other appearance settings.
        /// </summary>
        private void gvResultadosDeBusqueda_Aborto_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView viewX = sender as GridView;
            // Negative handles are not data rows and are left unstyled.
            if (e.RowHandle < 0) return;

            string sMnsj = viewX.GetRowCellDisplayText(e.RowHandle, viewX.Columns["ErrorValidacion"]);
            string duplica = viewX.GetRowCellDisplayText(e.RowHandle, viewX.Columns["CambioDG"]);
            // Rows with an empty validation message skip coloring here but can still be grayed by
            // the Estado check below.
            if (sMnsj != "")
            {
                // A message that begins with "ok" in any case is white. When CambioDG is "1" it is
                // light yellow with red text instead, e.g. "Ok" with CambioDG "1" shows red on
                // light yellow.
                if (sMnsj.Substring(0, 2).ToLower() == "ok")
                {
                    if (duplica == "1")
                    {
                        e.Appearance.BackColor = Color.LightYellow;
                        e.Appearance.ForeColor = Color.Red;
                        e.HighPriority = true;
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                }
                else if (sMnsj.ToLower() == "insertado")
                {
                    e.Appearance.BackColor = Color.DarkGreen;
                    e.Appearance.ForeColor = Color.White;
                    e.HighPriority = true;

                }
                else if (sMnsj.Substring(0, 11).ToLower() == "advertencia")
                {
                    if (duplica == "1")
                    {
                        e.Appearance.BackColor = Color.LightYellow;
                        e.Appearance.ForeColor = Color.Red;
                        e.HighPriority = true;
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.LightYellow;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                }
                else
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.ForeColor = Color.White;
                    e.HighPriority = true;
                }

            }
            // An Estado of "1" is applied last and overrides every color above with black on gray.
            string regInactivo = viewX.GetRowCellDisplayText(e.RowHandle, viewX.Columns["Estado"]);
            if (regInactivo == "1")
            {
                e.Appearance.BackColor = Color.Gainsboro;
                e.Appearance.ForeColor = Color.Black;
                e.HighPriority = true;
            }
        }
    }
}
