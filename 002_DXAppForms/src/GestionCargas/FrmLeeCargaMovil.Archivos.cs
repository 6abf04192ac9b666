/*
 * Fetches mobile-device upload files from an FTP server into a local swMovil folder and lists them
 * in a tree so one can be opened and loaded into the form's grids. The download button runs
 * BuscarEnInternet, which walks the remote group folders, asks the server to zip listed photos,
 * downloads text files and photo ZIPs, renames the remote copies so they are not fetched again,
 * and unpacks photos into a per-group fotos folder. CargaArchivosEnTreeView then rescans the local
 * group folders through CargarArchivos and CargarArchivosAltas and hands each file to
 * FileProcessor, which fills the shared listaArchivos used to build treeView1. Clicking a file
 * node reads it through LeeArchivo.
 */
using CDatos;
using CDatos.DataModel;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Movil;
using FluentFTP;
using DevExpress.Utils;
using DevExpress.XtraSplashScreen;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmLeeCargaMovil : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Gives every grid its own empty list so the form can bind before any file is read; it has
        /// to run before anything adds to these lists, because each call replaces them.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            // The responsable lookup starts out bound to an empty list and is rebound with real
            // data by BuscarResponsable.
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;

            // Carga la grilla con el resumen de las cargas
            lista = new List<VMResumen>();
            gcResultadoDeBusqueda_Resumen.DataSource = lista;

            listaErrores = new List<VM_Errores>();

            // Clearing the columns before binding lets the grid build its columns again from the
            // new list's type instead of keeping columns from an earlier binding.
            gvResultadosDeBusqueda_Aborto.Columns.Clear();
            // Each movement type has two lists: a BindingList bound to the grid, whose change
            // notifications refresh the grid, and a plain listaImportada list that no grid is
            // bound to.
            listaEntidades_Aborto = new BindingList<VM_CargasAborto>();
            gcResultadosDeBusqueda_Aborto.DataSource = listaEntidades_Aborto;
            listaImportada_Aborto = new List<VM_CargasAborto>();

            gvResultadosDeBusqueda_Tacto.Columns.Clear();
            listaEntidades_Tacto = new BindingList<VM_CargasTacto>();
            gcResultadosDeBusqueda_Tacto.DataSource = listaEntidades_Tacto;
            listaImportada_Tacto = new List<VM_CargasTacto>();

            gvResultadosDeBusqueda_Servicio.Columns.Clear();
            listaEntidades_Servicio = new BindingList<VM_CargasServicio>();
            gcResultadosDeBusqueda_Servicio.DataSource = listaEntidades_Servicio;
            listaImportada_Servicio = new List<VM_CargasServicio>();

            gvResultadosDeBusqueda_Descarte.Columns.Clear();
            listaEntidades_Descarte = new BindingList<VM_CargasDescarte>();
            gcResultadosDeBusqueda_Descarte.DataSource = listaEntidades_Descarte;
            listaImportada_Descarte = new List<VM_CargasDescarte>();

            gvResultadosDeBusqueda_Parto.Columns.Clear();
            listaEntidades_Parto = new BindingList<VM_CargasParto>();
            gcResultadosDeBusqueda_Parto.DataSource = listaEntidades_Parto;
            listaImportada_Parto = new List<VM_CargasParto>();

            gvResultadosDeBusqueda_Clinica.Columns.Clear();
            listaEntidades_Clinica = new BindingList<VM_CargasClinica>();
            gcResultadosDeBusqueda_Clinica.DataSource = listaEntidades_Clinica;
            listaImportada_Clinica = new List<VM_CargasClinica>();

            gvResultadosDeBusqueda_Profilaxis.Columns.Clear();
            listaEntidades_Profilaxis = new BindingList<VM_CargasProfilaxis>();
            gcResultadosDeBusqueda_Profilaxis.DataSource = listaEntidades_Profilaxis;
            listaImportada_Profilaxis = new List<VM_CargasProfilaxis>();

            gvResultadosDeBusqueda_Suplemento.Columns.Clear();
            listaEntidades_Suplemento = new BindingList<VM_CargasSuplemento>();
            gcResultadosDeBusqueda_Suplemento.DataSource = listaEntidades_Suplemento;
            listaImportada_Suplemento = new List<VM_CargasSuplemento>();

            gvResultadosDeBusqueda_Desparacitado.Columns.Clear();
            listaEntidades_Desparacitado = new BindingList<VM_CargasDesparacitado>();
            gcResultadosDeBusqueda_Desparacitado.DataSource = listaEntidades_Desparacitado;
            listaImportada_Desparacitado = new List<VM_CargasDesparacitado>();

            gvResultadosDeBusqueda_Destete.Columns.Clear();
            listaEntidades_Destete = new BindingList<VM_CargasDestete>();
            gcResultadosDeBusqueda_Destete.DataSource = listaEntidades_Destete;
            listaImportada_Destete = new List<VM_CargasDestete>();

            gvResultadosDeBusqueda_Castracion.Columns.Clear();
            listaEntidades_Castracion = new BindingList<VM_CargasCastracion>();
            gcResultadosDeBusqueda_Castracion.DataSource = listaEntidades_Castracion;
            listaImportada_Castracion = new List<VM_CargasCastracion>();

            gvResultadosDeBusqueda_Podal.Columns.Clear();
            listaEntidades_Podal = new BindingList<VM_CargasPodal>();
            gcResultadosDeBusqueda_Podal.DataSource = listaEntidades_Podal;
            listaImportada_Podal = new List<VM_CargasPodal>();

            gvResultadosDeBusqueda_Ubre.Columns.Clear();
            listaEntidades_Ubre = new BindingList<VM_CargasUbre>();
            gcResultadosDeBusqueda_Ubre.DataSource = listaEntidades_Ubre;
            listaImportada_Ubre = new List<VM_CargasUbre>();

            gvResultadosDeBusqueda_Pesada.Columns.Clear();
            listaEntidades_Pesada = new BindingList<VM_CargasPesada>();
            gcResultadosDeBusqueda_Pesada.DataSource = listaEntidades_Pesada;
            listaImportada_Pesada = new List<VM_CargasPesada>();

            gvResultadosDeBusqueda_CambioLote.Columns.Clear();
            listaEntidades_CambioLote = new BindingList<VM_CargasCambioLote>();
            gcResultadosDeBusqueda_CambioLote.DataSource = listaEntidades_CambioLote;
            listaImportada_CambioLote = new List<VM_CargasCambioLote>();

            gvResultadosDeBusqueda_Identificadores.Columns.Clear();
            listaEntidades_Identificadores = new BindingList<VM_CargasIdentificador>();
            gcResultadosDeBusqueda_Identificadores.DataSource = listaEntidades_Identificadores;
            listaImportada_Identificadores = new List<VM_CargasIdentificador>();
        }
        /// <summary>
        /// Rebinds the responsable lookup with the current rows from RepositorioParametros, shown
        /// as two columns with Nombre displayed and ResponsableId stored as the value.
        /// </summary>
        private void BuscarResponsable()
        {
            // Clear empties the list that is currently bound, and the next line then puts a fresh
            // list from the repository in its place.
            listaResponsables.Clear();
            sleResponsable.Properties.View.Columns.Clear();
            listaResponsables = RepositorioParametros.Responsables.ToList();
            // Wrapping the list in a BindingSource gives the lookup a new data source object, so
            // it reloads its rows.
            var ss = new System.Windows.Forms.BindingSource { DataSource = listaResponsables };

            sleResponsable.Properties.DataSource = ss;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";


            // The view's columns were cleared above, so exactly these two visible columns are
            // added each time the method runs.
            var col1 = sleResponsable.Properties.View.Columns.AddVisible("Numero");
            col1.Caption = "Número";

            var col2 = sleResponsable.Properties.View.Columns.AddVisible("Nombre");
            col2.Caption = "Responsable";
        }
        /// <summary>
        /// Fills listView1 with one item per entry that ftpUploader returns for the given folder;
        /// BuscarEnInternet treats each of these entries as a group folder name.
        /// </summary>
        private void LoadFilesToListView(string nroLicencia)
        {
            // Whatever listView1 showed before is replaced, and if the listing returns nothing the
            // view is left empty.
            var files = ftpUploader.ListDirectory(nroLicencia);
            listView1.Items.Clear();
            foreach (var file in files)
            {
                listView1.Items.Add(new ListViewItem(file));
            }
        }
        #region Botones de la parte superior
        /// <summary>
        /// Realiza la conexión con el servidor para buscar archivos y descargarlos al equipo 
        /// </summary>
        private async Task BuscarEnInternet()
        {
            // cArch goes up by two for each photo list that is compressed and cantDescartados goes
            // up by one for each file downloaded; only cantDescartados affects what the user is
            // shown.
            int cArch = 0;
            int cantDescartados = 0;

            // Load files from FTP
            LoadFilesToListView(RutinasMovil.NroSecuencia.ToString());

            // Create directory if it doesn't exist
            var DirMovil = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "swMovil");
            // All local data lives in swMovil beside the executable, one subfolder per group,
            // which is the same layout CargaArchivosEnTreeView reads.
            if (!Directory.Exists(DirMovil))
            {
                Directory.CreateDirectory(DirMovil);
            }

            // With no remote group folders the method skips every transfer, says there is nothing
            // to download, and still reloads the tree.
            if (listView1.Items.Count > 0)
            {
                // Create a list to store file paths that need to be compressed
                List<string> filesToCompress = new List<string>();

                foreach (ListViewItem item in listView1.Items)
                {
                    string grupo = item.Text;
                    var grupoPath = Path.Combine(DirMovil, grupo);
                    if (!Directory.Exists(grupoPath))
                    {
                        Directory.CreateDirectory(grupoPath);
                    }
                    // Remote layout is baseFolder/NroSecuencia/group, so a group called 7 under
                    // sequence 123 is read from baseFolder/123/7.
                    var remoteDir = $"{ftpUploader.baseFolder}/{RutinasMovil.NroSecuencia}/{grupo}";
                    var items = await ftpUploader.ListFilesAsync(remoteDir);
                    bool comprimio = false;
                    foreach (var itemf in items)
                    {
                        if (itemf.Type == FtpObjectType.File)
                        {
                            string sNombre = itemf.Name;
                            // A NUEVASFOTOS*.TXT file lists photos; the server is asked to pack
                            // them into a ZIP, which the second pass below then downloads.
                            if (sNombre.EndsWith(".TXT", StringComparison.OrdinalIgnoreCase) && sNombre.StartsWith("NUEVASFOTOS", StringComparison.OrdinalIgnoreCase))
                            {
                                //Comprimir en el Server
                                ++cArch;
                                await ftpUploader.CompressPhotosOnServerAsync(RutinasMovil.NroSecuencia.ToString(), grupo, sNombre);
                                ++cArch;
                                comprimio = true;
                            }
                        }
                    }
                    // Listing the folder again after compressing makes the ZIPs created on the
                    // server part of the download pass; without it they would only be fetched on
                    // the next run.
                    if (comprimio == true)
                    {
                        items = await ftpUploader.ListFilesAsync(remoteDir);
                    }

                    var fotosMovilPath = Path.Combine(grupoPath, "fotos");
                    if (!Directory.Exists(fotosMovilPath))
                    {
                        Directory.CreateDirectory(fotosMovilPath);
                    }

                    foreach (var itemf in items)
                    {
                        if (itemf.Type == FtpObjectType.File)
                        {
                            string sNombre = itemf.Name;
                            // && binds tighter than ||, so this picks any .TXT file, or a ZIP
                            // whose name starts with NUEVASFOTOS; other files stay on the server
                            // and are not counted.
                            if ((sNombre.EndsWith(".TXT", StringComparison.OrdinalIgnoreCase) || sNombre.StartsWith("NUEVASFOTOS", StringComparison.OrdinalIgnoreCase) && sNombre.EndsWith(".ZIP", StringComparison.OrdinalIgnoreCase)))
                            {
                                var localFilePath = Path.Combine(grupoPath, sNombre);
                                // Download file
                                await ftpUploader.DownloadFileAsync(itemf.FullName, localFilePath);

                                // A .TXT file is renamed on the server to the same name ending in
                                // ._XT, which no longer matches the .TXT filter, so the next run
                                // does not download it again.
                                if (sNombre.EndsWith(".TXT", StringComparison.OrdinalIgnoreCase))
                                {
                                    string newName = $"{remoteDir}/{Path.GetFileNameWithoutExtension(itemf.FullName)}._XT";
                                    await ftpUploader.RenameFileAsync(itemf.FullName, newName);
                                }
                                else if (sNombre.EndsWith(".ZIP", StringComparison.OrdinalIgnoreCase))
                                {
                                    // Photos from every ZIP of the group go into the same fotos
                                    // folder that was created before this loop.
                                    var extractPath = Path.Combine(grupoPath, "fotos");
                                    var localZipFilePath = Path.Combine(grupoPath, itemf.Name);
                                    // Extract the zip file
                                    using (ZipArchive archive = System.IO.Compression.ZipFile.OpenRead(localZipFilePath))
                                    {
                                        foreach (ZipArchiveEntry entry in archive.Entries)
                                        {
                                            // Directory entries have an empty Name; file entries
                                            // are written with their bare name, so any folder
                                            // structure inside the ZIP is flattened and a later
                                            // photo with the same name overwrites an earlier one.
                                            if (!string.IsNullOrEmpty(entry.Name)) // Skip directories
                                            {
                                                var destinationPath = Path.Combine(extractPath, entry.Name);
                                                entry.ExtractToFile(destinationPath, true);
                                            }
                                        }
                                    }
                                    //Descomprime las Fotos

                                    string newName = $"{remoteDir}/{Path.GetFileNameWithoutExtension(itemf.FullName)}._IP";
                                    await ftpUploader.RenameFileAsync(itemf.FullName, newName);
                                    File.Delete(localFilePath);
                                }

                                ++cantDescartados;
                            }
                        }
                    }
                    // This message is shown once for each group, and because cantDescartados is
                    // not reset between groups it reflects every download so far, not only this
                    // group's.
                    if (cantDescartados > 0)
                    {
                        MessageBox.Show("Archivos descargados Correctamente...", "Recibir del Movil", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("No Hay Archivos para Bajar...", "Recibir del Movil", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            else
            {
                MessageBox.Show("No Hay Archivos para Bajar...", "Recibir del Movil", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            //Vuelve a Cargar el TreeView
            CargaArchivosEnTreeView();


        }


        /// <summary>
        /// Being async void, this handler keeps the form disabled behind the wait form while the
        /// download runs, and the catch stops an exception from escaping the event.
        /// </summary>
        private async void sbBuscarEnInternet_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Enabled = false;
            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Descargando de la WEB...");

            // If BuscarEnInternet throws, the error is shown, and the splash is closed and the
            // form enabled again in every case.
            try
            {
                await BuscarEnInternet();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Recibir del Movil", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                SplashScreenManager.CloseForm();
                Cursor.Current = Cursors.Default;
                this.Enabled = true;
            }



        }
        #endregion
        #region "Carga el treeview con los cargas movil"
        /// <summary>
        /// Rebuilds the file tree from what is on disk; it runs on form load and after each
        /// download, so it must start from empty lists.
        /// </summary>
        private void CargaArchivosEnTreeView()
        {
            //Carga primero el Archivo de Errores
            CargaArchivoErrores();

            var DirMovil = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "swMovil");

            // These shared lists are cleared first because FileProcessor appends to them; without
            // this, every reload would repeat the entries.
            listaArchivos.Clear();           // Lista de Archivos
            listaArchivosAltas.Clear();      // Lista de Archivos de Altas
            archivoAltas.Clear();

            // ni keeps counting across all groups, so every novedades file gets a distinct index;
            // the altas call below also receives ni.
            int ni = 1; // Me sirve para controlar el nodo del archivo
            int na = 1; // Me sirve para controlar el nodo del archivo

            // Groups come from RutinasMovil.gruposMovil rather than from the FTP listing, so a
            // downloaded folder appears here only when its name equals a known GrupoId.
            foreach (GrupoMovil grupo in RutinasMovil.gruposMovil)
            {
                string grupoPath = Path.Combine(DirMovil, grupo.GrupoId.ToString());
                if (!Directory.Exists(grupoPath))
                {
                    Directory.CreateDirectory(grupoPath);
                }

                // Carga Novedades del Grupo
                CargarArchivos(grupoPath);
                foreach (ListViewItem item in file1.Items)
                {
                    string nombreArchivo = item.Text;
                    int esError = 0; // no tiene errores Zero or One
                    string largo = nombreArchivo;
                    string nombre = "";
                    string fecha = "";
                    string rotulo = "";
                    string tipo = "";


                    // Acá me fijaba el formato del nombre para el caso las altas que deberían de tener el mismo formato que las novedades
                    if (nombreArchivo.Length < 16) continue;  //no lo cargo
                    nombre = nombreArchivo;
                    if (nombreArchivo.ToUpper().StartsWith("NOVEDADES"))
                    {
                        rotulo = "Novedades Reproductivas";
                        // Takes the 12 characters just before a four-character extension: in
                        // NOVEDADES010224153000.TXT, length 25 minus 16 gives 9, so nombre is
                        // 010224153000.
                        nombre = nombreArchivo.Substring(nombreArchivo.Length - 16, 12);
                        tipo = "1";

                    }
                    else if (nombreArchivo.ToUpper().StartsWith("IDELEC"))
                    {
                        rotulo = "Identificadores Electrónicos";
                        nombre = nombreArchivo.Substring(nombreArchivo.Length - 16, 12);
                        tipo = "210";
                    }
                    else if (nombreArchivo.ToUpper().StartsWith("NUEVAS"))
                    {
                        rotulo = "Fotos";
                        nombre = nombreArchivo.Substring(nombreArchivo.Length - 16, 12);
                        tipo = "220";
                    }
                    // For a name ending in -ERR.TXT the 12 characters are read from offset 9
                    // instead, the length of the NOVEDADES prefix, and the file is flagged as an
                    // error file with a marked caption.
                    if (largo.ToUpper().EndsWith("-ERR.TXT"))
                    {
                        // Me lo coloca igualmente pero con un error
                        nombre = largo.Substring(9, 12).Trim();
                        rotulo = rotulo + " (ERRORES)";
                        esError = 1;
                    }
                    else
                    { esError = 0; }

                    if (nombre.Length == 12)
                    {
                        // Using the example 010224153000, the first six characters become
                        // 01/02/24, which parses as day/month/year to 01/02/2024, and the last
                        // six, 153000, are appended; a value that does not parse leaves fecha
                        // empty.
                        fecha = nombre.Substring(0, 2) + "/" + nombre.Substring(2, 2) + "/" + nombre.Substring(4, 2);

                        if (DateTime.TryParseExact(fecha, "dd/MM/yy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime fechaParseada))
                        {
                            // Si la conversión es exitosa, formatea la fecha en el formato deseado
                            fecha = fechaParseada.ToString("dd/MM/yyyy") + " " + nombre.Substring(6, 6);
                        }
                        else
                        {
                            //Caso contrario se coloca en blanco
                            fecha = string.Empty;
                        }
                    }
                    //Lo carga en la estructura global listaArchivos que luego lea la DATAGRIDVIEW
                    FileProcessor.ProcessFile(grupoPath, largo, grupo.GrupoId.ToString(), tipo, listaArchivos, ni, esError, rotulo);
                    ni++;
                }

                // Carga Altas del Grupo
                CargarArchivosAltas(grupoPath);
                // Altas files go into their own lists and are tagged with type 0 and the caption
                // Altas, but only listaArchivos is used to build the tree below.
                foreach (ListViewItem item in file2.Items)
                {
                    string nombreArchivoAltas = item.Text;
                    String archivo = nombreArchivoAltas;
                    FileProcessor.ProcessFileAltas(grupoPath, archivo, grupo.GrupoId.ToString(), "0", listaArchivosAltas, archivoAltas, ni, 0, "Altas");
                    na++;
                }

            }
            // The tree is drawn once, after every group has been scanned.
            FileProcessor.CargarTreeView(this.treeView1, listaArchivos);
        }
        #endregion

        private void bbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Disposing the form closes it; no save prompt is shown here.
            Dispose();
        }


        /// <summary>
        /// Switches the loaded file when a tree node is clicked, but first asks for confirmation
        /// while there are edits that have not been saved.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeNode nodoSeleccionado = e.Node;
            // guardo and an enabled sbGuardar together mark unsaved data; answering No selects the
            // previous node again and nothing is reloaded.
            if (!guardo && sbGuardar.Enabled)
            {

                DialogResult dialogResult = MessageBox.Show("Hay dados sin guardar?, Desea cambiar de Archivo?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.No)
                {
                    treeView1.SelectedNode = NodoActivo;
                    return;
                }
            }

            NodoActivo = nodoSeleccionado;

            // Tab 0 is the summary grid; every other tab is disabled and hidden until the newly
            // read file shows which movement types it contains.
            TCG.SelectedTabPage = grillaResumen;
            for (int i = 1; i < TCG.TabPages.Count; i++)
            {
                TCG.TabPages[i].Enabled = false;
                TCG.TabPages[i].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            rbTodos.Checked = true;

            // Only nodes whose Name begins with Y stand for files; the rest of the name is the
            // file key passed to LeeArchivo and kept in archivoSeleccionado, while clicks on other
            // nodes just reset the tabs.
            if (nodoSeleccionado.Name.StartsWith("Y"))
            {
                treeView1.Enabled = false;
                // LeeArchivo runs synchronously on the UI thread, so the tree and the form are
                // disabled until it returns and then enabled again.
                Cursor.Current = Cursors.WaitCursor;
                this.Enabled = false;
                LeeArchivo(nodoSeleccionado.Name.Substring(1).Trim());
                archivoSeleccionado = nodoSeleccionado.Name.Substring(1).Trim();
                this.Enabled = true;
                Cursor.Current = Cursors.Default;

                treeView1.Enabled = true;
                // The save button is enabled once a file has been read, which brings the
                // unsaved-data check above into play on the next click.
                sbGuardar.Enabled = true;
            }
        }
        private void treeView1_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            // Collapsed and expanded nodes get different icons; the same key is also set as the
            // selected image so the icon does not change when the node is selected.
            e.Node.ImageIndex = imageList1.Images.IndexOfKey("fechader.png");
            e.Node.SelectedImageIndex = imageList1.Images.IndexOfKey("fechader.png");
        }
        private void treeView1_AfterExpand(object sender, TreeViewEventArgs e)
        {
            e.Node.ImageIndex = imageList1.Images.IndexOfKey("fechaizq.png");
            e.Node.SelectedImageIndex = imageList1.Images.IndexOfKey("fechaizq.png");
        }
      
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
          
        }
        // Method to load files into the ListView
        private void CargarArchivos(string directory)
        {
            try
            {
                // Clear existing items
                file1.Items.Clear();

                var directoryInfo = new DirectoryInfo(directory);
                // The patterns differ only in letter case, so on a case-insensitive file system
                // they match the same files; grouping by FullName keeps one entry for each file.
                var patterns = new[] { "NOVEDADES*.TXT", "Novedades*.txt", "novedades*.txt", "IDELECTRONICO*.TXT", "Idelectronico*.txt", "idelectronico*.txt" };

                // Collect all matching files without duplicating
                var files = patterns
                    .SelectMany(pattern => directoryInfo.GetFiles(pattern))
                    .GroupBy(file => file.FullName)  // Use FullName as the unique key
                    .Select(group => group.First())  // Take only the first occurrence
                    .ToList();

                foreach (var file in files)
                {
                    var listItem = new ListViewItem(file.Name);
                    listItem.SubItems.Add(file.Length.ToString());
                    listItem.SubItems.Add(file.LastWriteTime.ToString());
                    file1.Items.Add(listItem);
                }
            }
            catch (Exception ex)
            {
                // Any error while reading the folder is shown to the user, and file1 keeps
                // whatever had been added before the error, so the caller goes on with a partial
                // or empty list.
                MessageBox.Show("Error loading files: " + ex.Message);
            }
        }

        /// <summary>
        /// Same scan as CargarArchivos, but for altasmovil text files, which are listed in file2.
        /// </summary>
        private void CargarArchivosAltas(string directory)
        {
            try
            {
                // Clear existing items
                file2.Items.Clear();

                var directoryInfo = new DirectoryInfo(directory);
                var patterns = new[] { "Altasmovil*.TXT", "ALTASMOVIL*.txt", "altasmovil*.txt" };

                // Collect all matching files without duplicating
                var files = patterns
                    .SelectMany(pattern => directoryInfo.GetFiles(pattern))
                    .GroupBy(file => file.FullName)  // Use FullName as the unique key
                    .Select(group => group.First())  // Take only the first occurrence
                    .ToList();

                foreach (var file in files)
                {
                    var listItem = new ListViewItem(file.Name);
                    listItem.SubItems.Add(file.Length.ToString());
                    listItem.SubItems.Add(file.LastWriteTime.ToString());
                    file2.Items.Add(listItem);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading files: " + ex.Message);
            }
        }      
        /// <summary>
        /// Builds the tree from files already on disk as soon as the form opens, before anything is
        /// downloaded.
        /// </summary>
        private void FrmLeeCargaMovil_Load(object sender, EventArgs e)
        {
            CargaArchivosEnTreeView();
        }
    }
}
