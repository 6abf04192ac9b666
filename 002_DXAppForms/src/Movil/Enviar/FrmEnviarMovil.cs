/*
 * Lists the establishments that have an IdMovil and belong to at least one mobile group, all
 * checked. On Enviar it runs two stages in order: GenerarArchivos rebuilds the local
 * swMovil/Enviar tree and returns the groups involved, then Subir uploads each group's zip.
 * RutinasMovil.IniciarTransferencia and FinalizarTransferencia wrap the upload. The FTP settings
 * and the remote folder parts all come from RutinasMovil's static state. The establecimientos
 * field and the checked list share positions, so the list must keep its load order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DXApp.Movil;
using FluentFTP;

namespace DXApp.Forms.Movil.Enviar
{
    /// <summary>
    /// Sends the data the mobile app works with. For the establishments chosen it writes the
    /// shared parameter files and each establishment's reproduction file, gathers them per mobile
    /// group into one zip, and uploads each zip by FTP to the server Movil.ini names, under
    /// Carpeta/NroSecuencia/group, where the devices fetch it.
    /// </summary>
    public partial class FrmEnviarMovil : XtraForm
    {
        /// <summary>
        /// The same name is used for each group's local zip and for its remote file, so
        /// GenerarArchivos and Subir agree on it.
        /// </summary>
        public const string NombreArchivoEnvio = "DATOSMOVIL.ZIP";

        private List<Establecimiento> establecimientos;

        public FrmEnviarMovil()
        {
            InitializeComponent();
        }

        private void FrmEnviarMovil_Load(object sender, EventArgs e)
        {
            using (Model db = ConexionActual.CrearDbContext())
            {
                // The join keeps only establishments that belong to some group; Distinct drops the
                // repeats an establishment in several groups would produce.
                establecimientos = (from est in db.Establecimientos
                                    join gme in db.GrupoMovilEstablecimientos on est.EstablecimientoId equals gme.EstablecimientoId
                                    where est.IdMovil != null
                                    select est).Distinct().OrderBy(x => x.Nombre).ToList();
            }
            clbEstablecimientos.Items.Clear();
            foreach (Establecimiento est in establecimientos)
                clbEstablecimientos.Items.Add(est.Nombre, true);
        }

        private void sbEnviar_Click(object sender, EventArgs e)
        {
            // Checked positions index straight into establecimientos because the items were added
            // in that same order.
            List<Establecimiento> seleccionados = clbEstablecimientos.CheckedIndices.Cast<int>().Select(i => establecimientos[i]).ToList();
            if (seleccionados.Count == 0)
            {
                XtraMessageBox.Show("Debe elegir al menos un establecimiento.", Text);
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string dirMovil = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "swMovil", "Enviar");
                List<GrupoMovil> grupos = GenerarArchivos(dirMovil, seleccionados);
                lcEstado.Text = "Enviando...";
                // Lets the label repaint before the upload blocks the UI thread.
                Application.DoEvents();
                RutinasMovil.IniciarTransferencia();
                Subir(dirMovil, grupos);
                // An exception from Subir goes straight to the catch, so this runs only after
                // every upload has succeeded.
                RutinasMovil.FinalizarTransferencia();
                lcEstado.Text = "Envío finalizado: " + grupos.Count + " grupo(s).";
            }
            catch (Exception ex)
            {
                lcEstado.Text = "Error en el envío.";
                XtraMessageBox.Show("No se pudo enviar al móvil: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Leaves one zip per mobile group of the chosen establishments in dirMovil/group and
        /// returns those groups.
        /// </summary>
        private List<GrupoMovil> GenerarArchivos(string dirMovil, List<Establecimiento> seleccionados)
        {
            // The previous output is removed first so zips or files from an earlier send cannot be
            // uploaded again.
            if (Directory.Exists(dirMovil))
                Directory.Delete(dirMovil, true);
            string general = Path.Combine(dirMovil, "general");
            Directory.CreateDirectory(general);

            RutinasMovil.GeneraArchivosComunes(general);
            RutinasMovil.GeneraArchivoGruposMovil(general);

            List<int> ids = seleccionados.Select(x => x.EstablecimientoId).ToList();
            List<int> idsGrupos;
            using (Model db = ConexionActual.CrearDbContext())
            {
                foreach (Establecimiento est in db.Establecimientos.Where(x => ids.Contains(x.EstablecimientoId)).ToList())
                {
                    // D3 pads to three digits: IdMovil 7 gives "007" and the folder TEMP007.
                    string idMovilEstab = string.Format("{0:D3}", est.IdMovil);
                    string dirEstab = Path.Combine(general, "TEMP" + idMovilEstab);
                    Directory.CreateDirectory(dirEstab);
                    RutinasMovil.GeneraArchivoReproduccion(dirEstab, idMovilEstab, est.EstablecimientoId);
                    // Each generated establishment is stamped here, and all the stamps are saved
                    // together by the single SaveChanges after the loop.
                    est.UltimaGeneracionMovil = DateTime.Now;
                }
                db.SaveChanges();
                // Only groups of the chosen establishments are kept; the next line takes the
                // matching objects from RutinasMovil.gruposMovil, so an id missing there is
                // dropped.
                idsGrupos = db.GrupoMovilEstablecimientos.Where(x => ids.Contains(x.EstablecimientoId)).Select(x => x.grupo).Distinct().ToList();
            }
            List<GrupoMovil> grupos = RutinasMovil.gruposMovil.Where(g => idsGrupos.Contains(g.GrupoId)).ToList();
            RutinasMovil.DistribuyeYComprimeArchivos(dirMovil, NombreArchivoEnvio, grupos, seleccionados);
            return grupos;
        }

        private void Subir(string dirMovil, List<GrupoMovil> grupos)
        {
            // PuertoMovil is parsed here, and a non-numeric value throws into sbEnviar_Click's
            // catch before anything connects.
            using (FtpClient ftp = new FtpClient(RutinasMovil.ServidorMovil, RutinasMovil.USERMovil, RutinasMovil.PSWMovil, int.Parse(RutinasMovil.PuertoMovil)))
            {
                ftp.Connect();
                foreach (GrupoMovil grupo in grupos)
                {
                    string local = Path.Combine(dirMovil, grupo.GrupoId.ToString(), NombreArchivoEnvio);
                    // With CarpetaMovil "m", NroSecuencia 3 and group 5 this is
                    // /m/3/5/DATOSMOVIL.ZIP.
                    string remoto = "/" + RutinasMovil.CarpetaMovil + "/" + RutinasMovil.NroSecuencia + "/" + grupo.GrupoId + "/" + NombreArchivoEnvio;
                    // Overwrite replaces any zip already on the server, and true tells FluentFTP
                    // to create missing remote folders.
                    ftp.UploadFile(local, remoto, FtpRemoteExists.Overwrite, true);
                }
                ftp.Disconnect();
            }
        }

        private void sbCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
