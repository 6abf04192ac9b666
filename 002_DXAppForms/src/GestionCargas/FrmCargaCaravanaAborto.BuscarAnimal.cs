/*
 * Looks up the animal typed into the identification box within the current establishment and shows
 * the result on the form. When no animal matches, or the animal is not female, the box gets an
 * error mark and sbAgregar is disabled. Otherwise a short summary line and an icon are built from
 * the animal's indicator record, and the add button is enabled. The animal is read with its
 * parents, lot, type, breed and its birth, abortion, discard and service collections, and is kept
 * in the bovino field. The remaining members pick the control that first receives keyboard focus,
 * searching nested layout groups when the preferred editors are unavailable, and switch single
 * inputs on and off when their layout items are clicked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DXApp.Helpers;
using DevExpress.Utils;
using CDatos;
using Negocio.Clases;
using System.Data.Entity;
using CDatos.DataModel;
using static CDatos.DataModel.Animal;
using DevExpress.XtraBars;


namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaCaravanaAborto : TabForm
    {
        /// <summary>
        /// The error mark and the summary label are cleared before anything else, so a message from
        /// an earlier search never remains. With empty text the method stops there and leaves
        /// bovino, sbAgregar, the picture and the text colour as they were.
        /// </summary>
        private void BuscarAnimal()
        {
            string _rp = null;

            // Criterion codes: 1 searches by RP, 2 by electronic ID, 3 by traceability, and any
            // other value, or none (the combo is filled only when establishment parameters
            // exist), tries all three in turn.
            int combo = sleCriterio.EditValue == null ? 0 : int.Parse(sleCriterio.EditValue.ToString());

            dxErrorProvider.SetError(teRP, "");
            _rp = teRP.Text;
            this.bsFichaReducida.Text = "";

            if (!string.IsNullOrEmpty(_rp))
            {
                // The context is disposed when this block ends, so every Include loads its related
                // data in the same query while the context is still open.
                using (Model db = ConexionActual.CrearDbContext())
                {
                    // Each branch also filters on the current establishment's id, so an animal
                    // from another establishment with the same RP, electronic ID or traceability
                    // code is never returned.
                    if (combo == 1)
                    {
                        // Buscar por RP
                        bovino = db.Animales
                                 .Include(x => x.Padre)
                                 .Include(x => x.Madre)
                                 .Include(x => x.LoteActual)
                                 .Include(x => x.TipoAnimal)
                                 .Include(x => x.Raza1)
                                 .Include(x => x.Partos)
                                 .Include(x => x.Abortos)
                                 .Include(x => x.Descartes)
                                 .Include(x => x.Servicios)
                                 .FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(_rp, StringComparison.OrdinalIgnoreCase) 
                                 && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    else if (combo == 2)
                    {
                        // Buscar por IDE
                        bovino = db.Animales
                                 .Include(x => x.Padre)
                                 .Include(x => x.Madre)
                                 .Include(x => x.LoteActual)
                                 .Include(x => x.TipoAnimal)
                                 .Include(x => x.Raza1)
                                 .Include(x => x.Partos)
                                 .Include(x => x.Abortos)
                                 .Include(x => x.Descartes)
                                 .Include(x => x.Servicios)
                                 .FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(_rp, StringComparison.OrdinalIgnoreCase)
                                 && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                    }
                    else if (combo == 3)
                    {
                        // Buscar por Trazabilidad
                        bovino = db.Animales
                                 .Include(x => x.Padre)
                                 .Include(x => x.Madre)
                                 .Include(x => x.LoteActual)
                                 .Include(x => x.TipoAnimal)
                                 .Include(x => x.Raza1)
                                 .Include(x => x.Partos)
                                 .Include(x => x.Abortos)
                                 .Include(x => x.Descartes)
                                 .Include(x => x.Servicios)
                                 .FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(_rp, StringComparison.OrdinalIgnoreCase) 
                                 && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    else
                    {
                        // Buscar por todos

                        bovino = db.Animales
                                 .Include(x => x.Padre)
                                 .Include(x => x.Madre)
                                 .Include(x => x.LoteActual)
                                 .Include(x => x.TipoAnimal)
                                 .Include(x => x.Raza1)
                                 .Include(x => x.Partos)
                                 .Include(x => x.Abortos)
                                 .Include(x => x.Descartes)
                                 .Include(x => x.Servicios)
                                 .FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(_rp, StringComparison.OrdinalIgnoreCase) 
                                 && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                        // The fallback goes in a fixed order and the first hit wins. If "123"
                        // matches no RP but does match an electronic ID, that animal is used and
                        // the traceability query is never sent. If the text is one animal's RP and
                        // another animal's traceability code, the RP match is returned.
                        if(bovino is null)
                        {
                            bovino = db.Animales
                                     .Include(x => x.Padre)
                                     .Include(x => x.Madre)
                                     .Include(x => x.LoteActual)
                                     .Include(x => x.TipoAnimal)
                                     .Include(x => x.Raza1)
                                     .Include(x => x.Partos)
                                     .Include(x => x.Abortos)
                                     .Include(x => x.Descartes)
                                     .Include(x => x.Servicios)
                                     .FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(_rp, StringComparison.OrdinalIgnoreCase)
                                     && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                            if(bovino is null)
                            {
                                bovino = db.Animales
                                     .Include(x => x.Padre)
                                     .Include(x => x.Madre)
                                     .Include(x => x.LoteActual)
                                     .Include(x => x.TipoAnimal)
                                     .Include(x => x.Raza1)
                                     .Include(x => x.Partos)
                                     .Include(x => x.Abortos)
                                     .Include(x => x.Descartes)
                                     .Include(x => x.Servicios)
                                     .FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(_rp, StringComparison.OrdinalIgnoreCase)
                                     && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                            }
                        }
                    }

                    if (bovino != null)
                    {
                        // The animal record button is enabled before the sex check, so it stays
                        // available even when the animal is then rejected.
                        bbiFichaAnimal.Enabled = true;

                        // Only value 2 passes this check. A null Sexo becomes 0 through
                        // GetValueOrDefault and is rejected with the same message as a male.
                        if (bovino.Sexo.GetValueOrDefault() != 2)
                        {
                            dxErrorProvider.SetError(teRP, "Animal Macho, no se admite para el evento");
                            sbAgregar.Enabled = false;
                            teRP.SelectAll();
                            teRP.Focus();

                            // Returning here leaves sbAgregar disabled, so only reaching the end
                            // of the female path turns it on.
                            return;
                        }

                        teRP.ForeColor = Color.Blue;
                        string ficha = "";
                        // The summary and the icon come from the animal's first indicator row. The
                        // Sexo and TipoAnimal used below are text fields of that row, not the
                        // numeric Sexo checked above.
                        var ind = db.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == bovino.AnimalId);
                        if (ind != null)
                        {
                            // The summary is joined with " / ". For example, with no expected
                            // birth date, EstadoReproductivoC "Servida" and EstadoReproductivo
                            // "-", it becomes Sexo / Estado / Vacía / Servida / CondicionNN.
                            ficha = ind.Sexo + " / " + ind.Estado;
                            // When an expected birth date exists, it is shown as day/month/year in
                            // brackets after the reproductive state.
                            if (ind.FechaPParto != null)
                                ficha = ficha + " / " + ind.EstadoReproductivo + " F.P.P.: (" + ind.FechaPParto.Value.ToString("dd/MM/yyyy") + ") / " + ind.EstadoReproductivoC;
                            else if ((ind.EstadoReproductivoC == "Nunca Servida" || ind.EstadoReproductivoC == "Servida") && ind.EstadoReproductivo == "-")
                                ficha = ficha + " / Vacía / " + ind.EstadoReproductivoC;
                            else
                                ficha = ficha + " / " + ind.EstadoReproductivo + " / " + ind.EstadoReproductivoC;
                            ficha = ficha + " / " + ind.CondicionNN;

                            // Inside each animal type the later checks overwrite the earlier ones,
                            // so their order matters. For a Vaquillona that is "Servida" and whose
                            // state starts with "Pre", image 2 wins over image 3. A type that
                            // matches no branch leaves the image null.
                            Image imagen = null;
                            if (ind.Sexo == "Hembra")
                            {
                                if (ind.TipoAnimal == "Ternera")
                                {
                                    imagen = imageCollection1.Images[0];
                                    if (ind.FechaDestete == null) imagen = imageCollection1.Images[18];
                                }
                                if (ind.TipoAnimal == "Vaquillona")
                                {
                                    imagen = imageCollection1.Images[1];
                                    if (ind.EstadoReproductivoC == "Servida") imagen = imageCollection1.Images[3];
                                    if (ind.EstadoReproductivo.StartsWith("Pre")) imagen = imageCollection1.Images[2];
                                }
                                if (ind.TipoAnimal == "Vaca Primer Parto")
                                {
                                    // Image 4 is the default for a first-calving cow. A served cow
                                    // or a "Pre" state replaces it, and each has a variant for
                                    // when CondicionNN is "Con Ternero".
                                    imagen = imageCollection1.Images[4];
                                    if (ind.EstadoReproductivoC == "Servida")
                                    {
                                        imagen = imageCollection1.Images[7];
                                        if (ind.CondicionNN == "Con Ternero") imagen = imageCollection1.Images[8];
                                    }
                                    if (ind.EstadoReproductivo.StartsWith("Pre"))
                                    {
                                        imagen = imageCollection1.Images[5];
                                        if (ind.CondicionNN == "Con Ternero") imagen = imageCollection1.Images[6];
                                    }
                                    // A state starting with "Vac" changes the image only when the
                                    // cow has a calf at foot. Otherwise the image chosen above
                                    // stays.
                                    if (ind.EstadoReproductivo.StartsWith("Vac"))
                                    {
                                        if (ind.CondicionNN == "Con Ternero") imagen = imageCollection1.Images[19];
                                    }
                                }
                                // Same pattern as the first-calving cow, using images 9 to 13 and
                                // 20. Here the "Pre" state has no separate calf-at-foot image.
                                if (ind.TipoAnimal == "Vaca + 1 Parto")
                                {
                                    imagen = imageCollection1.Images[9];
                                    if (ind.EstadoReproductivoC == "Servida")
                                    {
                                        imagen = imageCollection1.Images[12];
                                        if (ind.CondicionNN == "Con Ternero") imagen = imageCollection1.Images[13];
                                    }
                                    if (ind.EstadoReproductivo.StartsWith("Pre"))
                                    {
                                        imagen = imageCollection1.Images[10];
                                    }
                                    if (ind.EstadoReproductivo.StartsWith("Vac"))
                                    {
                                        if (ind.CondicionNN == "Con Ternero") imagen = imageCollection1.Images[20];
                                    }
                                }
                            }
                            else if (ind.Sexo == "Macho")
                            {
                                // The male types form one else-if chain, so exactly one type at
                                // most sets the image. Any other type leaves it null.
                                if (ind.TipoAnimal == "Ternero") imagen = imageCollection1.Images[16];
                                else if (ind.TipoAnimal == "MEJ Macho Entero Joven") imagen = imageCollection1.Images[14];
                                else if (ind.TipoAnimal == "Novillo") imagen = imageCollection1.Images[15];
                                else if (ind.TipoAnimal == "Toro" || ind.TipoAnimal == "Toro Reproductor") imagen = imageCollection1.Images[17];
                            }
                            // This assigns even a null image, so an icon from an earlier animal is
                            // removed when no rule matches.
                            this.pictureBox1.Image = imagen;

                            // The label is set only on this path. When no indicator row exists,
                            // "Sin Info." goes into the local variable only, so the label keeps
                            // the empty text set at the start and the picture keeps its previous
                            // image.
                            this.bsFichaReducida.Text = ficha;
                        }
                        else
                        {
                            ficha = "Sin Info.";
                        }

                        // Reached for every female that was found, with or without an indicator
                        // row.
                        sbAgregar.Enabled = true;
                    }
                    else
                    {
                        // Shown when none of the queries tried for the chosen criterion found the
                        // text in the current establishment.
                        dxErrorProvider.SetError(teRP, "La Identificación Ingresada no existe en el Establecimiento");
                        sbAgregar.Enabled = false;
                        teRP.SelectAll();
                        teRP.Focus();
                    }

                }
            }
        }

        #region Metodos Publicos

        /// <summary>
        /// The date editor is checked only for Enabled. The DG, service and bull editors also need
        /// their layout item to be fully visible. When none of these qualifies, the first enabled
        /// editor in the main group is used, and the null-conditional call does nothing if there is
        /// none.
        /// </summary>
        public void EstablecerFocoEnPrimerControl()
        {
            if (deFecha.Enabled)
                deFecha.Focus();
            else if (seDG.Enabled && lciDG.Visibility == LayoutVisibility.Always)
                seDG.Focus();
            else if (sleServicio.Enabled && lciServicio.Visibility == LayoutVisibility.Always)
                sleServicio.Focus();
            else if (sleToro.Enabled && lciToro.Visibility == LayoutVisibility.Always)
                sleToro.Focus();
            else
                ObtenerPrimerControlHabilitado(layoutControlGroupÚnico)?.Focus();
        }

        /// <summary>
        /// Depth-first search in the order of the group's Items. A nested group is searched where
        /// it appears, so an editor inside an earlier subgroup is returned before a later top-level
        /// item. Returns null when no enabled, visible editor of an accepted type exists.
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(LayoutControlGroup layoutGroup)
        {
            foreach (BaseLayoutItem item in layoutGroup.Items)
            {
                if (item is LayoutControlItem layoutItem)
                {
                    var control = layoutItem.Control;
                    // A layout item with no control fails the type test before Enabled is read.
                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control;
                    }
                }
                else if (item is LayoutControlGroup subGroup)
                {
                    var control = ObtenerPrimerControlHabilitado(subGroup);
                    if (control != null)
                    {
                        return control;
                    }
                }
            }
            return null;
        }

        #endregion

        #region Metodos Privados

        /// <summary>
        /// The DevExpress date, spin and search lookup editors derive from TextEdit, so the first
        /// test already accepts them. Any other TextEdit-derived editor, such as a memo, also
        /// passes.
        /// </summary>
        private bool EsControlDeseado(Control control)
        {
            return control is TextEdit ||
                   control is DateEdit ||
                   control is SpinEdit ||
                   control is SearchLookUpEdit;
        }

        #endregion

        #region Manejo del Foco del teclado

        /// <summary>
        /// This toggle runs on a single click, while the other items below need a double click. A
        /// disabled editor is skipped by the focus helpers above.
        /// </summary>
        private void lciServicio_Click(object sender, EventArgs e)
        {
            if (sleServicio.Enabled)
                sleServicio.Enabled = false;
            else
                sleServicio.Enabled = true;
        }

        /// <summary>
        /// A double click on the item switches the rejection editor between enabled and disabled.
        /// </summary>
        private void lciRechazo_DoubleClick(object sender, EventArgs e)
        {
            if (sleRechazo.Enabled)
                sleRechazo.Enabled = false;
            else
                sleRechazo.Enabled = true;
        }

        /// <summary>
        /// Switches the type editor on or off.
        /// </summary>
        private void lciTipo_DoubleClick(object sender, EventArgs e)
        {
            if (sleTipo.Enabled)
                sleTipo.Enabled = false;
            else
                sleTipo.Enabled = true;
        }

        /// <summary>
        /// Switches the bull editor, which changes whether EstablecerFocoEnPrimerControl can choose
        /// it.
        /// </summary>
        private void lciToro_DoubleClick(object sender, EventArgs e)
        {
            if (sleToro.Enabled)
                sleToro.Enabled = false;
            else
                sleToro.Enabled = true;
        }
        /// <summary>
        /// Switches the responsible-person editor on or off.
        /// </summary>
        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            if (sleResponsable.Enabled)
                sleResponsable.Enabled = false;
            else
                sleResponsable.Enabled = true;
        }

        /// <summary>
        /// Switches the medication editor on or off.
        /// </summary>
        private void lciMedicamento_DoubleClick(object sender, EventArgs e)
        {
            if (sleMedicamento.Enabled)
                sleMedicamento.Enabled = false;
            else
                sleMedicamento.Enabled = true;
        }

        /// <summary>
        /// The lciLoteo item controls the sleLote editor.
        /// </summary>
        private void lciLoteo_DoubleClick(object sender, EventArgs e)
        {
            if (sleLote.Enabled)
                sleLote.Enabled = false;
            else
                sleLote.Enabled = true;
        }

        /// <summary>
        /// DG can be toggled only once it holds a value, so an empty DG can never be switched off
        /// this way. The rejection message is read from the resxOwn resources under the key
        /// "RequeridoDG".
        /// </summary>
        private void lciDG_DoubleClick(object sender, EventArgs e)
        {
            if (seDG.EditValue != null)
            {
                if (seDG.Enabled)
                    seDG.Enabled = false;
                else
                    seDG.Enabled = true;
            }
            else
                dxErrorProvider.SetError(seDG, resxOwn.GetString("RequeridoDG"));
        }

        /// <summary>
        /// Switches the body condition spin editor on or off.
        /// </summary>
        private void lciCC_DoubleClick(object sender, EventArgs e)
        {
            if (seCondicionCorporal.Enabled)
                seCondicionCorporal.Enabled = false;
            else
                seCondicionCorporal.Enabled = true;
        }
        /// <summary>
        /// Switches the action editor on or off.
        /// </summary>
        private void lciAccion_DoubleClick(object sender, EventArgs e)
        {
            if (sleAccion.Enabled)
                sleAccion.Enabled = false;
            else
                sleAccion.Enabled = true;
        }

        /// <summary>
        /// Switches the notes memo on or off.
        /// </summary>
        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {
            if (meNotas.Enabled)
                meNotas.Enabled = false;
            else
                meNotas.Enabled = true;
        }

        #endregion
    }
}
