/*
 * Handles the search and display side of the female-animal form, along with its load, close and
 * dispose handling. Each change of the search box value runs BuscarAnimal, which finds an animal
 * by RP, traceability or electronic identifier and accepts it only when Sexo is 2. It then stores
 * the animal in entidadPrincipal, fills the controls in read-only consult mode and builds only the
 * panel of the navigation page currently selected. FormClosing reads entidadPrincipal afterwards,
 * so the last female loaded is the one whose indicators are recalculated. A birth-date editor
 * handler also expands partially typed dates.
 */
using System;
using Negocio.Clases;
using System.Linq;
using System.Windows.Forms;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;

using CDatos;
using System.Data.Entity;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DXApp.Forms.UserControl;

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmCRUDHembra : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Gives the RP, traceability and electronic identifier captions the same color from
        /// RepositorioParametros and centers the form.
        /// </summary>
        private void FrmCRUDHembra_Load(object sender, EventArgs e)
        {
            lciRP.AppearanceItemCaption.ForeColor = RepositorioParametros.Color1NivelMenos2;
            lciTrazabilidad.AppearanceItemCaption.ForeColor = RepositorioParametros.Color1NivelMenos2;
            lciIdentificadorElectronico.AppearanceItemCaption.ForeColor = RepositorioParametros.Color1NivelMenos2;
            StartPosition = FormStartPosition.CenterScreen;

        }
        private void FrmCRUDHembra_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Does nothing if no female was loaded by a search. Otherwise it recalculates that
            // animal's indicators before the main form's animal list is reloaded.
            if (entidadPrincipal != null)
            {
                
                Negocio.Clases.DataBases.CargarIndicadoresAnimalIndividual(entidadPrincipal.AnimalId);
                CPrimario.MainForm.RecargarListaAnimales();

            }
        }

        /// <summary>
        /// The value given is matched against three identifier fields, so one search box serves RP,
        /// traceability and electronic tag lookups.
        /// </summary>
        private void BuscarAnimal(string rp)
        {
            // The wait cursor set here is reset after the branches close, whichever path runs,
            // including the not-found messages.
            Cursor.Current = Cursors.WaitCursor;
            CDatos.DataModel.Animal bovino = null;
            // A null or empty value skips the database and shows the same not-found message as a
            // failed lookup.
            if (!string.IsNullOrEmpty(rp)) // Verifica que rp no esté vacío o sea null
            {
                using (var cdatos = new CDatos.Model())
                {
                    // The ?? chain sets the priority: RP first, then traceability, then electronic
                    // identifier, each as its own case-insensitive query. If "123" is the RP of
                    // animal A and the traceability of animal B, A is returned.
                    bovino = cdatos.Animales.FirstOrDefault(x => x.RP != null && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase)) ??
                             cdatos.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase)) ??
                             cdatos.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase));

                    bool bovinoEncontrado = bovino != null;
                    // The first match decides the result. If the RP matches a male while a
                    // female's traceability holds the same value, the male is returned and
                    // rejected here, and the user sees "Hembra No Encotrada".
                    if (bovinoEncontrado && bovino.Sexo == 2)
                    {
                        // Si se encontró un bovino con sexo igual a 2
                        LimpiarControles();
                        idEntidadPrincipal = bovino.AnimalId;

                        entidadPrincipal = bovino;

                        // Re-reads the animal with its lot changes and discards eager-loaded, so
                        // the user controls given entidadPrincipal can read those collections. The
                        // Sexo == 2 filter is repeated.
                        entidadPrincipal = cdatos.Animales
                            .Include(e => e.CambiosLote)
                            .Include(e => e.Descartes).FirstOrDefault(b => b.AnimalId == bovino.AnimalId && b.Sexo == 2);

                        if (entidadPrincipal != null)
                        {

                            // Runs only with more than one action. OrderBy then LastOrDefault
                            // yields the action with the latest Fecha, even though the variable is
                            // named primera.
                            if (entidadPrincipal.Acciones.Count > 1)
                            {
                                var primera = entidadPrincipal.Acciones.OrderBy(x => x.Fecha)
                                    .LastOrDefault();
                                Operatoria.MarcarAccionesAnteriores(primera);
                            }
                            if (entidadPrincipal.Rechazos.Count > 1)
                            {
                                // The latest rejection action is queried directly from
                                // AccionesRechazos for this animal, with its Rechazo included,
                                // rather than taken from the Rechazos collection whose count
                                // triggered it.
                                var ultimaAccionRechazo = cdatos.AccionesRechazos.Include(e => e.Rechazo).Where(p => p.AnimalId == entidadPrincipal.AnimalId)
                                    .OrderByDescending(x => x.Fecha).FirstOrDefault();
                                Operatoria.MarcarAccionesRechazoAnteriores(ultimaAccionRechazo);
                            }
                            // The entity is loaded into the controls first, then they are locked
                            // for read-only viewing and the form is set to the Consultar state and
                            // retitled.
                            CargarEntidadEnControles();
                            EstablecerControlesEnSoloLectura(true);
                            CambiarEstado(Verbo.Consultar);
                            ConfigurarTituloDeFormulario();
                            // This sets the form's own cursor, separate from Cursor.Current. It is
                            // put back to DefaultCursor once the page panel is built.
                            this.Cursor = Cursors.WaitCursor;

                            // Emptying the panels makes the Count == 0 checks below rebuild the
                            // controls for the new female instead of keeping the previous animal's
                            // ones. The descendants panel is cleared as well.
                            tlpMovimientos.Controls.Clear();
                            tlpAcciones.Controls.Clear();
                            tlpEventos.Controls.Clear();
                            tlpPesadas.Controls.Clear();
                            tableLayoutPanel4.Controls.Clear();
                            // Pages are told apart by caption text. A caption that matches none of
                            // these strings, such as a renamed page, falls into the final else
                            // branch and loads the technical sheet instead.
                            if (navigationPane1.SelectedPage.Caption == "Movimientos")
                            {
                                // After the clears above this test always passes, so the controls
                                // are created anew with the current entidadPrincipal.
                                if (tlpMovimientos.Controls.Count == 0)
                                {
                                    var ucCambiosEstablecimiento = new UCCambiosEstablecimiento
                                    {
                                        Bovino = entidadPrincipal
                                    };
                                    var ucLoteos = new UCLoteos
                                    {
                                        Bovino = entidadPrincipal
                                    };


                                    var ucCambiosRP = new UCCambioRP
                                    {
                                        Bovino = entidadPrincipal
                                    };

                                    // Controls are placed in the table layout in the order they
                                    // are added: lots, then RP changes, then establishment
                                    // changes. The last spans two columns.
                                    tlpMovimientos.Controls.Add(ucLoteos);
                                    ucLoteos.Dock = DockStyle.Fill;
                                    tlpMovimientos.Controls.Add(ucCambiosRP);
                                    ucCambiosRP.Dock = DockStyle.Fill;

                                    tlpMovimientos.Controls.Add(ucCambiosEstablecimiento);
                                    ucCambiosEstablecimiento.Dock = DockStyle.Fill;
                                    tlpMovimientos.SetColumnSpan(ucCambiosEstablecimiento, 2);

                                }
                            }
                            else if (navigationPane1.SelectedPage.Caption == "Eventos")
                            {
                                if (tlpEventos.Controls.Count == 0)
                                {
                                    // The events page holds a single grid bound to the current
                                    // female.
                                    var x = new GrillaEventoDetalle
                                    {
                                        Bovino = entidadPrincipal
                                    };

                                    tlpEventos.Controls.Add(x);
                                    x.Dock = DockStyle.Fill;
                                }
                            }
                            else if (navigationPane1.SelectedPage.Caption == "Poblaciones/Acciones/Cut")
                            {
                                if (tlpAcciones.Controls.Count == 0)
                                {
                                    // Populations, actions to follow and CUT rejection actions
                                    // share one panel, added in that order and each explicitly
                                    // enabled.
                                    var ucAcciones = new UCAccionesASeguir
                                    {
                                        Bovino = entidadPrincipal
                                    };
                                    var ucCut = new UCAccionesRechazo
                                    {
                                        Bovino = entidadPrincipal
                                    };
                                    var ucPoblaciones = new UCPoblacionesAnimal
                                    {
                                        Bovino = entidadPrincipal
                                    };
                                    ucPoblaciones.Enabled = true;

                                    tlpAcciones.Controls.Add(ucPoblaciones);
                                    ucPoblaciones.Dock = DockStyle.Fill;
                                    ucAcciones.Enabled = true;

                                    tlpAcciones.Controls.Add(ucAcciones);
                                    ucAcciones.Dock = DockStyle.Fill;
                                    ucCut.Enabled = true;

                                    tlpAcciones.Controls.Add(ucCut);
                                    ucCut.Dock = DockStyle.Fill;
                                }

                            }
                            else if (navigationPane1.SelectedPage.Caption == "Pesadas")
                            {
                                if (tlpPesadas.Controls.Count == 0)
                                {
                                    // The weighings page holds one control filling its panel.
                                    var x = new UCPesadas
                                    {
                                        Bovino = entidadPrincipal
                                    };

                                    tlpPesadas.Controls.Add(x);
                                    x.Dock = DockStyle.Fill;
                                }
                            }
                            else if (navigationPane1.SelectedPage.Caption == "Descendencia")
                            {
                                if (tableLayoutPanel4.Controls.Count == 0)
                                {
                                    // The descendants page uses tableLayoutPanel4, which is also
                                    // cleared above.
                                    var x = new UCDescendencia
                                    {
                                        Bovino = entidadPrincipal
                                    };

                                    tableLayoutPanel4.Controls.Add(x);
                                    x.Dock = DockStyle.Fill;
                                }
                            }
                            else
                            {

                                // Clearing Hembra and calling Limpiar before assigning the new
                                // female keeps values from the previous animal from lingering on
                                // the technical sheet.
                                ucFichaTecnicaHembra.Hembra = null;
                                ucFichaTecnicaHembra.Limpiar();
                                ucFichaTecnicaHembra.Hembra = entidadPrincipal;



                                EventoAccionRechazo accionRechazo = new EventoAccionRechazo();
                                accionRechazo = cdatos.AccionesRechazos.Include(p => p.Rechazo).Where(p => p.AnimalId == entidadPrincipal.AnimalId)
                                    .OrderByDescending(t => t.Fecha).FirstOrDefault();

                                // The CUT label appears only when the animal has at least one
                                // rejection action. It shows the latest one as "CUT: <short date>
                                // / Motivo: <rejection detail>", which relies on Rechazo being
                                // included in the query.
                                if (accionRechazo != null)
                                {
                                    slCUT.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    slCUT.Text = "CUT: " + accionRechazo.Fecha.ToShortDateString() + " / Motivo: " + accionRechazo.Rechazo.Detalle;
                                }
                                else
                                {
                                    slCUT.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    slCUT.Text = "CUT: ";
                                }
                            }

                            Cursor = DefaultCursor;

                        }
                    }
                    else
                    {
                        // Reached when no identifier matched or the match is not a female. The
                        // message box uses the form's Text as its caption.
                        XtraMessageBox.SmartTextWrap = true;
                        DialogResult dr = XtraMessageBox.Show("Hembra No Encotrada", Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, DefaultBoolean.True);
                    }
                }
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show("Hembra No Encotrada", Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, DefaultBoolean.True);
            }

            // Restores the cursor on every path through the method.
            Cursor.Current = Cursors.Default;
        }


        private void barEditItem2_ItemClick_1(object sender, ItemClickEventArgs e)
        {
          
        }

        private void bbiBuscarHembra_EditValueChanged(object sender, EventArgs e)
        {
            // A null EditValue becomes a null string, which BuscarAnimal turns into the not-found
            // message without querying.
            var x = bbiBuscarHembra.EditValue?.ToString();
            BuscarAnimal(x);
        }

        private void deNacimiento_EditValueChanged(object sender, EventArgs e)
        {
            // Acts only when the editor already holds a parsed DateTime. Otherwise the typed text
            // is left untouched.
            if (sender is DateEdit dateEdit && dateEdit.EditValue is DateTime)
            {
                DateTime selectedDate = (DateTime)dateEdit.EditValue;

                // The text length picks the format. Two characters, such as "15", become day/month
                // from the parsed date. Five characters in dd/MM form become the full dd/MM/yyyy.
                // Any other length is left alone.
                if (dateEdit.Text.Length == 2)
                {
                    dateEdit.Text = selectedDate.ToString("dd/MM");
                }
               else if (dateEdit.Text.Length == 5)
                {
                    // Mostrar el formato dia/mes/año
                    dateEdit.Text = selectedDate.ToString("dd/MM/yyyy");
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container only on explicit disposal, then lets
            // the base form release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
