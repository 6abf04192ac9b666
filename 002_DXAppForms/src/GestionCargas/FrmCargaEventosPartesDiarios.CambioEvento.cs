/*
 * Configures the event-entry panel to match the event chosen in the event selector, and adds
 * handlers for the animal record window and for grid exports. On each selection change, every
 * control in the event layout panel is hidden first, the selected value is parsed as an integer
 * code, and the matching configuration routine is called. Events limited to one sex are configured
 * only when the current animal in the bovino field has the required sex; otherwise an information
 * message is shown. The record window reads that same bovino field plus its indicator row from a
 * short-lived database context, and the export buttons send the detail grid with the title label's
 * text.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DXApp.Forms.UserControl;
using CriarUpdater;
using Negocio.Clases;
using DXApp.Forms.GestionAnimales;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosPartesDiarios : DevExpress.XtraBars.TabForm
    {
        private void sleEvento_EditValueChanged(object sender, EventArgs e)
        {
            // Hiding every control first leaves only the fields that the called configuration
            // routine shows. With a null value, an unlisted code, a missing animal or the wrong
            // sex, no routine runs, so the panel stays empty.
            foreach (Control control in this.tlpEvento.Controls)
            {
                control.Visible = false;
            }

            // The edit value must convert to a numeric string, because int.Parse throws on
            // anything else. The same parse is repeated in each else-if branch, and the first
            // branch whose code matches wins; code 13 is the first one tested.
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 13)//Aborto
            {
                // With no animal loaded, the sex-limited events neither configure the panel nor
                // show a message.
                if (bovino is object)
                {
                    // A Sexo value of 2 is required here, and the message text refers to females.
                    // For example, an animal with Sexo 1 that picks code 13 gets only the
                    // information message.
                    if (bovino.Sexo == 2)
                        ConfiguraCargaAborto();
                    else
                    {
                        // SmartTextWrap is a static message-box setting, so it is set again right
                        // before each message.
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("El Evento Aborto es Aplicable a Hembras....", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, DevExpress.Utils.DefaultBoolean.True);
                    }
                }
            }
            else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 14)//Castración
            {
                if (bovino is object)
                {
                    // Castration is the only event here that requires Sexo 1, matching its message
                    // about males.
                    if (bovino.Sexo == 1)
                        ConfiguraCargaCastracion();
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("El Evento Castración es Aplicable a Machos....", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, DevExpress.Utils.DefaultBoolean.True);
                    }
                }
            }
            else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 9)//Clinica
            {
                // Events without a sex rule, such as this one, are configured even when no animal
                // is loaded.
                ConfiguraCargaClinica();
            }
            else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 6)//Desparacitado
            {
                ConfiguraCargaDesparacitado();
            }
            else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 10)//Descarte
            {
                ConfiguraCargaDescarte();
            }
            else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 17)//Destete
            {
                ConfiguraCargaDestete();
            }
            else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 15)//Parto
            {
                // Parto, Servicio, Tacto and udder pathology, like Aborto, all require Sexo 2.
                if (bovino is object)
                {
                    if (bovino.Sexo == 2)
                        ConfiguraCargaParto();
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("El Evento Parto es Aplicable a Hembras....", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, DevExpress.Utils.DefaultBoolean.True);
                    }
                }
            }
            else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 16)//Podal
            {
                ConfiguraCargaPodal();
            }
            else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 5)//Profilaxis
            {
                ConfiguraCargaProfilaxis();
            }
            else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 12)//Servicio
            {
                if (bovino is object)
                {
                    if (bovino.Sexo == 2)
                        ConfiguraCargaServicio();
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("El Evento Servicio es Aplicable a Hembras....", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, DevExpress.Utils.DefaultBoolean.True);
                    }
                }
            }
            else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 7)//Suplemento
            {
                ConfiguraCargaSuplemento();
            }
            else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 11)//Tacto
            {
                if (bovino is object)
                {
                    if (bovino.Sexo == 2)
                        ConfiguraCargaTacto();
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("El Evento Tacto es Aplicable a Hembras....", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, DevExpress.Utils.DefaultBoolean.True);
                    }
                }
            }
            else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 18)//Patología de ubre
            {
                if (bovino is object)
                {
                    if (bovino.Sexo == 2)
                        ConfiguraCargaUbre();
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("El Evento Patología de Ubre es Aplicable a Hembras....", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, DevExpress.Utils.DefaultBoolean.True);
                    }
                }
            }
        }
        private void bbiFicha_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.ConsultarRegistro();
        }
        /// <summary>
        /// Shows a wait cursor, then opens or brings forward the animal record window, or reports
        /// that the animal was not found.
        /// </summary>
        private void ConsultarRegistro()
        {
            // Cargar Vista previa
            Cursor.Current = Cursors.WaitCursor;
            if (bovino is object)
            {
                IndicadoresAnimal animal = null;
                // The context lives only for this query and is disposed before the window opens.
                // The indicator row can be null when the animal has none, and it is passed on as
                // null.
                using (Model context = ConexionActual.CrearDbContext())
                {

                    animal = context.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == bovino.AnimalId);
                }
                // Only one record window of this type is reused. An existing one is brought to the
                // front as it is and does not receive the current animal.
                var frm = this.MdiChildren.FirstOrDefault(x => x is FrmFichaAnimalEventos);
                if (frm is object)
                {
                    frm.BringToFront();
                    return;
                }
                // The indicator row and the animal are set before Show, so the new window has both
                // when it opens.
                var abre = new FrmFichaAnimalEventos();
                abre.VMAnimal = animal;
                abre.Bovino = bovino;
                abre.Show();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Animal No Encotrado", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
            }
            Cursor.Current = Cursors.Default;
        }

        private void barButtonItem2_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // The PDF export takes the grid control exposed by the detail grid user control and
            // uses the title label's current text as the heading.
            ExportarPlantillas.ExportarGridAPDFConTitulo(this.grillaEventoParteDiarioDetalle.gridControl, this.lcTitulo.Text);
        }

        private void barButtonItem1_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Same inputs as the PDF export, written to Excel instead.
            ExportarPlantillas.ExportarGridAExcelConTitulo(this.grillaEventoParteDiarioDetalle.gridControl, this.lcTitulo.Text);
        }

        #region Dispose
        /// <summary>
        /// The designer components are released only when disposing is true. The base form's
        /// Dispose then runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
