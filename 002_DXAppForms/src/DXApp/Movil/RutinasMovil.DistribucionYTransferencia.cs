/*
 * Prepares data for mobile devices and times transfers to them. GeneraFilasPesadas turns an
 * animal's weighings into text event rows held in the shared static listaEventos.
 * DistribuyeYComprimeArchivos merges the general folder and per-establishment folders into a
 * tempTXT folder for each group. It calls GeneraArchivoEstabMovil to write that group's ESTAB.TXT,
 * deletes the general folders, then zips each group's tempTXT. IniciarTransferencia and
 * FinalizarTransferencia share one static Stopwatch, so the first must run before the second. All
 * state is static and lasts for the life of the process.
 */
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;



namespace DXApp.Movil
{
    public static partial class RutinasMovil
    {
        public static List<GrupoMovil> gruposMovil = new List<GrupoMovil> { };

        public static String USERMovil = "movil@cliente.example";
        public static String PSWMovil = "<MOVIL_PASSWORD>";

        public static String SitioCron = "http://cliente.example/movil";

        /// <summary>
        /// Static progress state shared by every caller of this class. Byte counts are held as
        /// strings starting at "0".
        /// </summary>
        public static String EstablecimientoActual = "";
        public static string BytesTotales = "0";
        public static int ArchivosProcesados = 0;
        public static int ArchivosTotales = 0;
        public static string BytesProcesados = "0";
        public static string BytesActuales = "0";

        /// <summary>
        /// Holds an establishment id, a group id and a temporary directory together as one record.
        /// </summary>
        public class VMPathEstGrupos
        {
            public string idestab { get; set; }
            public string idGrupo { get; set; }
            public string DirTemp { get; set; }
        };


        /// <summary>
        /// GeneraFilasPesadas only appends to this list, so rows accumulate across calls on the
        /// same process.
        /// </summary>
        static List<RutinasMovil.VM_Evento> listaEventos = new List<VM_Evento>();
        /// <summary>
        /// One event row for the mobile side: establishment, animal identification (RP), date,
        /// event type, database id and a free-text detail.
        /// </summary>
        public class VM_Evento
        {
            public string idestab { get; set; }
            public string RP { get; set; }
            public DateTime Fecha { get; set; }
            public string tipo_novedad { get; set; }
            public string iddb { get; set; }
            public string detalle_realizado { get; set; }


        }



        /// <summary>
        /// Emits one VM_Evento per weighing of the animal dated on or after fecha, in ascending
        /// date order, with the detail built piece by piece.
        /// </summary>
        private static void GeneraFilasPesadas(int AnimalId, string identificacion, DateTime fecha, string idMovilEstab, Model model)
        {
            var evento = model.Pesadas.Where(x => x.AnimalId == AnimalId && x.Fecha >= fecha).OrderBy(x => x.Fecha).ToList();

            foreach (EventoPesada ev in evento)
            {

                VM_Evento evMovil = new VM_Evento();
                evMovil.tipo_novedad = "Pesadas";
                evMovil.Fecha = ev.Fecha;
                evMovil.RP = identificacion;
                evMovil.iddb = BDMovil;
                evMovil.idestab = idMovilEstab;

                // When Peso is 0 or less, detail starts as null. Later += appends treat null as
                // empty, so the text can begin with "; ". For example, Peso 350, CC 3 and Obs "x"
                // give "Peso: 350; CC: 3;; Obs: x;".
                if (ev.Peso > 0)
                {
                    evMovil.detalle_realizado = "Peso: " + ev.Peso.ToString();
                }


                if (ev.MedicamentoId > 0)
                {
                    // Medicine, action, rejection and responsible names are resolved from the
                    // lists cached in RepositorioParametros. Actions and rejections first go
                    // through the model to map the event's link row to its catalogue id.
                    evMovil.detalle_realizado += "; Medicación: " + RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == ev.MedicamentoId).Descripcion;
                }

                if (ev.AccionASeguirId > 0)
                {
                    var acc = model.AccionesASeguir.FirstOrDefault(x => x.AccionASeguirId == ev.AccionASeguirId);
                    // The link row may be missing or have no AccionId, in which case nothing is
                    // appended for the action.
                    if (acc != null && acc.AccionId != null)
                    {
                        evMovil.detalle_realizado += "; Acción: " + RepositorioParametros.Acciones.FirstOrDefault(x => x.AccionId == acc.AccionId).Detalle;
                    }
                }

                if (ev.AccionRechazoId > 0)
                {
                    var rec = model.AccionesRechazos.FirstOrDefault(x => x.AccionRechazoId == ev.AccionRechazoId);
                    if (rec != null && rec.RechazoId != null)
                    {
                        evMovil.detalle_realizado += "; Rechazo/CUT: " + RepositorioParametros.Rechazos.FirstOrDefault(x => x.RechazoId == rec.RechazoId).Detalle;
                    }



                }


                if (ev.CondicionCorporal != null)
                {
                    evMovil.detalle_realizado += "; CC: " + ev.CondicionCorporal.ToString() + ";";
                }

                if (ev.ResponsableId > 0)
                {
                    evMovil.detalle_realizado += "; Responsable: " + RepositorioParametros.Responsables.FirstOrDefault(x => x.ResponsableId == ev.ResponsableId).Nombre;

                }

                if (ev.Observaciones != null)
                {
                    evMovil.detalle_realizado += "; Obs: " + ev.Observaciones + ";";
                }



                listaEventos.Add(evMovil);

            }

        }

        /// <summary>
        /// Runs in three phases: fill each group's tempTXT folder and write its ESTAB.TXT, delete
        /// the per-establishment and general folders, then zip each group's tempTXT.
        /// </summary>
        public static void DistribuyeYComprimeArchivos(string DirMovil, string NOMBRE, List<GrupoMovil> estGrupos, List<Establecimiento> estSel)
        {

            List<GrupoMovilEstablecimiento> gme = new List<GrupoMovilEstablecimiento>();
            string idgrupo = "";
            string DirTemp = "";
            string Dir = "";
            List<Establecimiento> est = new List<Establecimiento>();
            //distribuyo establecimientos en carpetas de cada grupo configurado
            foreach (var grupo in estGrupos)
            {
                using (Model ctx = ConexionActual.CrearDbContext())
                {
                    // Loads the establishments assigned to this group, then keeps only those also
                    // present in estSel, so unselected establishments are left out.
                    gme = ctx.GrupoMovilEstablecimientos.Where(x => x.grupo == grupo.GrupoId).ToList();
                }

                est = estSel.Where(estab => gme.Any(x => x.EstablecimientoId == estab.EstablecimientoId)).ToList();




                idgrupo = grupo.GrupoId.ToString();
                Dir = Path.Combine(DirMovil, "general");
                // This path is relative, so dirOrigen resolves to DirMovil\<GrupoId>\tempTXT.
                DirTemp = Path.Combine(idgrupo, "tempTXT");
                var dirOrigen = Path.Combine(DirMovil, DirTemp);
                // Passes the general folder and the group's tempTXT folder to
                // Importar.CopyDirectory before any establishment folders are processed.
                Importar.CopyDirectory(Dir, dirOrigen);

                foreach (var eg in est)
                {
                    // Establishment folders are named TEMP plus IdMovil padded to three digits, so
                    // IdMovil 7 gives TEMP007.
                    var idEstab = "TEMP" + string.Format("{0:D3}", eg.IdMovil);

                    DirTemp = Path.Combine(DirMovil, "general");
                    Dir = Path.Combine(DirTemp, idEstab);

                    Importar.CopyDirectory(Dir, dirOrigen);

                }
                // The timestamp string is built as yyMMddHHmmss. ESTAB.TXT is written into the
                // group's tempTXT folder, so it ends up inside the zip.
                GeneraArchivoEstabMovil(DateTime.Now.ToString("yyMMddHHmmss"), dirOrigen,grupo.GrupoId);

            }
            foreach (var eg in est)
            {
                var idEstab = "TEMP" + string.Format("{0:D3}", eg.IdMovil);
                DirTemp = Path.Combine(DirMovil, "general");
                Dir = Path.Combine(DirTemp, idEstab);
                if (Directory.Exists(Dir))
                {
                    Directory.Delete(Dir, true);
                }

            }
            Dir = Path.Combine(DirMovil, "general");
            // Removes the general folder recursively once every group has taken its copy.
            // Directory.Delete with true throws if a file inside is locked.
            if (Directory.Exists(Dir))
            {
                Directory.Delete(Dir, true);
            }
            //comprimo la carpeta temp de cada grupo en archivo que luego pasara al dispositivos movil
            foreach (var grupo in estGrupos)
            {

                idgrupo = grupo.GrupoId.ToString();
                DirTemp = Path.Combine(DirMovil, idgrupo);
                var TempDirGrup = Path.Combine(DirTemp, "tempTXT");

                // The archive is written to DirMovil\<GrupoId>\NOMBRE. An existing file is deleted
                // first, because CreateFromDirectory throws if the destination exists.
                var NombrePest = Path.Combine(DirTemp, NOMBRE);

                if (File.Exists(NombrePest))
                    File.Delete(NombrePest);

                // With includeBaseDirectory set to false, the archive holds the contents of
                // tempTXT without the folder itself, using the fastest compression level.
                ZipFile.CreateFromDirectory(TempDirGrup, NombrePest, System.IO.Compression.CompressionLevel.Fastest, false);

            }


        }

        /// <summary>
        /// Writes ESTAB.TXT into DirMovil as semicolon-separated, quoted lines in Windows-1252. It
        /// has one header and one row per establishment linked to grupoId.
        /// </summary>
        public static void GeneraArchivoEstabMovil(string FGeneracion, string DirMovil,int grupoId)
        {

            string fileName = "ESTAB.TXT";

            // Combina la ruta actual con el nombre del archivo
            var currentFilePath = Path.Combine(DirMovil, fileName);


            string idEstab = "";
            List<GrupoMovilEstablecimiento> est = new List<GrupoMovilEstablecimiento>();

            if (File.Exists(currentFilePath))
            {
                File.Delete(currentFilePath);
            }

            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(currentFilePath, false, Encoding.GetEncoding("Windows-1252")))
            {

                sw.WriteLine("\"idEstab\";\"iddb\";\"nombre\";\"ultima_generacion\";\"numero_establecimiento\";\"tipo_servicio\"");
                using (Model model = ConexionActual.CrearDbContext())
                {

                    // Include loads each link's Establishment in the same query, so its fields can
                    // still be read after the context is disposed.
                    est = model.GrupoMovilEstablecimientos.Include(x=> x.Establecimiento).Where(x => x.grupo == grupoId).ToList();
                }

                foreach (var e in est)
                {

                    // If IdMovil is null, the format yields an empty string and the row is
                    // skipped. Otherwise the value is padded to three digits. tipo_servicio is
                    // always written as "1".
                    idEstab = string.Format("{0:D3}", e.Establecimiento.IdMovil);
                    if (idEstab != "") sw.WriteLine("\"" + idEstab + "\";\"" + BDMovil + "\";\"" + e.Establecimiento.Nombre + "\";\"" + e.Establecimiento.UltimaGeneracionMovil + "\";\"" + e.Establecimiento.Numero + "\";\"" + "1" + "\"");

                }
            }
           
        }

        /// <summary>
        /// Overwrites Movil.ini in the application's base directory with three key=value lines,
        /// Servidor, Carpeta and Puerto, written as given.
        /// </summary>
        public static void GuardarConfiguracionMovil(string servidor, string carpeta, string puerto)
        {
            string fileName = "Movil.ini";
            // Obtén la ruta base de la aplicación
            string basePath = AppDomain.CurrentDomain.BaseDirectory;

            // Combina la ruta base con el nombre del archivo
            string filePath = Path.Combine(basePath, fileName);


            // Guarda la configuración en el archivo
            using (StreamWriter sw = new StreamWriter(filePath, false))
            {
                sw.WriteLine("Servidor=" + servidor);
                sw.WriteLine("Carpeta=" + carpeta);
                sw.WriteLine("Puerto=" + puerto);
            }
        }
        /// <summary>
        /// Shared by the two transfer-timing methods below. It starts as a new, unstarted
        /// Stopwatch, so ending without starting returns 0.
        /// </summary>
        private static Stopwatch cronometroTransferencia = new Stopwatch();

        public static void IniciarTransferencia()
        {
            // Replaces the shared Stopwatch with a freshly started one. BeginTransfer is read
            // immediately, so it is close to 0 seconds.
            Stopwatch stopwatch = cronometroTransferencia = Stopwatch.StartNew();
            BeginTransfer = stopwatch.ElapsedMilliseconds / 1000f;
        }

        public static float FinalizarTransferencia()
        {
            // Stops the timer started in IniciarTransferencia and returns the elapsed seconds.
            Stopwatch stopwatch = cronometroTransferencia;
            stopwatch.Stop();
            // Milliseconds are divided by 1000f, so 2500 ms gives 2.5 seconds.
            float endTransfer = stopwatch.ElapsedMilliseconds / 1000f;

            Console.WriteLine($"Tiempo transcurrido: {endTransfer} segundos");
            return endTransfer;
        }
    }

}
