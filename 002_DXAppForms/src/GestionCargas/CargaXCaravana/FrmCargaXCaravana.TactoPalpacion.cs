/*
 * Looks up a female animal by the identification typed in teRP, shows a one-line reproductive
 * summary and an icon for it, and lets the user add an event for it through sbAgregar.
 * BuscarAnimal stores the match in the shared bovino field. teRP_KeyPress reads that field to
 * decide whether to search again and whether to press sbAgregar when '*' is typed. The focus
 * helpers choose where input starts, falling back to a recursive walk of the layout groups for the
 * first enabled, visible editor. Double-clicking a layout item switches its editor between enabled
 * and disabled, but the DG item only does so once its editor holds a value.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using Negocio;
using Negocio.Clases;
using System.Windows.Forms;
using CDatos;
using CriarUpdater;
using System.IO.Compression;
using System.Data.Entity;
using CDatos.DataModel;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
namespace DXApp.Forms.GestionCargas.CargaXCaravana

{
    public partial class FrmCargaCaravanaTacto : DevExpress.XtraBars.TabForm

    {



        #region "METODOS"

        /// <summary>
        /// Looks up the animal typed in teRP on the current establishment and fills the short
        /// record line and icon. Criterion 1 searches by RP, 2 by electronic ID and 3 by
        /// traceability code. Any other value tries all three in that order and keeps the first
        /// match. Empty text does nothing and leaves bovino as it was. A non-numeric criterion
        /// makes int.Parse throw before any lookup.
        /// </summary>
        private void BuscarAnimal()
        {
            String rp = null;
            // Clears any error left by an earlier lookup, so a stale "not found" or "male" message
            // does not stay on teRP after a successful search.
            dxErrorProvider.SetError(teRP, "");
            // sleCriterio is filled only when establishment parameters exist. Only 1, 2 and 3 pick
            // a single field; every other number, or none, falls through to the combined search.
            int criterio = sleCriterio.EditValue == null ? 0 : int.Parse(sleCriterio.EditValue.ToString());
            rp = teRP.Text;
            // The summary is blanked before the lookup, so a failed or rejected search never
            // leaves the previous animal's line on screen.
            bsFichaReducida.Text = "";
            if (!String.IsNullOrEmpty(rp))
            {
                // The context is disposed at the end of this block, which is why every query
                // eager-loads its related entities with Include: they must already be in memory
                // for any code that uses bovino afterwards.
                using (var db = ConexionActual.CrearDbContext())
                {
                    if (criterio == 1)
                    {
                        // RP match: null and empty RPs are excluded, the comparison ignores case,
                        // and only animals of the current establishment qualify, so the same RP in
                        // another establishment is never picked.
                        bovino = db.Animales
                            .Include(x => x.Madre)
                            .Include(x => x.Padre)
                            .Include(x => x.LoteActual)
                            .Include(x => x.TipoAnimal)
                            .Include(x => x.Raza1)
                            .Include(x => x.Partos)
                            .Include(x => x.Abortos)
                            .Include(x => x.Descartes)
                            .Include(x => x.Servicios)
                            .FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    else if (criterio == 2)
                    {
                        // Electronic ID match, with the same case rule and establishment filter as
                        // the RP search.
                        bovino = db.Animales
                            .Include(x => x.Madre)
                            .Include(x => x.Padre)
                            .Include(x => x.LoteActual)
                            .Include(x => x.TipoAnimal)
                            .Include(x => x.Raza1)
                            .Include(x => x.Partos)
                            .Include(x => x.Abortos)
                            .Include(x => x.Descartes)
                            .Include(x => x.Servicios)
                            .FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    else if (criterio == 3)
                    {
                        // Traceability code match, with the same case rule and establishment
                        // filter.
                        bovino = db.Animales
                          .Include(x => x.Madre)
                          .Include(x => x.Padre)
                          .Include(x => x.LoteActual)
                          .Include(x => x.TipoAnimal)
                          .Include(x => x.Raza1)
                          .Include(x => x.Partos)
                          .Include(x => x.Abortos)
                          .Include(x => x.Descartes)
                          .Include(x => x.Servicios)
                          .FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    else
                    {

                        // Combined search, first pass by RP. Each later pass runs only while
                        // bovino is still null, so an RP hit wins even if the same text is also
                        // another animal's electronic ID.
                        bovino = db.Animales
                          .Include(x => x.Madre)
                          .Include(x => x.Padre)
                          .Include(x => x.LoteActual)
                          .Include(x => x.TipoAnimal)
                          .Include(x => x.Raza1)
                          .Include(x => x.Partos)
                          .Include(x => x.Abortos)
                          .Include(x => x.Descartes)
                          .Include(x => x.Servicios)
                          .FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        if (bovino == null)
                        {
                            bovino = db.Animales
                          .Include(x => x.Madre)
                          .Include(x => x.Padre)
                          .Include(x => x.LoteActual)
                          .Include(x => x.TipoAnimal)
                          .Include(x => x.Raza1)
                          .Include(x => x.Partos)
                          .Include(x => x.Abortos)
                          .Include(x => x.Descartes)
                          .Include(x => x.Servicios)
                          .FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                        if (bovino == null)
                        {
                            bovino = db.Animales
                            .Include(x => x.Madre)
                            .Include(x => x.Padre)
                            .Include(x => x.LoteActual)
                            .Include(x => x.TipoAnimal)
                            .Include(x => x.Raza1)
                            .Include(x => x.Partos)
                            .Include(x => x.Abortos)
                            .Include(x => x.Descartes)
                            .Include(x => x.Servicios)
                            .FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                    }
                    // A null bovino here means no field matched in the current establishment.
                    // Reaching this point means the text was not empty.
                    if (bovino != null)
                    {
                        bbiFichaAnimal.Enabled = true;
                        // Only Sexo 2 is admitted. Any other value gets the male error, and
                        // sbAgregar is not enabled by this call.
                        if (bovino.Sexo != 2)
                        {
                            dxErrorProvider.SetError(teRP, "Animal Macho, no se admite para el evento");
                            teRP.SelectAll();
                            teRP.Focus();
                        }
                        else
                        {
                            teRP.ForeColor = System.Drawing.Color.Blue;
                            String sFichaReducida = "";
                            // The animal's indicators are recalculated first, and the
                            // IndicadoresAnimal row is read only after that, so the summary
                            // reflects its current state.
                            DataBases.CargarIndicadoresAnimalIndividual(bovino.AnimalId);
                            var ind = db.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == bovino.AnimalId);
                            if (ind != null)
                            {
                                // The summary is built as "sex / state / reproductive part /
                                // condition", with parts joined by " / ".
                                sFichaReducida = ind.Sexo + " / " + ind.Estado;
                                if (ind.FechaPParto != null)
                                {
                                    // With an expected calving date the reproductive part reads,
                                    // for example, "Preñada F.P.P.: (dd/MM/yyyy) / Servida", with
                                    // the date in day/month/year order.
                                    DateTime tmpFecha = (DateTime)ind.FechaPParto;
                                    sFichaReducida += " / " + ind.EstadoReproductivo + " F.P.P.: (" + tmpFecha.ToString("dd/MM/yyyy") + ") / " + ind.EstadoReproductivoC;
                                }

                                else if ((ind.EstadoReproductivoC == "Nunca Servida" || ind.EstadoReproductivoC == "Servida") && ind.EstadoReproductivo == "-")
                                {
                                    sFichaReducida += " / Vacía / " + ind.EstadoReproductivoC;
                                }
                                else
                                {
                                    sFichaReducida += " / " + ind.EstadoReproductivo + " / " + ind.EstadoReproductivoC;
                                }

                                sFichaReducida += " / " + ind.CondicionNN;
                                // Icon choice: each branch sets a base image, and the later ifs
                                // overwrite it, so the last matching test wins. Example: a
                                // Vaquillona that is "Servida" and whose state starts with "Pre"
                                // ends with image 2, not 3.
                                System.Drawing.Image img = null;
                                if (ind.Sexo == "Hembra")
                                {
                                    if (ind.TipoAnimal == "Ternera")
                                    {
                                        img = imageCollection1.Images[0];
                                        // A calf with no weaning date overrides the base image 0
                                        // with image 18.
                                        if (ind.FechaDestete == null) img = imageCollection1.Images[18];
                                    }
                                    else if (ind.TipoAnimal == "Vaquillona")
                                    {
                                        img = imageCollection1.Images[1];
                                        if (ind.EstadoReproductivoC == "Servida") img = imageCollection1.Images[3];
                                        if (ind.EstadoReproductivo.StartsWith("Pre")) img = imageCollection1.Images[2];
                                    }
                                    else if (ind.TipoAnimal == "Vaca Primer Parto")
                                    {
                                        img = imageCollection1.Images[4];
                                        if (ind.EstadoReproductivoC == "Servida")
                                        {
                                            img = imageCollection1.Images[7];
                                            if (ind.CondicionNN == "Con Ternero") img = imageCollection1.Images[8];
                                        }
                                        if (ind.EstadoReproductivo.StartsWith("Pre"))
                                        {
                                            img = imageCollection1.Images[5];
                                            if (ind.CondicionNN == "Con Ternero") img = imageCollection1.Images[6];
                                        }
                                        // An empty ("Vac…") first-calver with a calf gets image
                                        // 19. Without a calf it keeps whatever image the earlier
                                        // tests set.
                                        if (ind.EstadoReproductivo.StartsWith("Vac"))
                                        {
                                            if (ind.CondicionNN == "Con Ternero") img = imageCollection1.Images[19];
                                        }

                                    }
                                    else if (ind.TipoAnimal == "Vaca + 1 Parto")
                                    {
                                        img = imageCollection1.Images[9];
                                        if (ind.EstadoReproductivoC == "Servida")
                                        {
                                            img = imageCollection1.Images[12];
                                            if (ind.CondicionNN == "Con Ternero") img = imageCollection1.Images[13];
                                        }
                                        if (ind.EstadoReproductivo.StartsWith("Pre"))
                                        {
                                            img = imageCollection1.Images[10];
                                            
                                        }
                                        if (ind.EstadoReproductivo.StartsWith("Vac"))
                                        {
                                            if (ind.CondicionNN == "Con Ternero") img = imageCollection1.Images[20];
                                        }
                                    }
                                }
                                else if (ind.Sexo == "Macho")
                                {
                                    // Males are already rejected above, so this branch only runs
                                    // if the indicator row's Sexo text disagrees with the animal's
                                    // Sexo code.
                                    if (ind.TipoAnimal == "Ternero") img = imageCollection1.Images[16];
                                    else if (ind.TipoAnimal == "MEJ Macho Entero Joven") img = imageCollection1.Images[14];
                                    else if (ind.TipoAnimal == "Novillo") img = imageCollection1.Images[15];
                                    else if (ind.TipoAnimal == "Toro" || ind.TipoAnimal== "Toro Reproductor") img = imageCollection1.Images[17];
                                }
                                // The picture and the summary text are set only when an indicator
                                // row exists.
                                pictureBox1.Image = img;
                                bsFichaReducida.Text = sFichaReducida;
                            }
                            else
                            {
                                sFichaReducida = "Sin Info.";
                            }
                            // Any admitted female enables adding, even when no indicator row was
                            // found.
                            sbAgregar.Enabled = true;
                        }
                    }
                    else
                    {
                      // Not-found path: the text is selected and focused so the next keystrokes
                      // replace it.
                      dxErrorProvider.SetError(teRP, "La Identificación Ingresada no existe en el Establecimiento");
                        teRP.SelectAll();
                        teRP.Focus();
                        return;
                    }
                }
            }
        }

        public void EstablecerFocoEnPrimerControl()
        {
            // Focus priority is fixed: date first, then DG, service and bull. Each of the last
            // three counts only if its editor is enabled and its layout item is shown. Otherwise
            // the first suitable editor in layoutControlGroupÚnico gets focus, and nothing is
            // focused if none exists.
            if (deFecha.Enabled) deFecha.Focus();
            else if (seDG.Enabled && lciDG.Visibility == LayoutVisibility.Always) seDG.Focus();
            else if (sleServicio.Enabled && lciServicio.Visibility == LayoutVisibility.Always) sleServicio.Focus();
            else if (sleToro.Enabled && lciToro.Visibility == LayoutVisibility.Always) sleToro.Focus();
            else ObtenerPrimerControlHabilitado(layoutControlGroupÚnico)?.Focus();
        }

        /// <summary>
        /// Depth-first search in the order of each group's Items collection. A nested group is
        /// searched completely before the items that follow it, and the first hit ends the search
        /// at every level.
        /// </summary>
        public System.Windows.Forms.Control ObtenerPrimerControlHabilitado(LayoutControlGroup layoutGroup)
        {
            foreach (BaseLayoutItem item in layoutGroup.Items)
            {
                // Verificar si es un LayoutControlItem
                if (item is LayoutControlItem layoutItem)
                {
                    var control = layoutItem.Control;

                    // Verificar si el control es deseado, está habilitado y visible
                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control; // Retorna el primer control deseado encontrado
                    }
                }
                // Si el item es un LayoutControlGroup, aplicamos recursión
                else if (item is LayoutControlGroup group)
                {
                    var result = ObtenerPrimerControlHabilitado(group);
                    if (result != null)
                    {
                        return result; // Retorna el primer control dentro del grupo si se encuentra uno
                    }
                }
            }
            return null; // Si no hay controles deseados habilitados y visibles
        }

        // Método auxiliar que define qué controles son los "deseados"
        private bool EsControlDeseado(System.Windows.Forms.Control control)
        {
            // Only these four DevExpress editor types count as focus targets. Buttons, memos and
            // other controls are skipped even when enabled and visible.
            return control is DevExpress.XtraEditors.TextEdit ||
                   control is DevExpress.XtraEditors.DateEdit ||
                   control is DevExpress.XtraEditors.SpinEdit ||
                   control is DevExpress.XtraEditors.SearchLookUpEdit;
        }


        #endregion

        #region "EVENTOS PEDIDOS"

        private void lciRechazo_DoubleClick(object sender, EventArgs e)
        {
        }

        private void lciToro_DoubleClick(object sender, EventArgs e)
        {
            // Flips the bull editor between enabled and disabled. The same double-click pattern is
            // repeated for each layout item below.
            if (sleToro.Enabled) sleToro.Enabled = false; else sleToro.Enabled = true;
        }

        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            if (sleResponsable.Enabled) sleResponsable.Enabled = false; else sleResponsable.Enabled = true;
        }

        private void lciDiagnostico_DoubleClick(object sender, EventArgs e)
        {
            if (sleDiagnosticos.Enabled) sleDiagnosticos.Enabled = false; else sleDiagnosticos.Enabled = true; ;
        }

        private void lciMedicamento_DoubleClick(object sender, EventArgs e)
        {
            if (sleMedicamento.Enabled) sleMedicamento.Enabled = false; else sleMedicamento.Enabled = true;
        }

        private void lciLoteo_DoubleClick(object sender, EventArgs e)
        {
            if (sleLote.Enabled) sleLote.Enabled = false; else sleLote.Enabled = true;
        }

        private void lciDG_DoubleClick(object sender, EventArgs e)
        {
            // DG can only be toggled when it already has a value. Otherwise an error from the
            // resource string "RequeridoDG" is shown on seDG, and its Enabled state is left
            // unchanged.
            if (seDG.EditValue != null)
            {
                if (seDG.Enabled) seDG.Enabled = false; else seDG.Enabled = true;
            }
            else dxErrorProvider.SetError(seDG, resxOwn.GetString("RequeridoDG"));
        }

        private void lciCC_DoubleClick(object sender, EventArgs e)
        {
            if (seCondicionCorporal.Enabled) seCondicionCorporal.Enabled = false; else seCondicionCorporal.Enabled = true;
        }

        private void lciAccion_DoubleClick(object sender, EventArgs e)
        {
            if (sleAccion.Enabled) sleAccion.Enabled = false; else sleAccion.Enabled = true;
        }

        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {
            if (meNotas.Enabled) meNotas.Enabled = false; else meNotas.Enabled = true;
        }

        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
            if (deFecha.Enabled) deFecha.Enabled = false; else deFecha.Enabled = true;
        }

        private void teRP_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // '*' acts as a submit key typed into the identification box.
            if (e.KeyChar == '*')
            {
                // Marking the key as handled keeps '*' out of teRP's text, so it cannot become
                // part of the identification that is searched.
                e.Handled = true;
                guardarEnProceso = true;
                // A search runs only when no animal is loaded yet. If bovino is still set from an
                // earlier search, the current text is not looked up again.
                if (bovino == null) BuscarAnimal();
                // sbAgregar is pressed only when an animal is loaded and ValidaInicial returns
                // true.
                if (bovino != null && ValidaInicial())
                {
                    sbAgregar.PerformClick();
                }
            }
        }

        #endregion




    }
}
