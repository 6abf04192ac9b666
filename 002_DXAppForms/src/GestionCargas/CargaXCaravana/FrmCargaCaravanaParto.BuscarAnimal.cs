/*
 * Looks up the animal typed into teRP in the current establishment and stores it in the shared
 * bovino field. The lookup uses RP, electronic identifier or traceability code, as the criterion
 * selector says. Only females are accepted: for them a summary legend and an icon are built from
 * their IndicadoresAnimal row and sbAgregar is enabled. Males and unknown identifiers get an error
 * on teRP and the text is selected for retyping. The rest of the code picks the control that gets
 * focus, searching layout groups recursively, and adds double-click handlers on layout items that
 * lock or unlock their editors, which also takes a locked editor out of that focus search.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using CDatos.DataModel;
using System.Data.Entity;
using System.Drawing;

namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    public partial class FrmCargaCaravanaParto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Runs every query in one short-lived context and stops at the first match. It writes into
        /// bovino, bbiFichaAnimal, sbAgregar, pictureBox1, bsFichaReducida and the error provider,
        /// and never returns a value.
        /// </summary>
        private void BuscarAnimal()
        {
            string rp = null;
            // Clears any message left on teRP by an earlier lookup before this one runs.
            dxErrorProvider.SetError(teRP, "");
            // The criterion selector is filled only when establishment parameters exist. With no
            // value, criterion 0 tries all three searches.
            int buscarPor = sleCriterio.EditValue == null ? 0 : int.Parse(sleCriterio.EditValue.ToString());
            rp = teRP.Text;
            // The summary caption is blanked before searching, so a failed or rejected lookup
            // leaves it empty rather than showing the previous animal.
            bsFichaReducida.Text = "";
            // With empty text no query runs, and bovino keeps whatever it held before.
            if (!string.IsNullOrEmpty(rp))
            {
                // The Include calls eager-load the related entities. Madre, Padre, Partos,
                // Servicios and the rest are then already filled when bovino is used after this
                // context is disposed.
                using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext())
                {
                    if (buscarPor == 1)
                    {
                        // Criterion 1 matches RP without regard to case, only inside the current
                        // establishment; animals with a null or empty RP are never candidates.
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
                            .FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    else if (buscarPor == 2)
                    {
                        // Criterion 2 matches the electronic identifier the same way, skipping
                        // animals that have none.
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
                            .FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    else if (buscarPor == 3)
                    {
                        // Criterion 3 matches the traceability code, again limited to the current
                        // establishment.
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
                            .FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    else
                    {
                        // With no criterion (or any value other than 1 to 3) the text is tried as
                        // RP, then electronic identifier, then traceability code. For example,
                        // text that matches no RP but does match an electronic identifier is found
                        // by the second query and the third never runs. The worst case is three
                        // round trips.
                        Animal ani = db.Animales
                            .Include(x => x.Madre)
                            .Include(x => x.Padre)
                            .Include(x => x.LoteActual)
                            .Include(x => x.TipoAnimal)
                            .Include(x => x.Raza1)
                            .Include(x => x.Partos)
                            .Include(x => x.Abortos)
                            .Include(x => x.Descartes)
                            .Include(x => x.Servicios)
                            .FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        if (ani == null)
                        {
                            ani = db.Animales
                                .Include(x => x.Madre)
                                .Include(x => x.Padre)
                                .Include(x => x.LoteActual)
                                .Include(x => x.TipoAnimal)
                                .Include(x => x.Raza1)
                                .Include(x => x.Partos)
                                .Include(x => x.Abortos)
                                .Include(x => x.Descartes)
                                .Include(x => x.Servicios)
                                .FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                            if (ani == null)
                            {
                                ani = db.Animales
                                    .Include(x => x.Madre)
                                    .Include(x => x.Padre)
                                    .Include(x => x.LoteActual)
                                    .Include(x => x.TipoAnimal)
                                    .Include(x => x.Raza1)
                                    .Include(x => x.Partos)
                                    .Include(x => x.Abortos)
                                    .Include(x => x.Descartes)
                                    .Include(x => x.Servicios)
                                    .FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                            }
                        }
                        // Assigned only after the cascade ends, so bovino is null when none of the
                        // three searches matched.
                        bovino = ani;
                    }
                    if (bovino != null)
                    {
                        // The animal record button is enabled for any animal that is found,
                        // including a male rejected just below.
                        bbiFichaAnimal.Enabled = true;
                        // Sexo 2 is the only accepted value; any other value gets the male message
                        // and sbAgregar is not enabled in this branch.
                        if (bovino.Sexo != 2)
                        {
                            dxErrorProvider.SetError(teRP, "Animal Macho, no se admite para el evento");
                            teRP.SelectAll();
                            teRP.Focus();
                        }
                        else
                        {
                            // Blue text marks the identifier as accepted.
                            teRP.ForeColor = Color.Blue;
                            string leyenda = "";
                            // The indicator call is made before the IndicadoresAnimal row for the
                            // same animal is read from db below.
                            Negocio.Clases.DataBases.CargarIndicadoresAnimalIndividual(bovino.AnimalId);
                            IndicadoresAnimal ind = db.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == bovino.AnimalId);
                            if (ind != null)
                            {
                                // The legend is built as Sexo / Estado, then a reproductive part,
                                // then CondicionNN. Example: with no FechaPParto,
                                // EstadoReproductivoC "Servida" and EstadoReproductivo "-", the
                                // result is Sexo / Estado / Vacía / Servida / CondicionNN.
                                leyenda = ind.Sexo + " / " + ind.Estado;
                                if (ind.FechaPParto.HasValue)
                                {
                                    // A known expected calving date is shown in dd/MM/yyyy format
                                    // between the two reproductive states.
                                    DateTime ppp = ind.FechaPParto.Value;
                                    leyenda = leyenda + " / " + ind.EstadoReproductivo + " F.P.P.: (" + ppp.ToString("dd/MM/yyyy") + ") / " + ind.EstadoReproductivoC;
                                }
                                else if ((ind.EstadoReproductivoC == "Nunca Servida" || ind.EstadoReproductivoC == "Servida") && ind.EstadoReproductivo == "-")
                                {
                                    leyenda = leyenda + " / Vacía / " + ind.EstadoReproductivoC;
                                }
                                else
                                {
                                    leyenda = leyenda + " / " + ind.EstadoReproductivo + " / " + ind.EstadoReproductivoC;
                                }
                                leyenda = leyenda + " / " + ind.CondicionNN;

                                // Within each type, later checks override earlier ones, so the
                                // last matching rule decides the image. Example for "Vaca Primer
                                // Parto" that is Servida, Con Ternero and whose EstadoReproductivo
                                // starts with "Pre": index 4, then 7, then 8, then 5, and finally
                                // 6. A sex or type not listed leaves imag null, which clears the
                                // picture box.
                                Image imag = null;
                                if (ind.Sexo == "Hembra")
                                {
                                    if (ind.TipoAnimal == "Ternera")
                                    {
                                        imag = imageCollection1.Images[0];
                                        // An unweaned female calf (no FechaDestete) replaces the
                                        // general calf image.
                                        if (ind.FechaDestete == null) imag = imageCollection1.Images[18];
                                    }
                                    else if (ind.TipoAnimal == "Vaquillona")
                                    {
                                        imag = imageCollection1.Images[1];
                                        if (ind.EstadoReproductivoC == "Servida") imag = imageCollection1.Images[3];
                                        // The "Pre" check runs after the Servida check, so it wins
                                        // when both hold.
                                        if (ind.EstadoReproductivo.StartsWith("Pre")) imag = imageCollection1.Images[2];
                                    }
                                    else if (ind.TipoAnimal == "Vaca Primer Parto")
                                    {
                                        imag = imageCollection1.Images[4];
                                        if (ind.EstadoReproductivoC == "Servida")
                                        {
                                            imag = imageCollection1.Images[7];
                                            if (ind.CondicionNN == "Con Ternero") imag = imageCollection1.Images[8];
                                        }
                                        if (ind.EstadoReproductivo.StartsWith("Pre"))
                                        {
                                            imag = imageCollection1.Images[5];
                                            if (ind.CondicionNN == "Con Ternero") imag = imageCollection1.Images[6];
                                        }
                                        // Only the "Con Ternero" case changes the image here;
                                        // otherwise the earlier choice stays.
                                        if (ind.EstadoReproductivo.StartsWith("Vac"))
                                        {
                                            if (ind.CondicionNN == "Con Ternero") imag = imageCollection1.Images[19];
                                        }
                                    }
                                    else if (ind.TipoAnimal == "Vaca + 1 Parto")
                                    {
                                        // Unlike the first-calving branch, the "Pre" case here has
                                        // no separate image for a cow with a calf.
                                        imag = imageCollection1.Images[9];
                                        if (ind.EstadoReproductivoC == "Servida")
                                        {
                                            imag = imageCollection1.Images[12];
                                            if (ind.CondicionNN == "Con Ternero") imag = imageCollection1.Images[13];
                                        }
                                        if (ind.EstadoReproductivo.StartsWith("Pre"))
                                        {
                                            imag = imageCollection1.Images[10];
                                        }
                                        if (ind.EstadoReproductivo.StartsWith("Vac"))
                                        {
                                            if (ind.CondicionNN == "Con Ternero") imag = imageCollection1.Images[20];
                                        }
                                    }
                                }
                                else if (ind.Sexo == "Macho")
                                {
                                    // A male type not in this list leaves imag null.
                                    if (ind.TipoAnimal == "Ternero") imag = imageCollection1.Images[16];
                                    else if (ind.TipoAnimal == "MEJ Macho Entero Joven") imag = imageCollection1.Images[14];
                                    else if (ind.TipoAnimal == "Novillo") imag = imageCollection1.Images[15];
                                    else if (ind.TipoAnimal == "Toro" || ind.TipoAnimal == "Toro Reproductor") imag = imageCollection1.Images[17];
                                }
                                // The picture and the caption are updated only when an indicator
                                // row exists; otherwise both keep their current state.
                                pictureBox1.Image = imag;
                                bsFichaReducida.Text = leyenda;
                            }
                            else
                            {
                                leyenda = "Sin Info.";
                            }
                            // A female can be added whether or not an indicator row was found.
                            sbAgregar.Enabled = true;
                        }
                    }
                    else
                    {
                        // Reached when no search matched in the current establishment.
                        dxErrorProvider.SetError(teRP, "La Identificación Ingresada no existe en el Establecimiento");
                        teRP.SelectAll();
                        teRP.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// Focus goes first to the date, then to the service or bull selector only when that
        /// selector is enabled and its layout item is always visible. Otherwise it goes to the
        /// first eligible control in the form's main group; the null-conditional call does nothing
        /// when none qualifies.
        /// </summary>
        public void EstablecerFocoEnPrimerControl()
        {
            if (deFecha.Enabled)
                deFecha.Focus();
            else if (sleServicio.Enabled && lciServicio.Visibility == LayoutVisibility.Always)
                sleServicio.Focus();
            else if (sleToro.Enabled && lciToro.Visibility == LayoutVisibility.Always)
                sleToro.Focus();
            else
                ObtenerPrimerControlHabilitado(layoutControlGroupÚnico)?.Focus();
        }
        /// <summary>
        /// Walks the group depth-first in Items order and searches a nested group at its own
        /// position. So a control inside an earlier group wins over a later plain item. A layout
        /// item with no control fails the type check, because "is" is false for null. Returns null
        /// for an empty group or when nothing qualifies.
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(LayoutControlGroup layoutGroup)
        {
            foreach (BaseLayoutItem item in layoutGroup.Items)
            {
                if (item is LayoutControlItem layoutItem)
                {
                    Control control = layoutItem.Control;
                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control;
                    }
                }
                else if (item is LayoutControlGroup nestedGroup)
                {
                    Control result = ObtenerPrimerControlHabilitado(nestedGroup);
                    if (result != null)
                    {
                        return result;
                    }
                }
            }

            return null;
        }
        private bool EsControlDeseado(Control control)
        {
            // Only these editor types can receive focus from the search.
            return control is TextEdit || control is DateEdit || control is SpinEdit || control is SearchLookUpEdit;
        }
        /// <summary>
        /// Double-clicking the layout item flips Enabled on its editor, locking or unlocking it;
        /// while locked, the editor is also skipped by ObtenerPrimerControlHabilitado.
        /// </summary>
        private void lciRechazo_DoubleClick(object sender, EventArgs e)
        {
            if (sleRechazo.Enabled) sleRechazo.Enabled = false;
            else sleRechazo.Enabled = true;
        }
        /// <summary>
        /// Same lock toggle for the type selector.
        /// </summary>
        private void lciTipo_DoubleClick(object sender, EventArgs e)
        {
            if (sleTipo.Enabled) sleTipo.Enabled = false;
            else sleTipo.Enabled = true;
        }
        /// <summary>
        /// Locking the bull selector also removes it from the focus priority in
        /// EstablecerFocoEnPrimerControl.
        /// </summary>
        private void lciToro_DoubleClick(object sender, EventArgs e)
        {
            if (sleToro.Enabled) sleToro.Enabled = false;
            else sleToro.Enabled = true;
        }
        /// <summary>
        /// Same lock toggle for the responsible-person selector.
        /// </summary>
        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            if (sleResponsable.Enabled) sleResponsable.Enabled = false;
            else sleResponsable.Enabled = true;
        }
        /// <summary>
        /// Same lock toggle for the body-condition spin editor.
        /// </summary>
        private void lciCC_DoubleClick(object sender, EventArgs e)
        {
            if (seCondicionCorporal.Enabled) seCondicionCorporal.Enabled = false;
            else seCondicionCorporal.Enabled = true;
        }
        /// <summary>
        /// Same lock toggle for the action selector.
        /// </summary>
        private void lciAccion_DoubleClick(object sender, EventArgs e)
        {
            if (sleAccion.Enabled) sleAccion.Enabled = false;
            else sleAccion.Enabled = true;
        }
        /// <summary>
        /// Same lock toggle for the notes editor.
        /// </summary>
        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {
            if (meNotas.Enabled) meNotas.Enabled = false;
            else meNotas.Enabled = true;
        }
        /// <summary>
        /// Double-clicking the service item changes nothing, so sleServicio cannot be locked this
        /// way.
        /// </summary>
        private void lciServicio_DoubleClick(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The date can only be locked while it holds a value; an empty date instead gets the
        /// RequeridoFecha resource message. Once locked, EstablecerFocoEnPrimerControl skips it and
        /// moves on to the next candidate.
        /// </summary>
        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
            if (deFecha.EditValue != null)
            {
                if (deFecha.Enabled) deFecha.Enabled = false;
                else deFecha.Enabled = true;
            }
            else dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
        }
        /// <summary>
        /// Same lock toggle for the first calf's female checkbox.
        /// </summary>
        private void lciHembraCria1_DoubleClick(object sender, EventArgs e)
        {
            if (cheHembraCria1.Enabled) cheHembraCria1.Enabled = false;
            else cheHembraCria1.Enabled = true;
        }
        /// <summary>
        /// Same lock toggle for the first calf's alive checkbox.
        /// </summary>
        private void lciVivoCria1_DoubleClick(object sender, EventArgs e)
        {
            if (cheVivoCria1.Enabled) cheVivoCria1.Enabled = false;
            else cheVivoCria1.Enabled = true;
        }
        /// <summary>
        /// Same lock toggle for the first calf's dead checkbox.
        /// </summary>
        private void lciMuertoCria1_DoubleClick(object sender, EventArgs e)
        {
            if (cheMuertoCria1.Enabled) cheMuertoCria1.Enabled = false;
            else cheMuertoCria1.Enabled = true;
        }
        /// <summary>
        /// Double-clicking this item changes nothing.
        /// </summary>
        private void lciMachoCria1_DoubleClick(object sender, EventArgs e)
        {
        }
    }
}
