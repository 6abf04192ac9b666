/*
 * Provides a borderless, always-on-top quick-search bar over the current establishment's active
 * animals. When an establishment is set, the constructor picks the detailed or reduced sheet from
 * parameter 19 and fills the lookup through CargarListaAnimales. Load then places the bar under
 * the owner's ribbon and applies the configured colours. Pressing Enter in the lookup, clicking
 * the search button or double-clicking calls BuscarAnimal, which reloads the chosen animal by id
 * and opens a sheet or a form in consult mode. The same listAnimales also feeds the indicator
 * refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Negocio.Clases;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionToros;
using DevExpress.XtraSplashScreen;
using System.Drawing;
using DevExpress.XtraEditors;
using CDatos;
using CDatos.DataModel;

namespace DXApp.Forms
{
    public partial class BarraAnimales : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Text last read from the lookup. BuscarAnimal only checks that it is non-empty; the
        /// animal itself is found through the lookup's EditValue.
        /// </summary>
        private string rp = null;
        /// <summary>
        /// View rows bound to the lookup. CargarListaAnimales appends to this list and does not
        /// clear it first.
        /// </summary>
        private List<VMAnimal> lista = new List<VMAnimal>();
        /// <summary>
        /// Cached entities behind the lookup rows, kept so the indicator refresh works on the same
        /// set the lookup shows.
        /// </summary>
        private List<Animal> listAnimales = new List<Animal>();

        #region Propiedades
        /// <summary>
        /// Flat row shape for the lookup popup. Its property names are the string field names used
        /// in CargarListaAnimales, so renaming one breaks those bindings.
        /// </summary>
        public class VMAnimal
        {
            public int AnimalId { get; set; }
            public string Identificación { get; set; }
            public DateTime FechaNacimiento { get; set; }
            public string Sexo { get; set; }
        }
        #endregion Propiedades

        #region Constructor
        public BarraAnimales()
        {
            InitializeComponent();

            this.TopMost = true;
            if (RepositorioParametros.EstablecimientoActual != null)
            {
                int valorAnimales = (int)RepositorioParametros.ParametrosEstablecimiento.Find(x => x.Referencia == 18).Valor;
                // Parameter 19 sets the default sheet: 1 checks the detailed option, while 2 or
                // any other value checks the reduced one.
                int valorFichaRapido = (int)RepositorioParametros.ParametrosEstablecimiento.Find(x => x.Referencia == 19).Valor;
                if (valorFichaRapido == 1)
                    rbCompleta.Checked = true;
                else if (valorFichaRapido == 2)
                    rbReducida.Checked = true;
                else rbReducida.Checked = true;

                // Runs only when an establishment is set; otherwise the lookup is left without a
                // data source.
                CargarListaAnimales();
                cboAnimales.Focus();
            }
        }

        #endregion Constructor

        #region Metodos
        private void BuscarAnimal()
        {
            // Stays 0 when nothing is selected, so typed text that matches no row leads to a query
            // for AnimalId 0.
            int AniId = 0;
            Cursor.Current = Cursors.WaitCursor;
            Animal animal = null;
            if (cboAnimales.EditValue != null)
                AniId = int.Parse(cboAnimales.EditValue.ToString());

            // Empty text, for example after clearing the box, skips the database and shows the
            // not-found message directly.
            if (!string.IsNullOrEmpty(rp))
            {
                // A new context is created for each search, so the animal is read from the
                // database rather than from the cached list. The context is disposed when this
                // block ends, while the opened form keeps the entity.
                using (Model db = new Model())
                {
                    animal = db.Animales.FirstOrDefault(x => x.AnimalId == AniId);
                    if (animal != null)
                    {
                        if (rbReducida.Checked)
                        {
                            // An open reduced sheet found among this form's MdiChildren is only
                            // brought to front and is not switched to the newly chosen animal.
                            Form fc = MdiChildren.FirstOrDefault(x => x is FrmFichaReducidaAnimal);
                            if (fc != null)
                            {
                                fc.BringToFront();
                                return;
                            }
                            FrmFichaReducidaAnimal nc = new FrmFichaReducidaAnimal();
                            nc.AnimalSeleccionado = animal;
                            nc.Show();
                        }
                        else
                        {
                            // The detailed view dispatches by sex: 2 opens the female form; 1
                            // opens the bull form when TipoAnimalId is 10 and the male form
                            // otherwise. Any other sex value opens nothing.
                            if (animal.Sexo == 2)
                                ConsultarAnimalHembra(animal);
                            else if (animal.Sexo == 1)
                            {
                                if (animal.TipoAnimalId == 10)
                                    ConsultarAnimalToro(animal);
                                else
                                    ConsultarAnimalMacho(animal);
                            }
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Animal No Encotrado", Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, DevExpress.Utils.DefaultBoolean.True);
                    }
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Animal No Encotrado", Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, DevExpress.Utils.DefaultBoolean.True);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Each Consultar method follows one pattern: if a form of that type is already open, bring
        /// it to front; otherwise build one in consult mode for this animal, owned by
        /// CPrimario.MainForm.
        /// </summary>
        private void ConsultarAnimalHembra(Animal entidad)
        {
            Form fc = MdiChildren.FirstOrDefault(x => x is FrmCRUDHembra);
            if (fc != null)
            {
                fc.BringToFront();
            }
            else
            {
                FrmCRUDHembra fdatos = new FrmCRUDHembra(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                fdatos.PrepararFormulario(FrmCRUDHembra.Verbo.Consultar, ref entidad, null);
                fdatos.Owner = CPrimario.MainForm;
                fdatos.Show();
            }
        }

        private void ConsultarAnimalMacho(Animal entidad)
        {
            Form fc = MdiChildren.FirstOrDefault(x => x is FrmCRUDMacho);
            if (fc != null)
            {
                fc.BringToFront();
            }
            else
            {
                FrmCRUDMacho fdatos = new FrmCRUDMacho(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                fdatos.PrepararFormulario(FrmCRUDMacho.Verbo.Consultar, ref entidad, null);
                fdatos.Owner = CPrimario.MainForm;
                fdatos.Show();
            }
        }

        private void ConsultarAnimalToro(Animal entidad)
        {
            Form fc = MdiChildren.FirstOrDefault(x => x is FrmCRUDToro);
            if (fc != null)
            {
                fc.BringToFront();
            }
            else
            {
                // Unlike the female and male forms, the bull form is built without the
                // establishment id.
                FrmCRUDToro fdatos = new FrmCRUDToro();
                fdatos.PrepararFormulario(FrmCRUDToro.Verbo.Consultar, ref entidad, null);
                fdatos.Owner = CPrimario.MainForm;
                fdatos.Show();
            }
        }

        private void CargarListaAnimales()
        {

            // Columns are cleared first so the three added below are the only ones shown.
            cboAnimales.Properties.Columns.Clear();
            listAnimales = AnimalCache.TomarAnimalesActivosEstablecimiento();
            foreach (var item in listAnimales) {
                VMAnimal a = new VMAnimal();
                // The shown identifier falls back from RP to Trazabilidad to
                // IdentificadorElectronico; for example, a null RP with Trazabilidad set shows the
                // Trazabilidad value.
                a.Identificación = item.RP ?? item.Trazabilidad ?? item.IdentificadorElectronico;
                a.FechaNacimiento = item.FechaNacimiento;
                a.AnimalId = item.AnimalId;
                // Sex values other than 1 or 2 leave Sexo null.
                if (item.Sexo == 2) a.Sexo = "Hembra";
                else if (item.Sexo == 1) a.Sexo = "Macho";

                lista.Add(a);
            }
            
            BindingSource bindingSource = new BindingSource { DataSource = lista };  
            cboAnimales.Properties.DataSource = bindingSource;
            cboAnimales.Properties.DisplayMember = "Identificación";
            cboAnimales.Properties.ValueMember = "AnimalId";
            cboAnimales.Properties.Columns.Add(new LookUpColumnInfo("Identificación", 80, "Ident."));
            cboAnimales.Properties.Columns.Add(new LookUpColumnInfo("FechaNacimiento", 80, "F. Nacimiento"));
            cboAnimales.Properties.Columns.Add(new LookUpColumnInfo("Sexo", 80, "Sexo"));
        }
        #endregion Metodos

        #region Eventos

        private void cboAnimales_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode.Equals(Keys.Return))
            {
                // Enter captures the typed text before searching, but the selected EditValue
                // decides which animal opens.
                rp = cboAnimales.Text.ToString();
                BuscarAnimal();
            }

        }

        private void sbBuscar_Click(object sender, EventArgs e)
        {
            rp = cboAnimales.Text.ToString();
            BuscarAnimal();
        }

                private bool dragging = false;

        #region Eventos


        private void BarraAnimales_Activated(object sender, EventArgs e)
        {
            // Each activation returns keyboard focus to the lookup, so typing and Enter go
            // straight to the search.
            this.ActiveControl = cboAnimales;
        }

        private void BarraAnimales_Enter(object sender, EventArgs e)
        {
            cboAnimales.Focus();
        }

        private void sbActualizarIndicadores_Click(object sender, EventArgs e)
        {
            // The wait form covers the recalculation, which runs synchronously in this click
            // handler over the whole listAnimales.
            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Actualizando Información");
            Negocio.Clases.Indicadores.ActualizarIndicadoresAnimal(listAnimales);
            SplashScreenManager.CloseForm();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Negocio.Clases.Indicadores.ActualizarLoteosAnimal(listAnimales);
        }

        #endregion Eventos


        private bool mouseDown;
        private Point lastLocation;
        private Point dragCursorPoint;
        private Point dragFormPoint;

        private void BarraAnimales_Load(object sender, EventArgs e)
        {
            // Obtener la posición actual del formulario
            int formX = Owner.Location.X + Owner.Width - Width;
            // Places the bar at the owner's right edge, just under its ribbon. Example: an owner
            // at (100, 50), 1200 wide, with a 150-high ribbon and this bar 432 wide gives (868,
            // 200). Owner must be set and must be a FrmMain, or the cast throws.
            int formY = Owner.Location.Y + (((FrmMain)Owner).Ribbon.Height);

            Location = new Point(formX, formY);

            Location = new Point(formX, formY);

            // Colours are read from the establishment parameters at each load, overriding the
            // designer's appearance values.
            BackColor = RepositorioParametros.Color1;
            lciIdentificacion.AppearanceItemCaption.ForeColor = Color.White;
            cboAnimales.BackColor = RepositorioParametros.Color1Nivel2;
            rbCompleta.ForeColor = Color.White;
            rbReducida.ForeColor = Color.White;
            lcTitulo.ForeColor = Color.White;

            //Boton Cerrar
            sbClose.Appearance.ForeColor = Color.White;
            sbClose.Appearance.BackColor = RepositorioParametros.Color1;
            sbClose.Appearance.BorderColor = RepositorioParametros.Color1;
            sbClose.AppearanceHovered.BackColor = RepositorioParametros.Color1NivelMenos2;

            //Boton Actualizar Indicadores
            sbActualizarIndicadores.Appearance.BackColor = RepositorioParametros.Color1;
            sbActualizarIndicadores.Appearance.BorderColor = RepositorioParametros.Color1;
            sbActualizarIndicadores.AppearanceHovered.BackColor = RepositorioParametros.Color1NivelMenos2;


            // Botón BUSCAR
            sbBuscar.Appearance.BackColor = RepositorioParametros.Color1;
            sbBuscar.Appearance.BorderColor = RepositorioParametros.Color1;
            sbBuscar.AppearanceHovered.BackColor = RepositorioParametros.Color1NivelMenos2;

            // Resets the shared Validaciones.cancelo flag to false each time the bar loads.
            Validaciones.cancelo = false;
            cboAnimales.Focus();
        }
        private void sbClose_Click(object sender, EventArgs e)
        {
            // Disposes rather than hides, so this instance cannot be shown again; a new instance,
            // which reloads the animal list, is needed.
            this.Dispose();
        }

        private void cboAnimales_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps rp in step with the selection, because a double-click calls BuscarAnimal
            // without reading the text itself.
            rp = cboAnimales.Text.ToString();
        }

        private void cboAnimales_DoubleClick(object sender, EventArgs e)
        {
            BuscarAnimal();
        }
        #endregion
    }
}
