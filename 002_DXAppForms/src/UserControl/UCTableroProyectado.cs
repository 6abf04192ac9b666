/*
 * Builds a dashboard of projected births. It groups the expected-birth records by month and year
 * and fills the flow panel with a title and one card per month, followed by a card of delayed
 * births read from the database. Assigning ListaPartosProbables drives everything, and the setter
 * reads the VerTipoAnimal, VerToro and VerLote flags to append extra sections, so those flags must
 * be set before the list. Assigning null skips the monthly view and only computes the delayed
 * count. Each fill keeps a sorted monthly summary in a field, and Exportar later passes those
 * summaries, the title and the delayed count to a report.
 */
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.UserControl
{
    public partial class UCTableroProyectado : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Scratch list that every grouping method clears and refills. The sorted copies in listaG,
        /// listaTipoAnimal, listaToros and listaLotes are what outlive a fill and reach Exportar.
        /// </summary>
        private List<DXApp.Forms.Reportes.ListadosPredefinidos.FrmListadoPartosProyectado.VMResumen> lista = new List<DXApp.Forms.Reportes.ListadosPredefinidos.FrmListadoPartosProyectado.VMResumen>();

        /// <summary>
        /// Tactos counted as delayed by the most recent fill. It is handed to the delayed card, and
        /// demorados holds its length.
        /// </summary>
        private List<EventoTacto> listaDemorados;
        /// <summary>
        /// Overwritten for each monthly card, so after a fill it only holds the records of the last
        /// month processed.
        /// </summary>
        private List<DXApp.Forms.Reportes.ListadosPredefinidos.VM_ListadoTactos> listaPartos;
        private List<DXApp.Forms.Reportes.ListadosPredefinidos.VM_ListadoTactos> listaPartosProbables = null;
        private bool verToro = false;
        private bool verTipoAnimal = false;
        private bool verLote = false;
        /// <summary>
        /// Set only by LlenarVMAgrupados. Until a non-null list has been assigned, Exportar passes
        /// null here.
        /// </summary>
        private string TituloP = null;
        private string SubTituloP = null;
        private int demorados = 0;
        /// <summary>
        /// Title labels take this width minus 50, so the default gives 800.
        /// </summary>
        public int anchoFrm = 850;
        public string filtro = null;
        public string subtitulo = null;
        private List<DXApp.Forms.Reportes.ListadosPredefinidos.FrmListadoPartosProyectado.VMResumen> listaTipoAnimal = new List<DXApp.Forms.Reportes.ListadosPredefinidos.FrmListadoPartosProyectado.VMResumen>();
        private List<DXApp.Forms.Reportes.ListadosPredefinidos.FrmListadoPartosProyectado.VMResumen> listaToros = new List<DXApp.Forms.Reportes.ListadosPredefinidos.FrmListadoPartosProyectado.VMResumen>();
        private List<DXApp.Forms.Reportes.ListadosPredefinidos.FrmListadoPartosProyectado.VMResumen> listaLotes = new List<DXApp.Forms.Reportes.ListadosPredefinidos.FrmListadoPartosProyectado.VMResumen>();
        private List<DXApp.Forms.Reportes.ListadosPredefinidos.FrmListadoPartosProyectado.VMResumen> listaG = new List<DXApp.Forms.Reportes.ListadosPredefinidos.FrmListadoPartosProyectado.VMResumen>();


        /// <summary>
        /// The lists are created here so that a first assignment of null can call
        /// listaDemorados.Clear without a null reference.
        /// </summary>
        public UCTableroProyectado()
        {
            InitializeComponent();

            AdaptadorUI.AplicarEscaladoAUserControl(this);


            flpContenido.Controls.Clear();
            listaDemorados = new List<EventoTacto>();
            listaPartos = new List<DXApp.Forms.Reportes.ListadosPredefinidos.VM_ListadoTactos>();
        }

        /// <summary>
        /// The setter does the work, and a single assignment rebuilds the panel. With a list, the
        /// totals view runs first and clears the panel, then the optional sections are appended in
        /// a fixed order: TipoAnimal, Toro, Lote. With null, only the delayed count is recomputed.
        /// </summary>
        public List<DXApp.Forms.Reportes.ListadosPredefinidos.VM_ListadoTactos> ListaPartosProbables
        {
            get { return listaPartosProbables; }
            set
            {
                listaPartosProbables = value;
                if (ListaPartosProbables != null)
                {
                    // This must run first because it is the only fill that disposes and clears the
                    // previous panel contents. The sections below only append to it.
                    LlenarVMAgrupados();  
                    if (VerTipoAnimal == true)
                        LlenarVMAgrupadosXTipoAnimal();
                    if (VerToro == true)
                        LlenarVMAgrupadosXToro();
                    if (VerLote == true)
                        LlenarVMAgrupadosXLote();
                  
                }
                else
                {             
                    // The null path selects delayed tactos differently from LlenarVMAgrupados. The
                    // past-date test runs in the database query, and any tacto for an animal is
                    // considered, not just its latest one.
                    demorados = 0;
                    listaDemorados.Clear();

                    using (Model ctx = ConexionActual.CrearDbContext())
                    {
                        var listaBD = ctx.Tactos.Include(x => x.Animal).AsNoTracking().Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && x.AnimalId != null && x.Animal.EstadoReproductivoId == 2 && x.Resultado == 2 && x.FechaProbableParto < DateTime.Now).ToList();
                        foreach (var t in listaBD)
                        {
                            // This skips a second tacto that has the same animal and expected date
                            // as one already counted. Because the lookup searches listaDemorados,
                            // only tactos that already passed the Partos and Abortos checks act as
                            // duplicates.
                            var existe = listaDemorados.FirstOrDefault(x => x.AnimalId == t.AnimalId && x.FechaProbableParto == t.FechaProbableParto);
                            if (existe == null)
                            {
                                // A tacto counts as delayed only if its ServicioId has neither a
                                // Parto nor an Aborto. Each candidate costs one query, plus a
                                // second query when no Parto is found.
                                var partoBD = ctx.Partos.FirstOrDefault(x => x.ServicioId == t.ServicioId);
                                if (partoBD == null)
                                {
                                    var abortoBD = ctx.Abortos.FirstOrDefault(x => x.ServicioId == t.ServicioId);
                                    if (abortoBD == null)
                                    {
                                        demorados += 1;
                                        listaDemorados.Add(t);
                                    }
                                }
                            }
                        }
                    }

                    // The card is added only to an empty panel. If an earlier fill left content,
                    // the count and list are updated but no new delayed card appears.
                    if (flpContenido.Controls.Count == 0)
                    {
                        var ucDemorados = new UCTarjetaDemorados();
                        ucDemorados.ActualizarDatos("Demorados", demorados);
                        ucDemorados.Lista = listaDemorados;
                        flpContenido.Controls.Add(ucDemorados);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole panel: a title with the date range, one UCTarjetaProyectado per month
        /// in date order, and a delayed card at the end. It also sets listaG and TituloP for
        /// Exportar.
        /// </summary>
        private void LlenarVMAgrupados()
        {

            lista.Clear();
            // Min and Max skip null dates. If the list is empty or no record has a date, they
            // return null.
            var min = ListaPartosProbables.Min(s => s.FechaProbableParto);
            var max = ListaPartosProbables.Max(s => s.FechaProbableParto);

            // Records are grouped by month and year of the expected date. Records without a date
            // fall into one group whose month and year are both null.
            var queryRegsGroupBy = from v in ListaPartosProbables
                                   group v by new
                                   {
                                       Mes = v.FechaProbableParto?.Month,
                                       Año = v.FechaProbableParto?.Year
                                   };

            foreach (var group in queryRegsGroupBy)
            {
                int mes = group.Key.Mes.GetValueOrDefault();
                int anio = group.Key.Año.GetValueOrDefault();
                int total = group.Count();

                // The first day of the group's month is built as a day/month/year string. For
                // month 3 this gives "01/3/" followed by the year. DateTime.Parse then reads it
                // with the current culture's date format, and the result gives MesAnio, which is
                // used for sorting.
                string fechastring = "01" + "/" + mes.ToString() + "/" + anio.ToString();
                DateTime fecha = DateTime.Parse(fechastring);

                lista.Add(new DXApp.Forms.Reportes.ListadosPredefinidos.FrmListadoPartosProyectado.VMResumen
                {
                    Totales = total,
                    Mes = mes,
                    Anio = anio,
                    MesAnio = fecha
                });
            }

            listaG = lista.OrderBy(x => x.MesAnio).ToList();


                // Controls.Clear only detaches child controls and does not dispose them, so the
                // old cards are disposed first. The ToList snapshot keeps the loop independent of
                // the collection as it changes.
                foreach (Control anterior in flpContenido.Controls.Cast<Control>().ToList())
                    anterior.Dispose();
                flpContenido.Controls.Clear();

                var labelTit = new Label
                {
                    Text = "TOTALES PROYECTADOS... " + "(" + min?.ToString("dd/MM/yyyy") + " - " + max?.ToString("dd/MM/yyyy") + ") ",
                    Font = new Font("Roboto", 15, FontStyle.Bold),
                    ForeColor = System.Drawing.Color.DimGray,
                    TextAlign = System.Drawing.ContentAlignment.MiddleLeft,
                    Dock = System.Windows.Forms.DockStyle.Top,
                    Height = 40,
                    Width = anchoFrm-50,
                    Margin = new System.Windows.Forms.Padding(0, 0, 0, 50)
                };

                // This is the same text as the label, stored so that Exportar can use it as the
                // report title.
                TituloP = "TOTALES PROYECTADOS... " + "(" + min?.ToString("dd/MM/yyyy") + " - " + max?.ToString("dd/MM/yyyy") + ") ";

                flpContenido.Controls.Add(labelTit);

                foreach (var datos in lista.OrderBy(x => x.MesAnio))
                {
                    var ucTarjeta = new UCTarjetaProyectado();
                    ucTarjeta.ActualizarDatos($"{datos.Mes:00}/{datos.Anio}", datos.Totales);

                    // Each card receives its own filtered copy of the month's records, picked by
                    // the same month and year the group was built from.
                    listaPartos = ListaPartosProbables.Where(v => v.FechaProbableParto?.Month == datos.Mes && v.FechaProbableParto?.Year == datos.Anio).ToList();
                    ucTarjeta.Lista = listaPartos;

                    flpContenido.Controls.Add(ucTarjeta);
                }

                // The delayed count is recomputed from the database on every fill, regardless of
                // the dates in the assigned list.
                demorados = 0;
                listaDemorados.Clear();

                using (Model ctx = ConexionActual.CrearDbContext())
                {
                    var listaBD = ctx.Tactos
                   .Include(x => x.Animal)
                   .AsNoTracking()
                   .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId
                        && x.AnimalId != null
                        && x.Animal.EstadoReproductivoId == 2
                        && x.Resultado == 2)
                   .ToList();

                    // This keeps one tacto per AnimalId, the one with the latest Fecha. Each
                    // animal is therefore counted at most once, and only its most recent tacto
                    // decides whether it is delayed.
                    var listaFiltrada = listaBD
                        .GroupBy(x => x.AnimalId)
                        .Select(g => g.OrderByDescending(x => x.Fecha).FirstOrDefault())
                        .ToList();

                    foreach (var t in listaFiltrada)
                    {



                            // The date test runs in memory on the latest tacto. An animal whose
                            // latest expected date is still ahead is not counted, even if an older
                            // tacto's date has passed.
                            if (t.FechaProbableParto < DateTime.Now)
                            {
                                var partoBD = ctx.Partos.FirstOrDefault(x => x.ServicioId == t.ServicioId);
                                if (partoBD == null)
                                {
                                    var abortoBD = ctx.Abortos.FirstOrDefault(x => x.ServicioId == t.ServicioId);
                                    if (abortoBD == null)
                                    {
                                        demorados += 1;
                                        listaDemorados.Add(t);
                                    }
                                }
                            }
                        
                    }
                }
        

                // In this path the delayed card is always added, after all the monthly cards.
                var ucDemorados = new UCTarjetaDemorados();
                ucDemorados.ActualizarDatos("Demorados", demorados);
                ucDemorados.Lista = listaDemorados;
                flpContenido.Controls.Add(ucDemorados);

        }

        /// <summary>
        /// Appends a section below the totals view without clearing the panel. For each month it
        /// counts records by TipoAnimalId into VQ, V1 and V2, and also keeps the overall total.
        /// </summary>
        private void LlenarVMAgrupadosXTipoAnimal()
        {
            lista.Clear();
            var min = ListaPartosProbables.Min(s => s.FechaProbableParto);
            var max = ListaPartosProbables.Max(s => s.FechaProbableParto);

            var queryRegsGroupBy = from v in ListaPartosProbables
                                   group v by new
                                   {
                                       Mes = v.FechaProbableParto?.Month,
                                       Año = v.FechaProbableParto?.Year
                                   };

            foreach (var group in queryRegsGroupBy)
            {
                int mes = group.Key.Mes.GetValueOrDefault();
                int anio = group.Key.Año.GetValueOrDefault();
                // Each TipoAnimalId value is counted on its own. Records with any other value are
                // included in Totales but in none of the three counts.
                int VQ = group.Where(x => x.TipoAnimalId == 3).Count();
                int V1 = group.Where(x => x.TipoAnimalId == 2).Count();
                int V2 = group.Where(x => x.TipoAnimalId == 1).Count();
                int total = group.Count();

                string fechastring = "01" + "/" + mes.ToString() + "/" + anio.ToString();
                DateTime fecha = DateTime.Parse(fechastring);

                lista.Add(new DXApp.Forms.Reportes.ListadosPredefinidos.FrmListadoPartosProyectado.VMResumen
                {
                    Totales = total,
                    Mes = mes,
                    Anio = anio,
                    VQ = VQ,
                    V1 = V1,
                    V2 = V2,
                    MesAnio = fecha
                });
            }

            var labelTit = new Label
            {
                Text = "PROYECTADOS POR TIPO DE ANIMAL... ",
                Font = new Font("Roboto", 15, FontStyle.Bold),
                ForeColor = System.Drawing.Color.DimGray,
                TextAlign = System.Drawing.ContentAlignment.MiddleLeft,
                Dock = System.Windows.Forms.DockStyle.Top,
                Height = 40,
                Width = anchoFrm - 50,
                Margin = new System.Windows.Forms.Padding(0, 0, 0, 50) // Ajustar la separación (izquierda, arriba, derecha, abajo)
            };
            flpContenido.Controls.Add(labelTit);

            // MesAnio is unique per group, so the extra ThenBy keys do not change this order. The
            // sorted copy is kept for Exportar.
            listaTipoAnimal = lista.OrderBy(x => x.MesAnio).ThenBy(x => x.Mes).ThenBy(x => x.Anio).ToList();

                foreach (var datos in lista.OrderBy(x => x.MesAnio).ThenBy(x=>x.Mes).ThenBy(x=>x.Anio))
                {
                    var ucTarjeta = new UCTarjetaProyectadoTipoAnimal();

                    ucTarjeta.ActualizarDatos($"{datos.Mes:00}/{datos.Anio}", datos.VQ, datos.V1, datos.V2);
                listaPartos = ListaPartosProbables.Where(v => v.FechaProbableParto?.Month == datos.Mes && v.FechaProbableParto?.Year == datos.Anio).ToList();
                ucTarjeta.Lista = listaPartos;

                    flpContenido.Controls.Add(ucTarjeta);
                }
            
        }

        /// <summary>
        /// Appends a Toro section. Only the monthly totals are computed here. Each card receives
        /// the month's records together with a color and builds its own breakdown through
        /// ActualizarDatos.
        /// </summary>
        private void LlenarVMAgrupadosXToro()
        {
            lista.Clear();

            var queryRegsGroupBy = from v in ListaPartosProbables
                                   group v by new
                                   {
                                       Mes = v.FechaProbableParto?.Month,
                                       Año = v.FechaProbableParto?.Year
                                   };

            foreach (var group in queryRegsGroupBy)
            {
                int mes = group.Key.Mes.GetValueOrDefault();
                int anio = group.Key.Año.GetValueOrDefault();
                int total = group.Count();

                string fechastring = "01" + "/" + mes.ToString() + "/" + anio.ToString();
                DateTime fecha = DateTime.Parse(fechastring);

                lista.Add(new DXApp.Forms.Reportes.ListadosPredefinidos.FrmListadoPartosProyectado.VMResumen
                {
                    Totales = total,
                    Mes = mes,
                    Anio = anio,
                    MesAnio = fecha
                });
            }

            listaToros = lista.OrderBy(x => x.MesAnio).ToList();

            var labelTit = new Label
            {
                Text = "PROYECTADOS POR TORO... ",
                Font = new Font("Roboto", 15, FontStyle.Bold),
                ForeColor = System.Drawing.Color.DimGray,
                TextAlign = System.Drawing.ContentAlignment.MiddleLeft,
                Dock = System.Windows.Forms.DockStyle.Top,
                Height = 40,
                Width = anchoFrm - 50,
                Margin = new System.Windows.Forms.Padding(0, 0, 0, 50) // Ajustar la separación (izquierda, arriba, derecha, abajo)
            };
            flpContenido.Controls.Add(labelTit);

            // The four numbers are split and passed to Color.FromArgb in order, as alpha, red,
            // green and blue.
            string mejorColor = "75;60;132;120";
            string[] estadoColor = mejorColor.Split(';');
            int a = int.Parse(estadoColor[0]);
            int r = int.Parse(estadoColor[1]);
            int g = int.Parse(estadoColor[2]);
            int b = int.Parse(estadoColor[3]);

            foreach (var datos in lista.OrderBy(x => x.MesAnio))
            {
                
                // The filter matches the card's month and year. The same list is passed both to
                // ActualizarDatos and to Lista.
                var listaFiltrado = ListaPartosProbables.Where(x => x.FechaProbableParto?.Month == datos.Mes && x.FechaProbableParto?.Year == datos.Anio).ToList();
                var ucTarjeta = new UCTarjetaProyectadoToro();
                ucTarjeta.ActualizarDatos(listaFiltrado, $"{datos.Mes:00}/{datos.Anio}", Color.FromArgb((int)a,(int)r, (int)g,(int)b));

                ucTarjeta.Lista = listaFiltrado;

                flpContenido.Controls.Add(ucTarjeta);
            }


        }
        /// <summary>
        /// This mirrors LlenarVMAgrupadosXToro and reuses the same card type, but calls
        /// ActualizarDatosLote. It fills listaLotes for Exportar.
        /// </summary>
        private void LlenarVMAgrupadosXLote()
        {
            lista.Clear();

            var queryRegsGroupBy = from v in ListaPartosProbables
                                   group v by new
                                   {
                                       Mes = v.FechaProbableParto?.Month,
                                       Año = v.FechaProbableParto?.Year
                                   };

            foreach (var group in queryRegsGroupBy)
            {
                int mes = group.Key.Mes.GetValueOrDefault();
                int anio = group.Key.Año.GetValueOrDefault();
                int total = group.Count();

                string fechastring = "01" + "/" + mes.ToString() + "/" + anio.ToString();
                DateTime fecha = DateTime.Parse(fechastring);

                lista.Add(new DXApp.Forms.Reportes.ListadosPredefinidos.FrmListadoPartosProyectado.VMResumen
                {
                    Totales = total,
                    Mes = mes,
                    Anio = anio,
                    MesAnio = fecha
                });
            }

            listaLotes = lista.OrderBy(x => x.MesAnio).ToList();

            var labelTit = new Label
            {
                Text = "PROYECTADOS POR LOTE... ",
                Font = new Font("Roboto", 15, FontStyle.Bold),
                ForeColor = System.Drawing.Color.DimGray,
                TextAlign = System.Drawing.ContentAlignment.MiddleLeft,
                Dock = System.Windows.Forms.DockStyle.Top,
                Height = 40,
                Width = anchoFrm - 50,
                Margin = new System.Windows.Forms.Padding(10, 10, 10, 50) // Ajustar la separación (izquierda, arriba, derecha, abajo)
            };
            flpContenido.Controls.Add(labelTit);

            // The same red, green and blue as the Toro section but a different alpha value, which
            // is the first of the four numbers.
            string mejorColor = "25;60;132;120";
            string[] estadoColor = mejorColor.Split(';');
            int a = int.Parse(estadoColor[0]);
            int r = int.Parse(estadoColor[1]);
            int g = int.Parse(estadoColor[2]);
            int b = int.Parse(estadoColor[3]);

            foreach (var datos in lista.OrderBy(x => x.MesAnio))
            {

                var listaFiltrado = ListaPartosProbables.Where(x => x.FechaProbableParto?.Month == datos.Mes && x.FechaProbableParto?.Year == datos.Anio).ToList();
                var ucTarjeta = new UCTarjetaProyectadoToro();
                ucTarjeta.ActualizarDatosLote(listaFiltrado, $"{datos.Mes:00}/{datos.Anio}", Color.FromArgb((int)a, (int)r, (int)g, (int)b));

                ucTarjeta.Lista = listaFiltrado;

                flpContenido.Controls.Add(ucTarjeta);
            }
        }

 

        /// <summary>
        /// Read only when ListaPartosProbables is assigned. Changing it afterwards has no effect
        /// until the list is assigned again.
        /// </summary>
        public bool VerToro
        {
            get { return verToro; }
            set { verToro = value; }
        }
        public bool VerTipoAnimal
        {
            get { return verTipoAnimal; }
            set { verTipoAnimal = value; }
        }

        public bool VerLote
        {
            get { return verLote; }
            set { verLote = value; }
        }
        /// <summary>
        /// Builds the report from the summaries of the last fill, so a list must be assigned first.
        /// The parameters shadow the fields of the same names, and the sections included follow
        /// these arguments, not the VerX properties. demorados is the count from the most recent
        /// fill.
        /// </summary>
        public void Exportar(bool verToro, bool verTipoAnimal, bool verLote, string SubTituloP, string filtro)
        {
            var rep = new Reportes.ListadosPredefinidos.TableroPartosProyectado();
            // The same two fixed size values are passed to every section loader.
            rep.CargarProyectadoConLabels(TituloP, SubTituloP, filtro, listaG, 800, 1123, demorados);

            if (verTipoAnimal)
            {
                rep.CargarProyectadoTipoAnimalConLabels(listaTipoAnimal, 800, 1123);
            }
            if (verToro)
            {
                // The Toro and Lote sections also receive the full record list, not just the
                // monthly summaries.
                rep.CargarProyectadoToroConLabels(listaToros, 800, 1123, listaPartosProbables);
            }
            if (verLote)
            {
                rep.CargarProyectadoLotesConLabels(listaLotes, 800, 1123, listaPartosProbables);
            }

            Impresion.MostrarVisorPersonalizado(rep, "TableroPartoProyectado");
        }

    }
}
