/*
 * Lets the user pick female animals of a campaign's establishment and enrol them in a campaign
 * group. The caller sets Campania and GrupoSeleccionado, and the constructor binds empty lists and
 * then loads lots, populations and four extra search options. The search button runs
 * BuscarAnimales, which loads candidates, passes them through two filter passes driven by the
 * check boxes and a reference date, and turns each survivor into a VM_AnimalesFiltro row through
 * LlenarVMAnimal. Each row carries its Animal in EntidadOrigen, which InsertarAnimalesEnCampania
 * reads from the checked rows to write CampaniaAnimal records in one transaction.
 */
#region Librerias
using System;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using System.Data.Entity;
using Negocio.Clases;
#endregion

namespace DXApp.Forms.GestionCampanias
{
    public partial class FrmBuscarAnimalesCampania : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Variables_Globales
        /// <summary>
        /// Item shown in sleOpciones. BuscarAnimales matches OPcionId as the strings "1" to "4", so
        /// the ids set in CargarOpciones must stay in step with those comparisons.
        /// </summary>
        public class VMOpciones
        {
            public int OPcionId { get; set; }
            public string Texto { get; set; }
        }

        // Values of this model's seed data (SeedContainer) under the names the search uses: service
        // parameters as NServicio reads them, Animal.Sexo, EstadoAnimalId, tacto Resultado and calf
        // state as the other screens read them, and a rejection's Estado 1 (Realizada).
        private enum enumParametro { DiasServicioRetenido = 2, DiasServicioRecientePEV = 3 }
        private enum sexoAnimal { Hembra = 2 }
        private enum sexo { macho = 1, hembra = 2 }
        private static class Estado { public enum EstadoAnimal { Activo = 1 } }
        /// <summary>
        /// A tacto's Resultado is compared with these values in the search, in the row filling and
        /// in the insertion query.
        /// </summary>
        private enum TipoRespuesta { Vacia = 1, Preñada = 2 }
        private enum EstadoEvento { Vivo = 1, Muerto = 2 }
        private enum estadoAccionRechazo { ConRetorno = 1 }
        // This model has no diagnosis type for an uncertain pregnancy; its ids start at 1, so 0 never matches.
        private enum TipoDiagnostico { EmbarazadaIncierto = 0 }
        #endregion

        #region Variables_Globales   
        /// <summary>
        /// Being static, this one list is shared by every open instance of the form. Each
        /// constructor replaces it through InicializarListaDeEntidades and rebinds the grid to the
        /// new list.
        /// </summary>
        private static BindingList<VM_AnimalesFiltro> listaAnimales;
        /// <summary>
        /// Snapshot of the grid's visible field names, taken once at construction; the search reads
        /// the visible columns afresh each time it runs.
        /// </summary>
        private List<string> columnasCargadas;

        #endregion
        #region Para pasar valores al Formulario
        /// <summary>
        /// Set by the caller through GrupoSeleccionado before searching or inserting. Its
        /// FechaDesde bounds the service and tacto windows in LlenarVMAnimal, and its
        /// CampaniaGrupoId and CampaniaId go into each new CampaniaAnimal; a null group or a null
        /// FechaDesde makes those steps throw.
        /// </summary>
        private CampaniaGrupo grupoSeleccionado { get; set; }
        /// <summary>
        /// Set through Campania before searching. BuscarAnimales reads its Anio, EstablecimientoId
        /// and CampaniaId to choose and exclude animals, and the insert confirmation shows its
        /// Descripcion.
        /// </summary>
        private Campania campania { get; set; }
        private List<VMOpciones> listaOpciones { get; set; }
        private List<Poblacion> listaPoblaciones { get; set; }
        private List<Lote> listaLotes { get; set; }
        public CampaniaGrupo GrupoSeleccionado
        {
            get { return grupoSeleccionado; }
            set { grupoSeleccionado = value; }
        }
        public Campania Campania
        {
            get { return campania; }
            set { campania = value; }
        }
        #endregion

        #region Funciones
        /// <summary>
        /// Funcion para Inicializar Listas
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            // Each editor gets an empty list as its data source before the database loads run;
            // CargarLotes, CargarPoblaciones and CargarOpciones later swap in BindingSources.
            listaAnimales = new BindingList<VM_AnimalesFiltro>();
            gridControl.DataSource = listaAnimales;
            listaOpciones = new List<VMOpciones>();
            sleOpciones.Properties.DataSource = listaOpciones;
            listaLotes = new List<Lote>();
            sleLotes.Properties.DataSource = listaLotes;
            listaPoblaciones = new List<Poblacion>();
            slePoblacion.Properties.DataSource = listaPoblaciones;
        }

        /// <summary>
        /// Funcion para Cargar Lotes
        /// </summary>
        private void CargarLotes()
        {
            // Columns are cleared first so repeated loads do not stack duplicate lookup columns.
            // With no current establishment the method ends here, and the editor keeps its earlier
            // empty data source.
            sleLotes.Properties.Columns.Clear();
            if (RepositorioParametros.EstablecimientoActual != null)
            {
                using (Model db = new Model())
                {
                    // Only active lots of the current establishment are read, with TipoLote
                    // loaded. The context is disposed right after ToList.
                    listaLotes = db.Lotes.Include(t=>t.TipoLote).Where(e => e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true).ToList();
                }
                    BindingSource bs = new BindingSource()
                    {
                        DataSource = listaLotes
                    };

                    this.sleLotes.Properties.DataSource = bs;

                    // LoteId becomes the EditValue, which BuscarAnimales turns into text and
                    // parses as an int to compare with LoteDestinoId.
                    this.sleLotes.Properties.DisplayMember = "Descripcion";
                    this.sleLotes.Properties.ValueMember = "LoteId";
                    sleLotes.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Lote"));
               
            }

        }
        /// <summary>
        /// Funcion para Cargar Poblaciones
        /// </summary>
        private void CargarPoblaciones()
        {
            slePoblacion.Properties.Columns.Clear();
            if (RepositorioParametros.EstablecimientoActual != null)
            {
                using (Model db = new Model())
                {
                    // Only populations of the current establishment whose Estado is true are
                    // listed.
                    listaPoblaciones = db.Poblaciones.Where(e => e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Estado == true).ToList();
                }
                BindingSource bs = new BindingSource()
                {
                    DataSource = listaPoblaciones
                };

                this.slePoblacion.Properties.DataSource = bs;

                this.slePoblacion.Properties.DisplayMember = "Descripcion";
                // PoblacionId is what BuscarAnimales parses out of EditValue and matches against
                // the animal's Poblaciones.
                this.slePoblacion.Properties.ValueMember = "PoblacionId";
                slePoblacion.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Población"));
                slePoblacion.Properties.Columns.Add(new LookUpColumnInfo("FechaInicio", 80, "Fecha Inicio"));
            }
        }

        /// <summary>
        /// Funcion para cargar Opciones de busqueda
        /// </summary>
        public void CargarOpciones()
        {
            // Clearing first keeps the list at exactly four entries if the method is called again.
            listaOpciones.Clear();
            // Ids 1 to 4 select weight, days since calving, number of calvings and number of
            // services, and BuscarAnimales compares teDesde and teHasta with the matching measure.
            VMOpciones pesos = new VMOpciones();
            pesos.Texto = "Peso Entre";
            pesos.OPcionId = 1;
            listaOpciones.Add(pesos);
            VMOpciones diasP = new VMOpciones();
            diasP.Texto = "Días Parida";
            diasP.OPcionId = 2;
            listaOpciones.Add(diasP);
            VMOpciones Nrop = new VMOpciones();
            Nrop.Texto = "Nro Partos";
            Nrop.OPcionId = 3;
            listaOpciones.Add(Nrop);
            VMOpciones Nros = new VMOpciones();
            Nros.Texto = "Nro Servicios";
            Nros.OPcionId = 4;
            listaOpciones.Add(Nros);
            // Existing popup columns are removed so that only the Texto column, captioned "Buscar
            // Tambien", is shown.
            sleOpciones.Properties.View.Columns.Clear();
            BindingSource bs = new BindingSource()
            {
                DataSource = listaOpciones
            };
            this.sleOpciones.Properties.DataSource = bs;
            this.sleOpciones.Properties.DisplayMember = "Texto";
            this.sleOpciones.Properties.ValueMember = "OPcionId";
            this.sleOpciones.Properties.View.Columns.AddVisible("Texto").Caption = "Buscar Tambien";

        }
        #endregion
        #region Constructor y Carga del Formulario
        public FrmBuscarAnimalesCampania()
        {
            InitializeComponent();
            // Both birth-date editors start empty and cannot be set later than the moment the form
            // was built. An empty Text is what makes BuscarAnimales skip these bounds.
            deNacidoDesde.EditValue = null;
            deNacidoDesde.Properties.MaxValue = DateTime.Now;
            deNacidoDesde.Properties.MinValue = DateTime.MinValue;
            deNacidoHasta.EditValue = null;
            deNacidoHasta.Properties.MaxValue = DateTime.Now;
            deNacidoHasta.Properties.MinValue = DateTime.MinValue;

            // Order matters here. The grid gets its VM_AnimalesFiltro data source before
            // InicializarEstadoDeColumnasAnimales hides and colours its columns, and the option
            // list exists before CargarOpciones clears and fills it.
            InicializarListaDeEntidades();
            InicializarEstadoDeColumnasAnimales();
            listaLotes.Clear();
            listaPoblaciones.Clear();
            CargarLotes();
            CargarPoblaciones();
            CargarOpciones();

        }
        #endregion

        #region Funciones
        /// <summary>
        /// Handles the clear button that the designer tags "DELETE"; other buttons, such as the
        /// dropdown, fall through unchanged. A null EditValue leaves loteId at 0 in BuscarAnimales,
        /// which turns the lot filter off.
        /// </summary>
        private void sleLotes_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            LookUpEdit lup = (LookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleLotes.EditValue = null;
                sleLotes.Text = null;
            }
        }

        /// <summary>
        /// Same clearing for the population editor. A null EditValue leaves poblacionId at 0, so
        /// the population filter is skipped.
        /// </summary>
        private void slePoblacion_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            LookUpEdit lup = (LookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                slePoblacion.EditValue = null;
                slePoblacion.Text = null;
            }
        }

        /// <summary>
        /// Clearing the option editor makes BuscarAnimales skip the whole teDesde/teHasta block,
        /// which runs only when EditValue is not null.
        /// </summary>
        private void sleOpcion_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit lup = sender as SearchLookUpEdit;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleOpciones.EditValue = null;
                sleOpciones.Text = null;
            }
        }
        /// <summary>
        /// Pressing Delete closes the popup and clears the lot. Every key, not only Delete, is
        /// marked handled.
        /// </summary>
        private void sleLote_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit sle = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
            e.Handled = true;
        }
        /// <summary>
        /// Same Delete-key clearing for the population editor.
        /// </summary>
        private void slePoblacion_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit sle = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
            e.Handled = true;
        }
        /// <summary>
        /// Same Delete-key clearing for the option editor.
        /// </summary>
        private void sleOpcion_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sle = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
            e.Handled = true;
        }
        #endregion

        /// <summary>
        /// Metodo que realiza en la base de datos la busqueda de los animales
        /// </summary>
        private void bbiBuscar_Click(object sender, EventArgs e)
        {
            // A wait form captioned "Filtrando..." stays up while BuscarAnimales runs on the UI
            // thread.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Filtrando...");
            try
            {
                BuscarAnimales();
            }
            catch (Exception es)
            {
                // The wait form is closed before the message box so the error is not shown behind
                // it. The finally block then closes it again with the same false argument.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                // Any failure of the search lands here. Examples are a missing service parameter,
                // an unset Campania or GrupoSeleccionado, or text in the day, from or to boxes
                // that the parse calls reject.
                System.Windows.Forms.MessageBox.Show("Errores en la Búsqueda " + es.Message, "Error en Operación", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            }
        }

        #region Funciones
        /// <summary>
        /// Esta Funciones realiza toda la busqueda y agregado de animales a la lista de animales
        /// </summary>
        private void BuscarAnimales()
        {
            // Only the field names of columns visible at this moment are passed to LlenarVMAnimal.
            // Fields of hidden columns stay unfilled in the rows.
            string[] columnasACargar = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();
            // First throws if the establishment lacks either of the two service parameters. Each value is
            // cast to int.
            int dstoMvo = 0; // DiasPostPartoCondicionCorporal is not a parameter of this model.
            int diasServicioRecienteMemo = (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == (int)enumParametro.DiasServicioRecientePEV).Valor;
            int diasServicioRetenidoMemo = (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == (int)enumParametro.DiasServicioRetenido).Valor;
            int diasProtocoloManadaMemo = 0; // DiasProtocoloManada is not a parameter of this model.
            
            // fechaUParto and u_EParto are reused across iterations of the second pass and are
            // reassigned for each animal before use.
            DateTime fechaUParto = DateTime.Now;
            EventoParto u_EParto = null;
            List<Animal> Animales = new List<Animal>();
            // The reference date comes from the checked radio button: Vacías Al uses deVacias and
            // Liberadas Al uses deLiberadas. ChkVacias starts checked.
            DateTime fechaReferencia= DateTime.Now;
            if (ChkVacias.Checked) fechaReferencia = deVacias.DateTime;
            else if (ChkAptaCampania.Checked) fechaReferencia = deLiberadas.DateTime;
            // remover collects animals to keep and removerF animals to exclude. In the second pass
            // each criterion an animal meets adds her to remover, so the criteria widen the result
            // as a union, and any exclusion overrides them all.
            List<Animal> remover = new List<Animal>();
            List<Animal> removerF = new List<Animal>();
            // Clearing the bound list empties the grid, so it only ever shows the latest search.
            listaAnimales.Clear();

            HashSet<Animal> listaC;
            using (Model db = new Model())
            {

                // Every campaign with the same Anio is collected, with no establishment filter, so
                // an animal in any campaign of that year is left out of the search.
                var añoActual = campania.Anio;
                var campañasDelAñoActual = db.Campanias.Where(c => c.Anio == añoActual).Select(c => c.CampaniaId).ToList();


                // Candidates are females of the campaign's establishment that are active, or that
                // have a descarte dated after the reference date, and that belong neither to this
                // campaign nor to any campaign of the same year. The collections the filters read
                // are included in the same query.
                Animales = db.Animales.Include(g => g.Tactos.Select(t => t.Diagnostico))
                    .Include(g => g.Campanias)
                    .Include(g => g.Servicios)
                    .Include(g => g.Partos)
                    .Include(g => g.Rechazos)
                    .Include(g => g.CambiosLote)
                    .Include(g => g.Poblaciones)
                    .Include(g=>g.Pesadas)
                    .Where(p => p.EstablecimientoId == campania.EstablecimientoId
                    && p.Sexo == (Int32)sexoAnimal.Hembra
                    && (p.EstadoAnimalId == (Int32)Estado.EstadoAnimal.Activo 
                    || p.Descartes.Any(descarte => descarte.Fecha > fechaReferencia))
                    && !p.Campanias.Any(c => c.CampaniaId == campania.CampaniaId)
                    && !p.Campanias.Any(c => campañasDelAñoActual.Contains((Int32)c.CampaniaId))
                   
                    ).ToList();
            // The first pass keeps an animal (adds it to remover) in three cases. Her last tacto
            // on or before the reference date says Vacia. Or a calving or an abortion on or
            // before that date is later than that tacto. Or she has no tacto at all. Every other
            // animal is dropped by the reassignment below.
            foreach (Animal an in Animales)
            {
                EventoTacto u_Tacto = an.Tactos.Where(t => t.Fecha <= fechaReferencia).OrderByDescending(t => t.Fecha).FirstOrDefault();
                if (u_Tacto != null)
                {
                    if (u_Tacto.Resultado == (Int32)TipoRespuesta.Vacia)
                    {
                        remover.Add(an);
                    }
                    else
                    {
                        EventoParto u_Parto = an.Partos.Where(pa => pa.Fecha <= fechaReferencia).OrderByDescending(pa => pa.Fecha).FirstOrDefault();
                        EventoAborto u_Aborto = an.Abortos.Where(pa => pa.Fecha <= fechaReferencia).OrderByDescending(pa => pa.Fecha).FirstOrDefault();

                        if ((u_Parto != null && u_Parto.Fecha > u_Tacto.Fecha) ||
                            (u_Aborto != null && u_Aborto.Fecha > u_Tacto.Fecha))
                            remover.Add(an);
                    }
                }
                else
                {
                    remover.Add(an);
                }
            }
            // The first pass's survivors replace Animales. remover is emptied so the second pass
            // can build its own keep list.
            Animales = remover.ToList();
            remover.Clear();
            foreach (Animal an in Animales)
            {
                // In Liberadas Al mode only the diagnosis test below applies. Every other filter
                // on the form sits inside the Vacías Al branch and is ignored in this mode.
                if (ChkAptaCampania.Checked)
                {
                    EventoTacto u_Tacto = an.Tactos.Where(t => t.Fecha <= fechaReferencia).OrderByDescending(t => t.Fecha).FirstOrDefault();
                    // An animal is kept when her last tacto on or before the reference date has a
                    // diagnosis described, in any letter case, as "apta campaña" or "apta para
                    // campaña".
                    if (u_Tacto != null)
                        if (u_Tacto.Diagnostico != null)
                            if (u_Tacto.Diagnostico.Descripcion.ToLower() == "apta campaña" || u_Tacto.Diagnostico.Descripcion.ToLower() == "apta para campaña")
                            {
                                remover.Add(an);
                            }
                }
                else if (ChkVacias.Checked)
                {
                    // Here the calving must be strictly before the reference date, while the first
                    // pass used on-or-before. An animal with no such calving is handled by the
                    // heifer options below.
                    u_EParto = an.Partos.Where(pa => pa.Fecha < fechaReferencia).OrderByDescending(pa => pa.Fecha).FirstOrDefault();
                    // With Vacas checked, every animal that has calved is kept unless a later step
                    // adds her to removerF.
                    if (chkVacas.Checked)
                    {
                        if (u_EParto != null)
                        {
                            remover.Add(an);
                            if (!chkPEV.Checked)
                            {
                                if (u_EParto != null)
                                {
                                    var dias = (fechaReferencia - u_EParto.Fecha).Days;
                                    if (dias < dstoMvo)
                                    {
                                        removerF.Add(an);
                                    }
                                }
                            }
                            // The diagnosis of the last tacto strictly before the reference date
                            // is fetched by id in a separate query on the open context. A
                            // DiagnosticoId of 0 or less skips the lookup.
                            EventoTacto u_Tacto = an.Tactos.Where(pa => pa.Fecha < fechaReferencia).OrderByDescending(pa => pa.Fecha).FirstOrDefault();
                            if (u_Tacto != null && u_Tacto.DiagnosticoId > 0)
                            {
                                Diagnostico u_diagnostico = db.Diagnosticos.FirstOrDefault(x => x.DiagnosticoId == u_Tacto.DiagnosticoId);
                                if (u_diagnostico != null && u_diagnostico.TipoDiagnosticoId == (long)TipoDiagnostico.EmbarazadaIncierto)
                                {
                                    removerF.Add(an);
                                }
                            }
                        }
                    }
                    // Vaquilllonas
                    if (chkVqConEdad.Checked)
                    {
                        // Heifers qualify by age. With diasProtocoloManadaMemo at 0, one born 400
                        // days before the reference date gives dias 400, which is not below 0, so
                        // she is kept.
                        if (u_EParto == null)
                        {
                            var dias = (fechaReferencia - an.FechaNacimiento).Days;
                            if (!(dias < diasProtocoloManadaMemo))
                            {
                                remover.Add(an);
                            }
                            EventoTacto u_Tacto = an.Tactos.Where(pa => pa.Fecha < fechaReferencia).OrderByDescending(pa => pa.Fecha).FirstOrDefault();
                            if (u_Tacto != null && u_Tacto.DiagnosticoId > 0)
                            {
                                Diagnostico u_diagnostico = db.Diagnosticos.FirstOrDefault(x => x.DiagnosticoId == u_Tacto.DiagnosticoId);
                                if (u_diagnostico != null && u_diagnostico.TipoDiagnosticoId == (long)TipoDiagnostico.EmbarazadaIncierto)
                                {
                                    removerF.Add(an);
                                }
                            }
                        }
                    }
                    // The opposite age test keeps heifers whose age in days is below
                    // diasProtocoloManadaMemo. With that value at 0, a birth two days after the
                    // reference date gives dias -2 and is kept.
                    if (chkVqNoLiberadas.Checked)
                    {
                        if (u_EParto == null)
                        {
                            var dias = (fechaReferencia - an.FechaNacimiento).Days;
                            if (dias < diasProtocoloManadaMemo)
                            {
                                remover.Add(an);
                            }
                            EventoTacto u_Tacto = an.Tactos.Where(pa => pa.Fecha < fechaReferencia).OrderByDescending(pa => pa.Fecha).FirstOrDefault();
                            if (u_Tacto != null && u_Tacto.DiagnosticoId > 0)
                            {
                                Diagnostico u_diagnostico = db.Diagnosticos.FirstOrDefault(x => x.DiagnosticoId == u_Tacto.DiagnosticoId);
                                if (u_diagnostico != null && u_diagnostico.TipoDiagnosticoId == (long)TipoDiagnostico.EmbarazadaIncierto)
                                {
                                    removerF.Add(an);
                                }
                            }
                        }
                    }
                    // The service window starts at the last calving or, with no calving, at birth.
                    if (u_EParto != null)
                        fechaUParto = u_EParto.Fecha;
                    else
                        fechaUParto = an.FechaNacimiento;

                    // With CUT unchecked, an animal whose latest rejection before the reference
                    // date has an Estado other than estadoAccionRechazo.ConRetorno is excluded.
                    // The box starts checked, so by default no rejection excludes anyone.
                    if (!chkCUT.Checked)
                    {
                        EventoAccionRechazo u_rechazo = an.Rechazos.Where(pa => pa.Fecha < fechaReferencia && pa.Estado != (Int32)estadoAccionRechazo.ConRetorno).OrderByDescending(pa => pa.Fecha).FirstOrDefault();

                        if (u_rechazo != null)
                        {
                            removerF.Add(an);
                        }
                    }

                    // Only the newest service between that start and the reference date counts.
                    // With a recent-service parameter of 30 and a service 10 days before the
                    // reference date, dias is 10, and unchecking Servicio Reciente excludes the
                    // animal; both service boxes start checked.
                    EventoServicio u_eServicio = an.Servicios.Where(pa => pa.Fecha >= fechaUParto && pa.Fecha < fechaReferencia).OrderByDescending(pa => pa.Fecha).FirstOrDefault();
                    if (u_eServicio != null)
                    {
                        var dias = (fechaReferencia - u_eServicio.Fecha).Days;
                        if (!chkSReciente.Checked)
                        {
                            if (dias < diasServicioRecienteMemo)
                            {
                                removerF.Add(an);
                            }
                        }
                        if (!chkSRetenido.Checked)
                        {
                            if (dias < diasServicioRetenidoMemo)
                            {
                                removerF.Add(an);
                            }
                        }
                    }
                    //Pertenece a un lote
                    int loteId = 0;
                    // An empty or null lot editor leaves loteId at 0, which skips this filter.
                    if (sleLotes.EditValue != null && sleLotes.EditValue.ToString() != "")
                        loteId = Int32.Parse(sleLotes.EditValue.ToString());
                    if (loteId > 0)
                    {
                        // The animal is kept when the destination of her latest lot change before
                        // the reference date is the chosen lot. Because remover is a union, this
                        // adds animals rather than narrowing the result.
                        EventoCambioLote qwo = an.CambiosLote.OrderByDescending(pa => pa.Fecha).Where(pa => pa.Fecha < fechaReferencia).FirstOrDefault();
                        if (qwo != null)
                        {
                            if (qwo.LoteDestinoId == loteId)
                                remover.Add(an);
                        }
                    }
                    //Pertenece a Poblacion
                    int poblacionId = 0;
                    if (slePoblacion.EditValue != null && slePoblacion.EditValue.ToString() != "")
                        poblacionId = Int32.Parse(slePoblacion.EditValue.ToString());
                    if (poblacionId > 0)
                    {
                        // The animal is kept when she is linked to the chosen population and that
                        // population's FechaInicio, read with a separate query, is on or before
                        // the reference date.
                        var q = an.Poblaciones.Where(x => x.PoblacionId == poblacionId).FirstOrDefault();
                        if (q != null)
                        {
                            var qwer = db.Poblaciones.Where(x => x.PoblacionId == poblacionId).FirstOrDefault();
                            if (qwer != null)
                                if (qwer.FechaInicio <= fechaReferencia)
                                    remover.Add(an);
                        }
                    }

                    // A positive day count takes precedence over the date editors and is measured
                    // back from today, not from the reference date. With 30, animals born from
                    // today minus 30 days through today are kept; an entry of 0 uses neither test.
                    if (teDiasNacidas.Text != "" && teDiasNacidas.Text != null)
                    {
                        if (Int32.Parse(teDiasNacidas.Text) > 0)
                        {
                            DateTime PP = DateTime.Now.Date;
                            DateTime PU = PP.AddDays(-Math.Abs(Int32.Parse(teDiasNacidas.Text)));
                            if (an.FechaNacimiento >= PU.Date && an.FechaNacimiento <= PP.Date)
                                remover.Add(an);
                        }
                    }
                    else
                    {
                        // Each bound adds animals on its own: Desde keeps those born on or after
                        // it and Hasta those born on or before it. With both set, an animal that
                        // meets either bound is kept.
                        if (deNacidoDesde.Text != "")
                        {
                            if (an.FechaNacimiento >= deNacidoDesde.DateTime)
                                remover.Add(an);
                        }
                        if (deNacidoHasta.Text != "")
                        {
                            if (an.FechaNacimiento <= deNacidoHasta.DateTime)
                                remover.Add(an);
                        }
                    }
                    // The chosen option compares one measure with teDesde and teHasta, each bound
                    // adding animals separately. The option id arrives as its string form "1" to
                    // "4".
                    if (sleOpciones.EditValue != null)
                    {
                        if (sleOpciones.EditValue.ToString() == "1")
                        {
                            // Option 1 uses the last weighing before the reference date, so an
                            // animal with no weighing is never added here.
                            EventoPesada u_pesada = an.Pesadas.Where(pa => pa.Fecha < fechaReferencia).OrderByDescending(pa => pa.Fecha).FirstOrDefault();
                            if (u_pesada != null && (teDesde.Text != "" && teDesde.Text != null))
                            {
                                if (u_pesada.Peso >= double.Parse(teDesde.Text))
                                    remover.Add(an);
                            }
                            if (u_pesada != null && (teHasta.Text != "" && teHasta.Text != null))
                            {
                                if (u_pesada.Peso <= double.Parse(teHasta.Text))
                                    remover.Add(an);
                            }
                        }
                        else if (sleOpciones.EditValue.ToString() == "2")
                        {
                            // Option 2 example: with the last calving 50 days before the reference
                            // date, a Desde of 40 keeps the animal because 50 is not below 40, and
                            // a Hasta of 60 also keeps her because 50 is not above 60.
                            if (u_EParto != null)
                            {
                                var dias = (fechaReferencia - u_EParto.Fecha).Days;
                                if (teDesde.Text != "" && teDesde.Text != null)
                                {
                                    if (!(dias < Int32.Parse(teDesde.Text)))
                                        remover.Add(an);
                                }
                                if (teHasta.Text != "" && teHasta.Text != null)
                                {
                                    if (!(dias > Int32.Parse(teHasta.Text)))
                                        remover.Add(an);
                                }
                            }
                        }
                        else if (sleOpciones.EditValue.ToString() == "3")
                        {
                            // Options 3 and 4 count every calving or service the animal has,
                            // whatever its date.
                            if (an.Partos.Count >= 0)
                            {
                                if (teDesde.Text != "" && teDesde.Text != null)
                                {
                                    if (!(an.Partos.Count < Int32.Parse(teDesde.Text)))
                                        remover.Add(an);
                                }
                                if (teHasta.Text != "" && teHasta.Text != null)
                                {
                                    if (!(an.Partos.Count > Int32.Parse(teHasta.Text)))
                                        remover.Add(an);
                                }
                            }
                        }
                        else if (sleOpciones.EditValue.ToString() == "4")
                        {
                            if (an.Servicios.Count >= 0)
                            {
                                if (teDesde.Text != "" && teDesde.Text != null)
                                {
                                    if (!(an.Servicios.Count < Int32.Parse(teDesde.Text)))
                                        remover.Add(an);
                                }
                                if (teHasta.Text != "" && teHasta.Text != null)
                                {
                                    if (!(an.Servicios.Count > Int32.Parse(teHasta.Text)))
                                        remover.Add(an);
                                }
                            }
                        }
                    }
                }
            }
            }
            // Exclusions win: any animal in removerF is dropped even if several criteria kept her.
            // The HashSet then makes sure each animal yields one row.
            remover = remover.Except(removerF).ToList();
            listaC = new HashSet<Animal>(remover);
            remover.Clear();
            remover.AddRange(listaC);
            foreach (Animal e in remover)
            {
                VM_AnimalesFiltro v_A = new VM_AnimalesFiltro();
                // Each row is filled from a fresh load of the animal, with the group's FechaDesde
                // and the reference date bounding the windows.
                LlenarVMAnimal(v_A, e, grupoSeleccionado.FechaDesde.Value, fechaReferencia, columnasACargar);
                listaAnimales.Add(v_A);
            }
            // The footer total is set up again after every search.
            PonerTotalesAnmales();

        }
        private void InsertarAnimalesEnCampania()
        {
            // FechaDesde.Value throws if the group has no start date, before the confirmation is
            // shown.
            DateTime fDesde = grupoSeleccionado.FechaDesde.Value;
            DateTime? fH = deLiberadas.DateTime;
            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            // Nothing is written unless the user answers Yes.
            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Seguro que desea agregar los Animales Seleccionados al Grupo (" + fDesde.ToShortDateString() + "-" + grupoSeleccionado.FechaHasta.ToShortDateString() + ") de la Campaña " + campania.Descripcion + "?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
            if (dialogResult == System.Windows.Forms.DialogResult.Yes)
            {
                List<Animal> listaObtenidade = new List<Animal>();
                // Rows are walked by handle from 0 to DataRowCount - 1. Only checked rows whose
                // EntidadOrigen was set by LlenarVMAnimal are taken, so a row whose fill failed is
                // skipped.
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    if (gridView1.IsRowSelected(i))
                    {
                        Object o = null;
                        o = ((VM_AnimalesFiltro)gridView1.GetRow(i)).EntidadOrigen;
                        if (o != null)
                            listaObtenidade.Add((Animal)o);
                    }
                }
                // NroSecuencia numbers the new records 1, 2, 3 and so on in row order, counting
                // within this insertion only.
                int n = 1;
                List<CampaniaAnimal> listaNueva = new List<CampaniaAnimal>();
                foreach (Animal ani in listaObtenidade)
                {
                    // In Liberadas Al mode, fH becomes the date of the animal's latest tacto on or
                    // before the deLiberadas date. This requires that she has a Vacia tacto by
                    // then and that the latest tacto's diagnosis is "Apta Campaña" or "Apta para
                    // Campaña", ignoring case; a new context is opened for each animal.
                    DateTime fechaReferencia = deLiberadas.DateTime;
                    if (ChkAptaCampania.Checked)
                    {
                        using (Model dbq = new Model())
                        {
                            fH = dbq.Animales.Include(g => g.Tactos).Where(p => p.AnimalId == ani.AnimalId && p.Tactos.Any(t => t.Fecha <= fechaReferencia && t.Resultado == (Int32)TipoRespuesta.Vacia) && (p.Tactos.Where(t => t.Fecha <= fechaReferencia).OrderByDescending(t => t.Fecha).FirstOrDefault().Diagnostico != null && p.Tactos.Where(t => t.Fecha <= fechaReferencia).OrderByDescending(t => t.Fecha).FirstOrDefault().Diagnostico.Descripcion != null && (String.Equals(p.Tactos.Where(t => t.Fecha <= fechaReferencia).OrderByDescending(t => t.Fecha).FirstOrDefault().Diagnostico.Descripcion, "Apta Campaña", StringComparison.OrdinalIgnoreCase) || String.Equals(p.Tactos.Where(t => t.Fecha <= fechaReferencia).OrderByDescending(t => t.Fecha).FirstOrDefault().Diagnostico.Descripcion, "Apta para Campaña", StringComparison.OrdinalIgnoreCase)))).Select(p => p.Tactos.Where(t => t.Fecha <= fechaReferencia).OrderByDescending(t => t.Fecha).FirstOrDefault().Fecha).FirstOrDefault();
                        }
                    }
                    // Only ids are copied into the new record, so no Animal loaded by another
                    // context is attached to the saving context.
                    CampaniaAnimal v_ca = new CampaniaAnimal();
                    v_ca.CampaniaGrupoId = grupoSeleccionado.CampaniaGrupoId;
                    v_ca.AnimalId = ani.AnimalId;
                    v_ca.NroSecuencia = n;
                    n = n + 1;
                    // The entry date is the Vacías Al date in that mode and the latest apt tacto
                    // date in Liberadas Al mode.
                    if (ChkVacias.Checked)
                        v_ca.FechaIngreso = deVacias.DateTime;
                    else if (ChkAptaCampania.Checked)
                    {
                        v_ca.FechaIngreso = fH.Value;
                    }
                    v_ca.CampaniaId = grupoSeleccionado.CampaniaId;
                    listaNueva.Add(v_ca);
                }
                using (Model db = new Model())
                {
                    using (var dbContextTransaction = db.Database.BeginTransaction())
                    {
                        try
                        {
                            // All records are added and saved inside one transaction, so a failure
                            // rolls back the whole batch. On success the grid is emptied, and a
                            // new search is needed to list more candidates.
                            db.CampaniaAnimales.AddRange(listaNueva);
                            db.SaveChanges();
                            dbContextTransaction.Commit();
                            listaAnimales.Clear();
                            gridView1.RefreshData();
                        }
                        catch (Exception es)
                        {
                            dbContextTransaction.Rollback();
                            System.Windows.Forms.MessageBox.Show("Errores en la Inserción " + es.Message, "Error en Operación", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                    }
                }

            }
        }

        private void LlenarVMAnimal(VM_AnimalesFiltro vm, Animal entidadOrigen, DateTime fliberada, DateTime ffin, string[] columnasACargar)
        {
            // Any exception is swallowed, so the caller still adds the row with whatever fields
            // were set before the failure.
            try
            {
                if (entidadOrigen != null)
                {
                    using (Model db = new Model())
                    {
                        // The animal is reloaded by id in its own context, with calvings, tactos,
                        // services and their related types. If she is no longer found,
                        // EntidadOrigen ends up null and the insertion skips that row.
                        entidadOrigen = db.Animales.Include("Partos.TipoParto").Include("Tactos.Diagnostico").Include("Tactos.Medicamento").Include("Servicios.Toro").Include(x => x.Descartes).Where(p => p.AnimalId == entidadOrigen.AnimalId).FirstOrDefault();
                        // Each group of fields is filled only when its column is in
                        // columnasACargar. UPartoFecha, UltServicio and UTactoFecha each gate the
                        // whole calving, service or tacto group.
                        if (columnasACargar.Contains("AnimalId"))
                        {
                            vm.AnimalId = entidadOrigen.AnimalId;
                        }
                        if (columnasACargar.Contains("IdentificadorElectronico"))
                        {
                            vm.IdentificadorElectronico = entidadOrigen.IdentificadorElectronico;
                        }
                        if (columnasACargar.Contains("Trazabilidad"))
                        {
                            vm.Trazabilidad = entidadOrigen.Trazabilidad;
                        }
                        if (columnasACargar.Contains("RP"))
                        {
                            vm.RP = entidadOrigen.RP;
                        }
                        if (columnasACargar.Contains("UPartoFecha"))
                        {
                            // NroParto counts calvings strictly before ffin, the reference date.
                            // DiasParida is set only when at least one whole day has passed.
                            List<EventoParto> Partos = entidadOrigen.Partos.Where(x => x.Fecha < ffin).ToList();
                            var u_p = entidadOrigen.Partos.OrderByDescending(x => x.Fecha).Where(x => x.Fecha < ffin).FirstOrDefault();
                            if (u_p != null)
                            {
                                vm.UPartoFecha = u_p.Fecha;
                                TimeSpan ts = ffin - u_p.Fecha;
                                int dias = ts.Days;
                                if (dias > 0)
                                {
                                    vm.DiasParida = dias;
                                }
                                if (u_p.CondicionCorporal != null && u_p.CondicionCorporal > 0)
                                {
                                    vm.CCParto = u_p.CondicionCorporal.ToString();
                                }
                                vm.NroParto = Partos.Count();
                                if (u_p.TipoParto != null)
                                {
                                    vm.TipoParto = u_p.TipoParto.Descripcion;
                                }
                                // The calf text joins sex and state: a female calf born alive
                                // gives "Hembra-Vivo", and a live calf with no sex recorded gives
                                // "-Vivo".
                                if (u_p.SexoCria1 != null)
                                {
                                    if (u_p.SexoCria1 == (int)sexo.hembra)
                                        vm.Cria = "Hembra";
                                    else if (u_p.SexoCria1 == (int)sexo.macho)
                                        vm.Cria = "Macho";
                                }
                                if (u_p.EstadoCriaCria1 != null)
                                {
                                    if (u_p.EstadoCriaCria1 == (int)EstadoEvento.Muerto)
                                        vm.Cria = vm.Cria + "-Muerto";
                                    else if (u_p.EstadoCriaCria1 == (int)EstadoEvento.Vivo)
                                        vm.Cria = vm.Cria + "-Vivo";
                                }
                            }
                        }
                        if (columnasACargar.Contains("UltServicio"))
                        {
                            // Services from fliberada, the group's FechaDesde, through ffin
                            // inclusive are counted, and the newest one fills the service columns.
                            List<EventoServicio> ev = entidadOrigen.Servicios.Where(x => x.Fecha >= fliberada && x.Fecha <= ffin).OrderByDescending(x => x.Fecha).ToList();
                            if (ev.Count > 0)
                            {
                                vm.NroServicios = ev.Count();
                                EventoServicio e = ev.First();
                                if (e != null)
                                {
                                    vm.UltServicio = e.Fecha;
                                    TimeSpan ts = (DateTime)ffin - (DateTime)vm.UltServicio;
                                    int dias = ts.Days;
                                    if (dias > 0)
                                    {
                                        vm.DiasUltServicio = dias;
                                    }
                                    if (e.CondicionCorporal != null && e.CondicionCorporal > 0)
                                    {
                                        vm.CCServicio = e.CondicionCorporal.ToString();
                                    }
                                    // The bull label takes the first non-null identifier in the
                                    // order shown and falls back to "-" when all are null.
                                    if (e.Toro != null)
                                        vm.Toro = e.Toro.NumeroHerdBook ?? e.Toro.HBA ?? e.Toro.RP ?? e.Toro.Nombre ?? e.Toro.Apodo ?? e.Toro.Trazabilidad ?? e.Toro.IdentificadorElectronico ?? "-";
                                }
                            }
                        }
                        if (columnasACargar.Contains("UTactoFecha"))
                        {
                            // The tacto columns use the newest tacto in the same inclusive window.
                            // Resultado becomes "V" or "P", and any other value leaves it empty.
                            var u_t = entidadOrigen.Tactos.Where(x => x.Fecha >= fliberada && x.Fecha <= ffin).OrderByDescending(x => x.Fecha).FirstOrDefault();
                            if (u_t != null)
                            {
                                vm.UTactoFecha = u_t.Fecha;
                                if (u_t.Resultado == (Int32)TipoRespuesta.Vacia)
                                    vm.Resultado = "V";   // Vacio
                                else if (u_t.Resultado == (Int32)TipoRespuesta.Preñada)
                                    vm.Resultado = "P";
                                if (u_t.Diagnostico != null)
                                    vm.Diagnostico = u_t.Diagnostico.Descripcion;
                                if (u_t.CondicionCorporal != null)
                                    vm.CCTacto = u_t.CondicionCorporal.ToString();
                                if (u_t.Medicamento != null)
                                    vm.Medicamento = u_t.Medicamento.Descripcion;
                            }
                        }
                        // EntidadOrigen is what InsertarAnimalesEnCampania reads from each checked
                        // row.
                        if (vm.EntidadOrigen == null)
                        {
                            vm.EntidadOrigen = entidadOrigen;
                        }

                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void InicializarEstadoDeColumnasAnimales()
        {
            // Field names visible at construction are copied before the loop below hides columns.
            columnasCargadas = new List<string>();
            string[] columnasACargar = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (string n in columnasACargar)
            {
                columnasCargadas.Add(n);
            }
            GridColumn[] columnas = gridView1.Columns.ToArray();
            foreach (GridColumn e in columnas)
            {
                // Hides the EntidadOrigen column and every column whose Name ends in "Id". The
                // search fills only visible columns, so those fields stay empty in the rows.
                if (e.Name == "colEntidadOrigen") e.Visible = false;
                if (e.Name.EndsWith("Id")) e.Visible = false;
                if (e.Name.EndsWith(" Id")) e.Visible = false;

                // Columns are tinted by group: calving columns in one shade, tacto columns in a
                // darker one, and service columns in a dark shade with white text. Numeric columns
                // are centred.
                if (e.Name == "colUPartoFecha") e.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(222, 218, 215);
                if (e.Name == "colDiasParida")
                {
                    e.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(222, 218, 215);
                    e.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                if (e.Name == "colNroParto")
                {
                    e.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(222, 218, 215);
                    e.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                if (e.Name == "colCCParto")
                {
                    e.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(222, 218, 215);
                    e.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                if (e.Name == "colTipoParto")
                {
                    e.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(222, 218, 215);
                }
                if (e.Name == "colCria")
                {
                    e.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(222, 218, 215);
                }

                if (e.Name == "colUTactoFecha") e.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(214, 204, 202);
                if (e.Name == "colResultado")
                {
                    e.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(214, 204, 202);
                    e.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                if (e.Name == "colDiagnostico") e.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(214, 204, 202);
                if (e.Name == "colMedicamento") e.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(214, 204, 202);
                if (e.Name == "colCCTacto")
                {
                    e.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(214, 204, 202);
                    e.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                if (e.Name == "colDiasUTacto")
                {
                    e.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(214, 204, 202);
                    e.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                if (e.Name == "colUltServicio")
                {
                    e.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(158, 142, 126);
                    e.AppearanceCell.ForeColor = System.Drawing.Color.White;
                }
                if (e.Name == "colNroServicios")
                {
                    e.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(158, 142, 126);
                    e.AppearanceCell.ForeColor = System.Drawing.Color.White;
                    e.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                if (e.Name == "colDiasUltServicio")
                {
                    e.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(158, 142, 126);
                    e.AppearanceCell.ForeColor = System.Drawing.Color.White;
                    e.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                if (e.Name == "colCCServicio")
                {
                    e.AppearanceCell.ForeColor = System.Drawing.Color.White;
                    e.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(158, 142, 126);
                    e.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                if (e.Name == "colToro")
                {
                    e.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(158, 142, 126);
                    e.AppearanceCell.ForeColor = System.Drawing.Color.White;
                }
            }
        }

        private void PonerTotalesAnmales()
        {
            // Columns[1], the view's second column, must exist for this to work. Its summary is
            // cleared first so that repeated searches keep a single Total count.
            if (gridView1.VisibleColumns.Count > 0)
            {
                GridColumnSummaryItem itemCantidadLimpias = new GridColumnSummaryItem();
                gridView1.Columns[1].Summary.Clear();
                gridView1.Columns[1].Width = 200;
                itemCantidadLimpias.SummaryType = DevExpress.Data.SummaryItemType.Count;
                itemCantidadLimpias.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gridView1.Columns[1].Summary.Add(itemCantidadLimpias);
                // The footer-draw handler left-aligns the total text in that column.
                gridView1.CustomDrawFooterCell += (sender, e) =>
                {
                  
                    if (e.Column == (gridView1.Columns[1]))
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }

                };
                gridView1.OptionsView.ShowFooter = true;
            }
        }
        #endregion

        private void bbNuevoSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Disposing the form closes it.
            this.Dispose();
        }

        private void bbiInsertar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InsertarAnimalesEnCampania();
        }

        private void FrmBuscarAnimalesCampania_Load(object sender, EventArgs e)
        {
            // The title and the note take their colour from RepositorioParametros when the form
            // loads, replacing the colours set in the designer.
            lcTitulo.ForeColor = RepositorioParametros.Color1NivelMenos2;
            this.labelControl1.ForeColor = RepositorioParametros.Color1NivelMenos2;
            this.StartPosition = FormStartPosition.CenterScreen;
        }


    }
}
