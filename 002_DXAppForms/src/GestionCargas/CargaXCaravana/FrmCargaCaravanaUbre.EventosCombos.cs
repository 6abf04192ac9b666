/*
 * Keeps the form's lookup editors for medicines, diagnoses, actions and rejections in step with
 * the database after the user creates a new entry, and handles the date field, the exit button and
 * edits to the RP text box. Each lookup's "MAS" button opens the matching creation form as a modal
 * dialog, then reloads the shared list in RepositorioParametros from a fresh context. It narrows
 * that list into the form's own field and rebinds the editor through a new BindingSource. The
 * reload runs once the dialog closes, whether or not anything was saved.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DXApp.Forms.GestionAcciones;
using DXApp.Forms.GestionDiagnosticos;
using DXApp.Forms.GestionMedicamentos;
using Negocio.Clases;
using System;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    public partial class FrmCargaCaravanaUbre : TabForm
    {
        #region MANEJO_REGISTROS_SATELITES
        /// <summary>
        /// Opens the medicine creation form, then reloads medicines, so a newly saved one shows up
        /// in sleMedicamento.
        /// </summary>
        private void MasMedicamento()
        {
            var formNuevoRegistro = new FrmCRUDMedicamento();
            Medicamento medicamento = null;
            formNuevoRegistro.PrepararFormulario(FrmCRUDMedicamento.Verbo.Crear, ref medicamento, 1, null);
            formNuevoRegistro.ShowDialog();
            using (var db = ConexionActual.CrearDbContext())
            {
                // Only active medicines in a group with ValorReferencia 1 are kept, with
                // TipoMedicamento loaded eagerly and sorted by Descripcion; the shared list ends
                // up with the same filter as the combo.
                RepositorioParametros.Medicamentos = db.Medicamentos
                                                        .Include(t => t.TipoMedicamento)
                                                        .Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 1))
                                                        .OrderBy(x => x.Descripcion).ToList();
                // ToList gives the combo its own list object, separate from the shared one, though
                // both hold the same entities.
                listaMedicamento = RepositorioParametros.Medicamentos.ToList();
                BindingSource binding = new BindingSource
                {
                    DataSource = listaMedicamento
                };
                sleMedicamento.Properties.DataSource = binding;
            }
        }

        /// <summary>
        /// Opens the diagnosis creation form and rebinds sleDiagnosticos with the refreshed
        /// diagnoses of group 4.
        /// </summary>
        private void MasDiagnostico()
        {
            var formNuevoRegistro = new FrmCRUDDiagnostico();
            Diagnostico diagnostico = null;
            formNuevoRegistro.PrepararFormulario(FrmCRUDDiagnostico.Verbo.Crear, ref diagnostico, 4, null);
            formNuevoRegistro.ShowDialog();
            using (var context = ConexionActual.CrearDbContext())
            {
                // With proxies off, the entities are plain objects, so the related data the combo
                // needs has to come from the Include calls before the context is disposed.
                context.Configuration.ProxyCreationEnabled = false;
                // The shared list keeps every active diagnosis; only the form's own list is
                // narrowed to group 4.
                RepositorioParametros.Diagnosticos = context.Diagnosticos.Include(d => d.TipoDiagnostico)
                                                                          .Include(d => d.SubTipoDiagnostico)
                                                                          .Include(d => d.GruposDiagnosticos)
                                                                          .Where(e => e.Activo == true).ToList();
                listaDiagnosticos = RepositorioParametros.Diagnosticos.Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == 4) && p.Activo).ToList();

                BindingSource binding = new BindingSource
                {
                    DataSource = listaDiagnosticos
                };
                sleDiagnosticos.Properties.DataSource = binding;
            }
        }

        /// <summary>
        /// Opens the action creation form, then reloads actions for sleAccion.
        /// </summary>
        private void MasAccion()
        {
            var formNuevoRegistro = new FrmCRUDAccion();
            Accion accion = null;
            formNuevoRegistro.PrepararFormulario(FrmCRUDAccion.Verbo.Crear, ref accion, null);
            formNuevoRegistro.ShowDialog();
            using (var db = ConexionActual.CrearDbContext())
            {
                // The shared list holds all active actions sorted by Detalle, while the combo gets
                // only those marked AplicableAHembra, so a new action not marked for females will
                // not appear in it.
                RepositorioParametros.Acciones = db.Acciones.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAHembra == true).ToList();
                BindingSource binding = new BindingSource
                {
                    DataSource = listaAccion
                };
                sleAccion.Properties.DataSource = binding;
            }
        }

        /// <summary>
        /// Opens the rejection creation form, then reloads rejections for sleRechazo.
        /// </summary>
        private void MasRechazo()
        {
            var formNuevoRegistro = new FrmCRUDRechazo();
            Rechazo rechazo = null;
            formNuevoRegistro.PrepararFormulario(FrmCRUDRechazo.Verbo.Crear, ref rechazo, null);
            formNuevoRegistro.ShowDialog();
            using (var db = ConexionActual.CrearDbContext())
            {
                // Same split as for actions: all active rejections go to the shared list, and only
                // those AplicableAHembra go to the combo.
                RepositorioParametros.Rechazos = db.Rechazos.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra == true).ToList();
                BindingSource binding = new BindingSource
                {
                    DataSource = listaRechazos
                };
                sleRechazo.Properties.DataSource = binding;
            }
        }

        #endregion MANEJO_REGISTROS_SATELITES

        #region ABM
        /// <summary>
        /// Only a button whose Tag is "MAS" does anything; any other tag, or a missing one, matches
        /// no case and is ignored.
        /// </summary>
        private void sleRechazo_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            switch (tag)
            {
                case "MAS":
                    MasRechazo();
                    break;
            }
        }

        private void sleAccion_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            switch (tag)
            {
                case "MAS":
                    MasAccion();
                    break;
            }
        }

        /// <summary>
        /// Routes the "MAS" button of the responsible-person lookup to MasResponsable.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            switch (tag)
            {
                case "MAS":
                    MasResponsable();
                    break;
            }
        }

        private void sleDiagnostico_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            switch (tag)
            {
                case "MAS":
                    MasDiagnostico();
                    break;
            }
        }

        private void sleMedicamento_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            switch (tag)
            {
                case "MAS":
                    MasMedicamento();
                    break;
            }
        }

        #endregion ABM

        /// <summary>
        /// Clears any earlier error on the date field and, for short input, rewrites the text with
        /// the parsed date.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFecha, "");
            var editor = sender as DateEdit;
            if (editor != null && editor.EditValue is DateTime)
            {
                var d = (DateTime)editor.EditValue;
                // When the text is two characters, it becomes day/month; when it is five, it
                // becomes day/month/year, both taken from the DateTime the editor already holds.
                if (editor.Text.Length == 2)
                    editor.Text = d.ToString("dd/MM");
                else if (editor.Text.Length == 5)
                    editor.Text = d.ToString("dd/MM/yyyy");
            }
        }

        public void deFecha_Leave(object sender, EventArgs e)
        {
        }

        private void sbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            // Disposing the form closes it and releases its controls.
            Dispose();
        }

        private void teRP_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit resets the text colour to black and drops the loaded animal until the next
            // lookup.
            teRP.ForeColor = Color.Black;
            bovino = null;
            // Adding stays off while no animal is loaded.
            sbAgregar.Enabled = false;
        }
    }
}
