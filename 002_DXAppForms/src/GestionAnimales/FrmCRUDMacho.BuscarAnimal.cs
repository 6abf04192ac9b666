/*
 * Looks up a male animal by an identifier typed into a ribbon search box, loads it with its
 * related data into the form, and fills the selected navigation page with the matching user
 * controls. The lookup tries RP first, then Trazabilidad, then IdentificadorElectronico, ignoring
 * case, and accepts only a record whose Sexo is 1. The entity it loads is kept in
 * entidadPrincipal. The ribbon handler bbiPasarAToro_ItemClick edits that same object and saves it
 * inside a transaction. A date-editor handler completes partially typed dates, and Dispose
 * releases the designer components.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DXApp.Forms.UserControl;
using Negocio;
using Negocio.Clases;
using System;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmCRUDMacho : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Shows the wait cursor for the whole search. A null or empty rp skips the database and
        /// goes straight to the not-found message.
        /// </summary>
        private void BuscarAnimal(string rp)
        {
            Cursor.Current = Cursors.WaitCursor;
            Animal bovino = null;

            if (!String.IsNullOrEmpty(rp))
            {
                using (var ctx = new CDatos.Model())
                {
                    // The three queries are chained with ??, so each one runs only if the one
                    // before found nothing. An RP match therefore wins even if another animal has
                    // the same text as its Trazabilidad.
                    bovino = ctx.Animales.FirstOrDefault(x => x.RP != null && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase)) ??
                             ctx.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase)) ??
                             ctx.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase));
                    // Verificar si se encontró un animal y si el Sexo es 1

                    if (bovino != null && bovino.Sexo == 1)
                    {
                        // Clears the form before loading, so no field keeps a value from the
                        // previously shown animal.
                        LimpiarControles();
                        idEntidadPrincipal = bovino.AnimalId;

                        entidadPrincipal = bovino;

                        // Reloads the animal with CambiosLote and Descartes included, replacing
                        // the object just assigned. If this query returns nothing,
                        // entidadPrincipal ends up null and all loading below is skipped.
                        entidadPrincipal = ctx.Animales.Include(e => e.CambiosLote).Include(e => e.Descartes).FirstOrDefault(b => b.AnimalId == bovino.AnimalId && b.Sexo == 1);

                        if (entidadPrincipal != null)
                        {

                            // Only with two or more actions is the one with the latest Fecha
                            // passed to MarcarAccionesAnteriores. For example, with actions dated
                            // day 1, 5 and 3, the day-5 action is passed.
                            if (entidadPrincipal.Acciones.Count > 1)
                            {
                                var evento = entidadPrincipal.Acciones.OrderBy(x => x.Fecha).LastOrDefault();
                                Operatoria.MarcarAccionesAnteriores(evento);
                            }

                            // The count comes from Rechazos, but the event passed on is the newest
                            // AccionesRechazos row for this AnimalId. That row has Rechazo
                            // included and may be null if no such row exists.
                            if (entidadPrincipal.Rechazos.Count > 1)
                            {
                                var evento = ctx.AccionesRechazos.Include(e => e.Rechazo).Where(p => p.AnimalId == entidadPrincipal.AnimalId).OrderByDescending(x => x.Fecha).FirstOrDefault();
                                Operatoria.MarcarAccionesRechazoAnteriores(evento);
                            }

                            CargarEntidadEnControles();
                            EstablecerControlesEnSoloLectura(true);
                            CambiarEstado(Verbo.Consultar);
                            ConfigurarTituloDeFormulario();

                            // The four page panels are emptied on every search, so the Count == 0
                            // checks below are true here. Only the selected page's panel is
                            // rebuilt; the panels of the other pages stay empty.
                            this.Cursor = Cursors.WaitCursor;
                            tlpMovimientos.Controls.Clear();
                            tlpAcciones.Controls.Clear();
                            tlpEventos.Controls.Clear();
                            tlpPesadas.Controls.Clear();

                            // Pages are matched by their Caption text. Any page whose caption
                            // matches none of these strings falls through to the technical-sheet
                            // branch.
                            if (navigationPane1.SelectedPage.Caption == "Movimientos")
                            {
                                if (tlpMovimientos.Controls.Count == 0)
                                {

                                    UCCambiosEstablecimiento union = new UCCambiosEstablecimiento();
                                    union.Bovino = entidadPrincipal;

                                    UCLoteos loteos = new UCLoteos();
                                    loteos.Bovino = entidadPrincipal;

                                    UCCambioRP cambioRP = new UCCambioRP();
                                    cambioRP.Bovino = entidadPrincipal;

                                    // Controls fill the TableLayoutPanel cells in the order they
                                    // are added: loteos, then cambioRP, then union.
                                    tlpMovimientos.Controls.Add(loteos);
                                    loteos.Dock = DockStyle.Fill;
                                    tlpMovimientos.Controls.Add(cambioRP);
                                    cambioRP.Dock = DockStyle.Fill;
                                    tlpMovimientos.Controls.Add(union);
                                    union.Dock = DockStyle.Fill;

                                    // union takes two columns, so it spans the full width below
                                    // the first two controls if the panel has two columns.
                                    tlpMovimientos.SetColumnSpan(union, 2);
                                }
                            }
                            else if (navigationPane1.SelectedPage.Caption == "Eventos")
                            {
                                if (tlpEventos.Controls.Count == 0)
                                {

                                    GrillaEventoDetalle said = new GrillaEventoDetalle();
                                    said.Bovino = entidadPrincipal;

                                    tlpEventos.Controls.Add(said);
                                    said.Dock = DockStyle.Fill;
                                }
                            }
                            else if (navigationPane1.SelectedPage.Caption == "Poblaciones/Acciones/Rechazos")
                            {
                                if (tlpAcciones.Controls.Count == 0)
                                {
                                    UCAccionesASeguir accionesASeguir = new UCAccionesASeguir();
                                    accionesASeguir.Bovino = entidadPrincipal;

                                    UCAccionesRechazo rechazos = new UCAccionesRechazo();
                                    rechazos.Bovino = entidadPrincipal;

                                    // Each user control receives the same entidadPrincipal
                                    // instance through its Bovino property.
                                    UCPoblacionesAnimal UCPoblacionesAnimal = new UCPoblacionesAnimal();
                                    UCPoblacionesAnimal.Bovino = entidadPrincipal;

                                    tlpAcciones.Controls.Add(UCPoblacionesAnimal);
                                    UCPoblacionesAnimal.Dock = DockStyle.Fill;
                                    UCPoblacionesAnimal.Enabled = true;

                                    tlpAcciones.Controls.Add(accionesASeguir);
                                    accionesASeguir.Dock = DockStyle.Fill;
                                    accionesASeguir.Enabled = true;

                                    tlpAcciones.Controls.Add(rechazos);
                                    rechazos.Dock = DockStyle.Fill;
                                    rechazos.Enabled = true;

                                }
                            }
                            else if (navigationPane1.SelectedPage.Caption == "Pesadas")
                            {
                                if (tlpPesadas.Controls.Count == 0)
                                {
                                    UCPesadas said = new UCPesadas();
                                    said.Bovino = entidadPrincipal;

                                    tlpPesadas.Controls.Add(said);
                                    said.Dock = DockStyle.Fill;
                                }
                            }
                            else
                            {
                                // Macho is set to null and the sheet cleared before the new animal
                                // is assigned, so nothing from the previous animal survives the
                                // change.
                                ucFichaTecnicaMacho.Macho = null;
                                ucFichaTecnicaMacho.Limpiar();
                                ucFichaTecnicaMacho.Macho = entidadPrincipal;

                                EventoAccionRechazo accionRechazo = new EventoAccionRechazo();

                                // Fetches the newest rejection event by Fecha, with Rechazo
                                // included so Detalle can be read below.
                                accionRechazo = ctx.AccionesRechazos.Include(p => p.Rechazo).Where(p => p.AnimalId == entidadPrincipal.AnimalId).OrderByDescending(t => t.Fecha).FirstOrDefault();

                                if (accionRechazo != null)
                                {
                                    slCUT.Visibility = LayoutVisibility.Always;
                                    // Produces text such as "Rechazo: <short date> / Motivo:
                                    // <Detalle>", using the current culture's short date format.
                                    slCUT.Text = "Rechazo: " + accionRechazo.Fecha.ToShortDateString() + " / Motivo: " + accionRechazo.Rechazo.Detalle;
                                }
                                else
                                {
                                    // Hides the label when the animal has no rejection event and
                                    // resets its text to the bare prefix.
                                    slCUT.Visibility = LayoutVisibility.Never;
                                    slCUT.Text = "Rechazo: ";
                                }
                            }
                            // Only reached when the animal loaded. Cursor.Current is reset at the
                            // end of the method in every path.
                            this.Cursor = DefaultCursor;
                        }
                    }
                    else
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        DialogResult dialogResult = XtraMessageBox.Show("Macho No Encotrado", Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                    }
                }
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show("Macho No Encotrado", Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Converts the loaded animal by setting both type ids to 10. TransferirDatosDeVMAEntidad
        /// first copies the control values into entidadPrincipal, so those edits are saved as well.
        /// </summary>
        private void bbiPasarAToro_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Transferir los datos desde los controles a la entidad
                TransferirDatosDeVMAEntidad();

                using (var ctx = new CDatos.Model())
                {
                    using (var trans = ctx.Database.BeginTransaction())
                    {
                        bool confirmado = false;
                        try
                        {
                            // Clears the navigation properties so that, when the entity is
                            // attached, previously loaded type objects do not override the new
                            // foreign-key values.
                            entidadPrincipal.TipoAnimal = null;
                            entidadPrincipal.TipoAnimalCRIAR = null;
                            entidadPrincipal.TipoAnimalId = 10;
                            entidadPrincipal.TipoAnimalCRIARId = 10;
                            // Guardar la transferencia en la base de datos
                            ctx.Animales.Attach(entidadPrincipal);
                            // Marking the whole entity Modified makes SaveChanges write all of its
                            // scalar columns, not only the two ids.
                            ctx.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;
                            ctx.SaveChanges();
                            trans.Commit();
                            // After the commit, a later exception, for example from
                            // ActualizarTipoAnimalBovino or the reload, is rethrown without a
                            // rollback.
                            confirmado = true;


                            // Runs after the commit, so a failure here does not undo the saved
                            // type change.
                            Operatoria.ActualizarTipoAnimalBovino(entidadPrincipal);

                            // First throws if the row is missing, and the outer catch shows that
                            // error to the user.
                            ctx.Animales.Include(t => t.Establecimiento).Include(t => t.TipoAnimal).Include(t => t.CambiosLote).Include(t => t.CambiosEstablecimiento).Include(t => t.Pesadas).Include(t => t.Descartes).First(b => b.AnimalId == entidadPrincipal.AnimalId);


                            // Actualizar los controles con los nuevos datos
                            ucGenealogia.Animal = entidadPrincipal;

                            ucFichaTecnicaMacho.Macho = entidadPrincipal;

                            // Disabled after a successful conversion so it cannot be repeated from
                            // this button on the same load.
                            bbiPasarAToro.Enabled = false;
                        }
                        catch (Exception)
                        {
                            if (!confirmado)
                            {
                                trans.Rollback();
                            }
                            // Rethrows the error to the outer handler, which shows it as a
                            // message. If the save failed, entidadPrincipal keeps ids of 10 and
                            // null navigation properties in memory.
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
        /// <summary>
        /// Runs a search on every change of the box's value. A null EditValue gives a null rp,
        /// which shows the not-found message.
        /// </summary>
        private void bbiBuscarMacho_EditValueChanged(object sender, EventArgs e)
        {
            var rp = bbiBuscarMacho.EditValue?.ToString();
            BuscarAnimal(rp);
        }

        private void deNacimiento_EditValueChanged(object sender, EventArgs e)
        {
            var ctrl = sender as DateEdit;

            // Acts only when the sender is a DateEdit whose EditValue already holds a DateTime.
            if (ctrl != null && ctrl.EditValue is DateTime dateTime)
            {
                // A two-character entry is expanded to day and month. For example, "05" whose
                // EditValue is 5 March becomes "05/03".
                if (ctrl.Text.Length == 2)
                {
                    ctrl.Text = dateTime.ToString("dd/MM");
                }
                else if (ctrl.Text.Length == 5)
                {
                    ctrl.Text = dateTime.ToString("dd/MM/yyyy");
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // When disposing is false, only the base class cleanup runs and the designer
            // components are left alone.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
