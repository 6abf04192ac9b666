using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DXApp.Forms.GestionCargas;

namespace DXApp.Movil
{
    /// <summary>
    /// Reads the text files the mobile app sends back: quoted fields separated by ";", a header
    /// line first, the establishment number in field 0 and the database id in field 2. Each
    /// establishment found in a file becomes one entry of the list the receiving screen shows.
    /// </summary>
    public static class FileProcessor
    {
        public class VM_Archivos
        {
            public string IDARCHIVO { get; set; }
            public string IDGRUPO { get; set; }
            public string IDTIPO { get; set; }
            public string PATH { get; set; }
            public string NARCHIVO { get; set; }
            public DateTime FECHA { get; set; }
            public int ESTABLECIMIENTOID { get; set; }
            public string ESTABLECIMIENTO { get; set; }
            public string NROEST { get; set; }
            public string ROTULO { get; set; }
            public int ESERROR { get; set; }
        }

        /// <summary>
        /// Field number posicion (from 0) of a ";"-separated line, trimmed; empty when the line has
        /// fewer fields.
        /// </summary>
        public static string BuscaCadena(string linea, int posicion)
        {
            if (linea == null)
                return string.Empty;
            string[] campos = linea.Split(';');
            return posicion >= 0 && posicion < campos.Length ? campos[posicion].Trim() : string.Empty;
        }

        public static string SacaComillaDoble(string linea)
        {
            return linea == null ? string.Empty : linea.Replace("\"", string.Empty);
        }

        /// <summary>
        /// Adds one entry per establishment of this database found in the file.
        /// </summary>
        public static void ProcessFile(string grupoPath, string nombreArchivo, string idGrupo, string tipo, List<VM_Archivos> lista, int ni, int esError, string rotulo)
        {
            AgregarEntradas(grupoPath, nombreArchivo, idGrupo, tipo, lista, esError, rotulo, 2);
        }

        /// <summary>
        /// Same entries for a file of animals and items created on the device. Its lines carry
        /// the database id in field 1; FrmLeeAltasMovil reads the lines themselves.
        /// </summary>
        public static void ProcessFileAltas(string grupoPath, string nombreArchivo, string idGrupo, string tipo, List<VM_Archivos> lista, List<FrmLeeCargaMovil.VM_ArchivoAltas> archivoAltas, int ni, int esError, string rotulo)
        {
            AgregarEntradas(grupoPath, nombreArchivo, idGrupo, tipo, lista, esError, rotulo, 1);
        }

        private static void AgregarEntradas(string grupoPath, string nombreArchivo, string idGrupo, string tipo, List<VM_Archivos> lista, int esError, string rotulo, int campoBase)
        {
            string path = Path.Combine(grupoPath, nombreArchivo);
            if (!File.Exists(path))
                return;
            List<string> numeros = File.ReadAllLines(path, Encoding.Default).Skip(1)
                .Select(SacaComillaDoble)
                .Where(l => l.Trim().Length > 0 && BuscaCadena(l, campoBase) == RutinasMovil.BDMovil)
                .Select(l => BuscaCadena(l, 0))
                .Where(n => n.Length > 0)
                .Distinct().ToList();
            DateTime fecha = FechaDelNombre(nombreArchivo, path);

            using (Model db = ConexionActual.CrearDbContext())
            {
                foreach (string numero in numeros)
                {
                    Establecimiento establecimiento = db.Establecimientos.FirstOrDefault(x => x.Numero == numero);
                    lista.Add(new VM_Archivos
                    {
                        IDARCHIVO = (lista.Count + 1).ToString(),
                        IDGRUPO = idGrupo,
                        IDTIPO = tipo,
                        PATH = path,
                        NARCHIVO = nombreArchivo,
                        FECHA = fecha,
                        ESTABLECIMIENTOID = establecimiento?.EstablecimientoId ?? 0,
                        ESTABLECIMIENTO = establecimiento?.Nombre ?? numero,
                        NROEST = numero,
                        ROTULO = rotulo,
                        ESERROR = esError
                    });
                }
            }
        }

        /// <summary>
        /// One node per group and, under it, one node per file and establishment, named "Y" and
        /// the entry's IDARCHIVO, which is what a click on it loads.
        /// </summary>
        public static void CargarTreeView(TreeView treeView, List<VM_Archivos> lista)
        {
            treeView.BeginUpdate();
            treeView.Nodes.Clear();
            foreach (var grupo in lista.GroupBy(x => x.IDGRUPO))
            {
                string nombreGrupo = RutinasMovil.gruposMovil.FirstOrDefault(g => g.GrupoId.ToString() == grupo.Key)?.Nombre ?? grupo.Key;
                TreeNode nodoGrupo = treeView.Nodes.Add("G" + grupo.Key, nombreGrupo);
                foreach (VM_Archivos archivo in grupo.OrderBy(x => x.FECHA))
                {
                    nodoGrupo.Nodes.Add("Y" + archivo.IDARCHIVO, archivo.FECHA.ToString("dd/MM/yyyy HH:mm") + " - " + archivo.ESTABLECIMIENTO + " - " + archivo.ROTULO);
                }
                nodoGrupo.Expand();
            }
            treeView.EndUpdate();
        }

        /// <summary>
        /// The date and time the device writes into the name, as in NOVEDADES010224153000.TXT;
        /// else the file's own time.
        /// </summary>
        private static DateTime FechaDelNombre(string nombreArchivo, string path)
        {
            string nombre = Path.GetFileNameWithoutExtension(nombreArchivo);
            if (nombre.ToUpper().EndsWith("-ERR"))
                nombre = nombre.Substring(0, nombre.Length - 4);
            if (nombre.Length >= 12 && DateTime.TryParseExact(nombre.Substring(nombre.Length - 12), "ddMMyyHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime fecha))
                return fecha;
            return File.GetLastWriteTime(path);
        }
    }
}
