using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DXApp.Movil;
using FluentFTP;

namespace DXApp.Forms.GestionCargas
{
    /// <summary>
    /// Cliente FTP del servidor del móvil, con los datos de Movil.ini (Servidor, Puerto, Carpeta)
    /// leídos en RutinasMovil. Cada llamada abre y cierra su propia conexión.
    /// </summary>
    public class FtpUploader
    {
        /// <summary>Carpeta raíz del móvil en el servidor; debajo van licencia y grupo.</summary>
        public string baseFolder = "/" + RutinasMovil.CarpetaMovil;

        private FtpClient NuevoCliente()
        {
            return new FtpClient(RutinasMovil.ServidorMovil, RutinasMovil.USERMovil, RutinasMovil.PSWMovil, int.Parse(RutinasMovil.PuertoMovil));
        }

        private async Task<AsyncFtpClient> ConectarAsync()
        {
            var ftp = new AsyncFtpClient(RutinasMovil.ServidorMovil, RutinasMovil.USERMovil, RutinasMovil.PSWMovil, int.Parse(RutinasMovil.PuertoMovil));
            await ftp.Connect();
            return ftp;
        }

        /// <summary>Nombres de las carpetas de grupo bajo la carpeta de la licencia.</summary>
        public List<string> ListDirectory(string nroLicencia)
        {
            using (FtpClient ftp = NuevoCliente())
            {
                ftp.Connect();
                string ruta = baseFolder + "/" + nroLicencia;
                if (!ftp.DirectoryExists(ruta))
                    return new List<string>();
                return ftp.GetListing(ruta).Where(x => x.Type == FtpObjectType.Directory).Select(x => x.Name).ToList();
            }
        }

        public async Task<FtpListItem[]> ListFilesAsync(string remoteDir)
        {
            using (AsyncFtpClient ftp = await ConectarAsync())
                return await ftp.GetListing(remoteDir);
        }

        public async Task DownloadFileAsync(string remotePath, string localPath)
        {
            using (AsyncFtpClient ftp = await ConectarAsync())
                await ftp.DownloadFile(localPath, remotePath, FtpLocalExists.Overwrite);
        }

        public async Task RenameFileAsync(string remotePath, string newPath)
        {
            using (AsyncFtpClient ftp = await ConectarAsync())
                await ftp.Rename(remotePath, newPath);
        }

        /// <summary>
        /// Junta en un ZIP con el nombre de la lista (NUEVASFOTOS....ZIP), en la misma carpeta del
        /// grupo, las fotos que la lista nombra, una por línea; las que no están se saltean.
        /// </summary>
        public async Task CompressPhotosOnServerAsync(string nroLicencia, string grupo, string nombreLista)
        {
            string carpeta = baseFolder + "/" + nroLicencia + "/" + grupo;
            using (AsyncFtpClient ftp = await ConectarAsync())
            {
                byte[] lista = await ftp.DownloadBytes(carpeta + "/" + nombreLista, CancellationToken.None);
                using (var zip = new MemoryStream())
                {
                    using (var archivo = new ZipArchive(zip, ZipArchiveMode.Create, true))
                    {
                        foreach (string linea in Encoding.Default.GetString(lista).Split('\r', '\n'))
                        {
                            string foto = FileProcessor.SacaComillaDoble(linea).Trim();
                            if (foto.Length == 0 || !await ftp.FileExists(carpeta + "/" + foto))
                                continue;
                            byte[] datos = await ftp.DownloadBytes(carpeta + "/" + foto, CancellationToken.None);
                            using (Stream entrada = archivo.CreateEntry(foto).Open())
                                entrada.Write(datos, 0, datos.Length);
                        }
                    }
                    await ftp.UploadBytes(zip.ToArray(), carpeta + "/" + Path.GetFileNameWithoutExtension(nombreLista) + ".ZIP", FtpRemoteExists.Overwrite);
                }
            }
        }
    }
}
