/*
 * Quick search bar for the current establishment's active animals. PrepararBarra selects the
 * summary or detailed sheet from an establishment parameter and fills the lookup through
 * CargarListaAnimales, which turns the cached animals into VMAnimal rows keyed by AnimalId. Enter,
 * the search button and a double-click all lead to BuscarAnimal. It reloads the selected animal
 * from a fresh Model context and opens the summary form, or picks a view-mode form by sex and
 * animal type. The refresh button recomputes indicators over the animals last loaded into the
 * list, behind a wait form.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraSplashScreen;
using FluentFTP.Helpers;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.UserControl
{
    public partial class UCBarraBusquedaAnimalcs : DevExpress.XtraEditors.XtraUserControl
    {
        private bool mouseDown;
        private Point lastLocation;
        /// <summary>
        /// Holds the lookup's text as captured by EditValueChanged, Enter or the search button;
        /// BuscarAnimal only uses it to reject an empty search, because the animal itself is found
        /// by the selected AnimalId.
        /// </summary>
        private string rp = null;
        /// <summary>
        /// Rows bound to the lookup; CargarListaAnimales clears and refills this same list instance
        /// on each load.
        /// </summary>
        private List<VMAnimal> lista = new List<VMAnimal>();
        /// <summary>
        /// The animals behind the current rows; also the input for the indicator refresh.
        /// </summary>
        private List<CDatos.DataModel.Animal> listAnimales = new List<Animal>();

        public UCBarraBusquedaAnimalcs()
        {
            InitializeComponent();
            // Runs after InitializeComponent so it acts on the controls the designer has already
            // created.
            Operatoria.AdjustUserControlSizeAndFont(this);
        }

        private void BuscarAnimal()
        {
            int AniId = 0;
            Cursor.Current = Cursors.WaitCursor;
            Animal animal = null;
            // EditValue is the AnimalId of the selected row because ValueMember is "AnimalId";
            // with nothing selected AniId stays 0.
            if (cboAnimales.EditValue != null)
                AniId = Int32.Parse(cboAnimales.EditValue.ToString());

            if (!string.IsNullOrEmpty(rp))
            {
                using (var contexto = new Model())
                {
                    animal = contexto.Animales.FirstOrDefault(x => x.AnimalId == AniId);
                    if (animal != null)
                    {
                        if (rbReducida.Checked)
                        {
                            // Only one summary form is kept among the MDI children; when one is
                            // open it is brought forward and the method returns, and that form
                            // keeps the animal it already had, since AnimalSeleccionado is set
                            // only on a new form.
                            var f = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is GestionAnimales.FrmFichaReducidaAnimal) as GestionAnimales.FrmFichaReducidaAnimal;
                            if (f != null)
                            {
                                f.BringToFront();
                                return;
                            }
                            else
                            {
                                GestionAnimales.FrmFichaReducidaAnimal fr = new GestionAnimales.FrmFichaReducidaAnimal();
                                fr.AnimalSeleccionado = animal;
                                fr.Show();
                            }
                        }
                        else
                        {
                            // Routing: females go to the female form, males whose TipoAnimalId is
                            // not Toro go to the male form, and males of type Toro go to the bull
                            // form; any other Sexo value opens nothing.
                            if (animal.Sexo == (int)Operatoria.Sexo.Hembra)
                                ConsultarAnimalHembra(animal);
                            else if (animal.Sexo == (int)Operatoria.Sexo.Macho && animal.TipoAnimalId != (int)Operatoria.TipoAnimal.Toro)
                                ConsultarAnimalMacho(animal);
                            else if (animal.Sexo == (int)Operatoria.Sexo.Macho && animal.TipoAnimalId == (int)Operatoria.TipoAnimal.Toro)
                                ConsultarAnimalToro(animal);
                        }
                    }
                    else
                    {
                        // Shown when the selected id matches no animal in the database, for
                        // example when the text matches no row and AniId stays 0.
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DialogResult result1 = DevExpress.XtraEditors.XtraMessageBox.Show("Animal No Encotrado", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, DevExpress.Utils.DefaultBoolean.True);
                    }
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult result1 = DevExpress.XtraEditors.XtraMessageBox.Show("Animal No Encotrado", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, DevExpress.Utils.DefaultBoolean.True);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reuses an open female form if there is one, bringing it forward without loading the new
        /// animal; otherwise it opens a new form in Consultar mode, owned by the main form.
        /// </summary>
        private void ConsultarAnimalHembra(Animal entidad)
        {
            var f = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is GestionAnimales.FrmCRUDHembra) as GestionAnimales.FrmCRUDHembra;

            if (f != null)
            {
                f.BringToFront();
            }
            else
            {
                // The female and male forms take the current establishment id; the bull form's
                // constructor takes none.
                GestionAnimales.FrmCRUDHembra fcrud = new GestionAnimales.FrmCRUDHembra(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                fcrud.PrepararFormulario(GestionAnimales.FrmCRUDHembra.Verbo.Consultar, ref entidad);
                fcrud.Owner = CPrimario.MainForm;
                fcrud.Show();
            }
        }

        private void ConsultarAnimalMacho(Animal entidad)
        {
            var f = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is GestionAnimales.FrmCRUDMacho) as GestionAnimales.FrmCRUDMacho;
            if (f != null)
            {
                f.BringToFront();
            }
            else
            {
                GestionAnimales.FrmCRUDMacho fcrud = new GestionAnimales.FrmCRUDMacho(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                fcrud.PrepararFormulario(GestionAnimales.FrmCRUDMacho.Verbo.Consultar, ref entidad);
                fcrud.Owner = CPrimario.MainForm;
                fcrud.Show();
            }
        }

        private void ConsultarAnimalToro(Animal entidad)
        {
            var f = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is GestionToros.FrmCRUDToro) as GestionToros.FrmCRUDToro;

            if (f != null)
            {
                f.BringToFront();
            }
            else
            {
                GestionToros.FrmCRUDToro fcrud = new GestionToros.FrmCRUDToro();
                fcrud.PrepararFormulario(GestionToros.FrmCRUDToro.Verbo.Consultar, ref entidad);
                fcrud.Owner = CPrimario.MainForm;
                fcrud.Show();
            }
        }

        public void CargarListaAnimales()
        {

            // Columns are cleared first, so repeated calls do not stack three more columns each
            // time.
            cboAnimales.Properties.Columns.Clear();
            lista.Clear();

            listAnimales = AnimalCache.TomarAnimalesActivosEstablecimiento();

            foreach (Animal ani in listAnimales)
            {
                VMAnimal item = new VMAnimal();

                // Falls back from RP to Trazabilidad to IdentificadorElectronico; for example, RP
                // null and Trazabilidad "A1" gives "A1", and all three null gives null.
                item.Identificación = ani.RP != null ? ani.RP : (ani.Trazabilidad != null) ? ani.Trazabilidad : ani.IdentificadorElectronico;
                item.FechaNacimiento = ani.FechaNacimiento;
                item.AnimalId = ani.AnimalId;
                // Sexo stays null for values other than female or male, so that column shows
                // blank.
                if (ani.Sexo == (int)Operatoria.Sexo.Hembra)
                    item.Sexo = "Hembra";
                else if (ani.Sexo == (int)Operatoria.Sexo.Macho)
                    item.Sexo = "Macho";
                lista.Add(item);
            }

            BindingSource bscboAnimales = new BindingSource { DataSource = lista };
            cboAnimales.Properties.DataSource = bscboAnimales;
            // These strings must match VMAnimal property names exactly, including the accented
            // "Identificación", or binding finds no field.
            cboAnimales.Properties.DisplayMember = "Identificación";
            cboAnimales.Properties.ValueMember = "AnimalId";

            cboAnimales.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Identificación", 80, "Ident."));
            cboAnimales.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FechaNacimiento", 80, "F. Nacimiento"));
            cboAnimales.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sexo", 80, "Sexo"));
        }

        /// <summary>
        /// Refreshes the shared cache before rebuilding, so the rebuilt list reflects the current
        /// active animals and not an earlier snapshot.
        /// </summary>
        public void RecargarListaAnimales()
        {
            listAnimales.Clear();
            AnimalCache.CargarAnimalesActivosEstablecimiento();
            CargarListaAnimales();
        }

        private void cboAnimales_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                // The text is captured before searching so BuscarAnimal sees what is typed now.
                rp = cboAnimales.Text.ToString();
                this.BuscarAnimal();
            }
        }

        private void sbBuscar_Click(object sender, EventArgs e)
        {
            rp = cboAnimales.Text.ToString();
            this.BuscarAnimal();
        }

        private void BarraAnimales_Activated(object sender, EventArgs e)
        {
            // Puts focus on the lookup so the user can type an identification right away.
            this.ActiveControl = cboAnimales;
        }

        private void BarraAnimales_Enter(object sender, EventArgs e)
        {
            cboAnimales.Focus();
        }

        private void sbActualizarIndicadores_Click(object sender, EventArgs e)
        {
            // The wait form is shown, the indicators are updated on this thread, and then the form
            // is closed, so the UI is blocked until ActualizarIndicadoresAnimal returns.
            SplashScreenManager.ShowForm(CPrimario.MainForm, typeof(WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Actualizando Información");
            Indicadores.ActualizarIndicadoresAnimal(listAnimales);
            SplashScreenManager.CloseForm();
        }

        private bool dragging = false;
        private Point dragCursorPoint;
        private Point dragFormPoint;

        private void BarraAnimales_Load(object sender, EventArgs e)
        {
            // Applies the establishment colour scheme at load time, overriding the designer
            // colours; it also resets Validaciones.cancelo to false.
            this.BackColor = RepositorioParametros.Color1;
            lciIdentificacion.AppearanceItemCaption.ForeColor = Color.White;
            cboAnimales.BackColor = RepositorioParametros.Color2Nivel2;
            rbCompleta.ForeColor = Color.White;
            rbReducida.ForeColor = Color.White;
            lcTitulo.ForeColor = Color.White;
            sbClose.Appearance.ForeColor = Color.White;
            sbClose.Appearance.BackColor = RepositorioParametros.Color1;
            sbClose.Appearance.BorderColor = RepositorioParametros.Color1;
            sbClose.AppearanceHovered.BackColor = RepositorioParametros.Color1NivelMenos2;
            sbActualizarIndicadores.Appearance.BackColor = RepositorioParametros.Color1;
            sbActualizarIndicadores.Appearance.BorderColor = RepositorioParametros.Color1;
            sbActualizarIndicadores.AppearanceHovered.BackColor = RepositorioParametros.Color1NivelMenos2;
            sbBuscar.Appearance.BackColor = RepositorioParametros.Color1;
            sbBuscar.Appearance.BorderColor = RepositorioParametros.Color1;
            sbBuscar.AppearanceHovered.BackColor = RepositorioParametros.Color1NivelMenos2;
            Negocio.Clases.Validaciones.cancelo = false;
            cboAnimales.Focus();
        }

        private void sbClose_Click(object sender, EventArgs e)
        {
            // Only hides the bar; the control, its list and its selection stay as they are, ready
            // to be shown again.
            this.Visible = false;
        }

        private void cboAnimales_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps rp in sync with the displayed text, which matters for double-click, because
            // that path searches without capturing the text first.
            rp = cboAnimales.Text.ToString();
        }

        private void cboAnimales_DoubleClick(object sender, EventArgs e)
        {
            this.BuscarAnimal();
        }

        /// <summary>
        /// Does nothing when there is no current establishment. Both the EncabezadoOI and
        /// EncabezadoTipo parameters must exist, because .Valor is read straight from each Find
        /// result. A value of 1 selects the detailed sheet, and 2 or any other value selects the
        /// summary.
        /// </summary>
        public void PrepararBarra()
        {
            if (RepositorioParametros.EstablecimientoActual != null)
            {
                int bImpEncab = (int)RepositorioParametros.ParametrosEstablecimiento.Find(x => x.Referencia == (int)Operatoria.Parametros.EncabezadoOI).Valor;
                int TipoEncab = (int)RepositorioParametros.ParametrosEstablecimiento.Find(x => x.Referencia == (int)Operatoria.Parametros.EncabezadoTipo).Valor;

                if (TipoEncab == 1)//C
                    rbCompleta.Checked = true;
                else
                    if (TipoEncab == 2)//R
                    rbReducida.Checked = true;
                else
                    rbReducida.Checked = true;

                this.CargarListaAnimales();
                cboAnimales.Focus();
            }
        }

        /// <summary>
        /// Row shape for the lookup; its property names are bound by string in CargarListaAnimales.
        /// </summary>
        public class VMAnimal
        {
            public int AnimalId { get; set; }
            public string Identificación { get; set; }
            public DateTime FechaNacimiento { get; set; }
            public string Sexo { get; set; }
        }
    }
}
