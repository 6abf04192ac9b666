/*
 * Handles ribbon and editor events for the bull form: changing the current animal's type in a
 * database transaction, searching by the typed number, and reformatting a birth date as it is
 * typed. The type-change handler copies form values into entidadPrincipal, saves it with new type
 * ids, commits, then runs the business update and refreshes the genealogy and technical sheet
 * controls. Any error from that path is shown in a message box.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Negocio.Clases;
using CDatos;
using CDatos.DataModel;
using Action = System.Action;
using System.Data.Entity.Validation;
using Negocio;
using System.Security.Policy;

namespace DXApp.Forms.GestionToros
{
    public partial class FrmCRUDToro : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Eventos
        private void bbiPasarANoUtilidado_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Runs before saving so that edits made on the form are part of the entity
                // written.
                TransferirDatosDeVMAEntidad();

                using (Model dataContext = new Model())
                {
                    using (DbContextTransaction tran = dataContext.Database.BeginTransaction())
                    {
                        // Records whether Commit ran, so the catch rolls back only uncommitted
                        // work; a failure in the later business call or reload keeps the saved
                        // change but still reports the error.
                        bool confirmado = false;
                        try
                        {
                            // Clearing the navigation properties leaves only the foreign key ids
                            // set below to define the new type when the entity is attached.
                            entidadPrincipal.TipoAnimal = null;
                            entidadPrincipal.TipoAnimalCRIAR = null;
                            entidadPrincipal.TipoAnimalId = 6;
                            entidadPrincipal.TipoAnimalCRIARId = 6;

                            // Attaching and marking the entity Modified makes SaveChanges write an
                            // update for it without first loading it from the database.
                            dataContext.Animales.Attach(entidadPrincipal);
                            dataContext.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;
                            dataContext.SaveChanges();
                            tran.Commit();
                            confirmado = true;

                            Operatoria.ActualizarTipoAnimalBovino(entidadPrincipal);

                            dataContext.Animales
                            .Include(t => t.Establecimiento)
                            .Include(t => t.TipoAnimal)
                            .Include(t => t.CambiosLote)
                            .Include(t => t.CambiosEstablecimiento)
                            .Include(t => t.Pesadas)
                            .Include(t => t.Descartes).First(b => b.AnimalId == entidadPrincipal.AnimalId);

                            ucGenealogia.Animal = entidadPrincipal;
                            ucFichaTecnicaToro.Toro = entidadPrincipal;
                        }
                        catch (Exception)
                        {
                            if (!confirmado)
                            {
                                tran.Rollback();
                            }
                            // Rethrown so the outer handler shows the message.
                            throw;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bbiBuscarToro_EditValueChanged(object sender, EventArgs e)
        {
            string nroAnimal = bbiBuscarToro.EditValue.ToString();
            BuscarAnimal(nroAnimal);
        }
        private void deNacimiento_EditValueChanged(object sender, EventArgs e)
        {
            DateEdit dateEdit = sender as DateEdit;
            if (dateEdit != null && dateEdit.EditValue is DateTime)
            {
                DateTime selectedDate = (DateTime)dateEdit.EditValue;

                // Text length picks the format: two characters such as "15" become day/month, with
                // the month taken from EditValue; five characters such as "15/03" also gain the
                // year.
                if (dateEdit.Text.Length == 2)
                {
                    dateEdit.Text = selectedDate.ToString("dd/MM");
                }
                else if (dateEdit.Text.Length == 5)
                {
                    dateEdit.Text = selectedDate.ToString("dd/MM/yyyy");
                }
            }
        }
        #endregion Eventos

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
