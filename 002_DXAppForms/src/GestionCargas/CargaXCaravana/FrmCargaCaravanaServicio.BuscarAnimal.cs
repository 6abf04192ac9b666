/*
 * Looks up one animal by the identifier typed into teRP, within the current establishment, and
 * loads it with its related records into the form's bovino field. Only an animal whose Sexo is 2
 * is accepted. An accepted animal gets a one-line summary in bsFichaReducida and an icon in
 * pictureBox1, both built from its IndicadoresAnimal row, and sbAgregar is enabled. Pressing '*'
 * in teRP searches when bovino is null, then clicks sbAgregar if an animal is loaded and
 * ValidaInicial passes. The other handlers switch individual editors on and off by double-clicking
 * their layout items and move focus to the first usable editor.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using CDatos;
using CDatos.DataModel;
using System.Linq;
using System.Data.Entity;
using Negocio.Clases;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;







using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;



namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    /// <summary>
    /// Formulario de Servicio
    /// </summary>
    public partial class FrmCargaCaravanaServicio : DevExpress.XtraBars.TabForm
    {
        #region Busqueda
        /// <summary>
        /// Leaves its result in the bovino field rather than returning it, so callers such as
        /// teRP_KeyPress check bovino afterwards; when teRP is empty the field is left as it was.
        /// </summary>
        private void BuscarAnimal()
        {
            string rp = null;

            // Clears any error from an earlier search before a new one can set a different
            // message.
            dxErrorProvider.SetError(teRP, "");

            // sleCriterio is filled only when establishment parameters exist. Codes 1, 2 and 3
            // pick one identifier; any other number, or none, tries all three in order.
            int criterio = sleCriterio.EditValue == null ? 0 : int.Parse(sleCriterio.EditValue.ToString());
            rp = teRP.Text;

            // The summary is cleared before the lookup, so a failed or rejected search leaves no
            // text from the previous animal.
            bsFichaReducida.Text = "";
            if (!string.IsNullOrEmpty(rp))
            {
                // The context is disposed at the end of this block while bovino lives on in a
                // field, so every related record needed later is loaded eagerly by the Include
                // chains below rather than fetched on first access.
                using (var model = ConexionActual.CrearDbContext())
                {
                    // Each branch runs the same Include chain and the same establishment filter
                    // and differs only in the identifier column compared, case-insensitively,
                    // against the typed text. A null RP is excluded explicitly, and an empty RP is
                    // also skipped.
                    if (criterio == 1)
                        bovino = model.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Partos)
                            .Include(x => x.Abortos).Include(x => x.Descartes).Include(x => x.Servicios).FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase)
                                 && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    else if (criterio == 2)
                        bovino = model.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Partos)
                           .Include(x => x.Abortos).Include(x => x.Descartes).Include(x => x.Servicios).FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase)
                               && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    else if (criterio == 3)
                        bovino = model.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Partos)
                           .Include(x => x.Abortos).Include(x => x.Descartes).Include(x => x.Servicios).FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase)
                               && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    else
                    {
                        // The fallback queries run in sequence and the first match wins. For
                        // example, if the text equals one animal's RP and another animal's
                        // electronic identifier, the RP match is returned and the later queries
                        // never run.
                        bovino = model.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Partos)
                            .Include(x => x.Abortos).Include(x => x.Descartes).Include(x => x.Servicios).FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase)
                                 && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        if (bovino == null)
                        {
                            bovino = model.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Partos)
                           .Include(x => x.Abortos).Include(x => x.Descartes).Include(x => x.Servicios).FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase)
                               && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                            if (bovino == null)
                            {
                                bovino = model.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Partos)
                           .Include(x => x.Abortos).Include(x => x.Descartes).Include(x => x.Servicios).FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase)
                               && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                            }
                        }
                    }






                    // A null result here means none of the tried identifiers matched an animal of
                    // the current establishment.
                    if (bovino != null)
                    {
                        // The animal sheet button is enabled for any found animal, including one
                        // rejected below for its sex.
                        bbiFichaAnimal.Enabled = true;

                        // Any Sexo value other than 2 is rejected with the male-animal message,
                        // and the text is selected so the next entry replaces it; sbAgregar is not
                        // enabled on this path.
                        if (bovino.Sexo != 2)
                        {
                            dxErrorProvider.SetError(teRP, "Animal Macho, no se admite para el evento");
                            teRP.SelectAll();
                            teRP.Focus();
                        }
                        else
                        {




                            // Blue text marks the identifier as having matched an accepted animal.
                            teRP.ForeColor = Color.Blue;

                            string datosBovino = "";


                            // The indicator row is read through the same context before it is
                            // disposed; if the animal has none, neither the summary nor the icon
                            // is updated.
                            var indicadores = model.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == bovino.AnimalId);


                            if (indicadores != null)
                            {
                                // Parts are joined with " / ". With a due date the line becomes
                                // Sexo / Estado / EstadoReproductivo F.P.P.: (date) /
                                // EstadoReproductivoC / CondicionNN.
                                datosBovino = indicadores.Sexo + " / " + indicadores.Estado;

                                
                                if (indicadores.FechaPParto != null)
                                {

                                    // The dd/MM/yyyy format writes the current culture's date
                                    // separator in place of each '/'.
                                    datosBovino = datosBovino + " / " + indicadores.EstadoReproductivo + " F.P.P.: (" + indicadores.FechaPParto.Value.ToString("dd/MM/yyyy") + ") / " + indicadores.EstadoReproductivoC;

                                }
                                else
                                {
                                    // A female recorded as "Nunca Servida" or "Servida" whose
                                    // EstadoReproductivo is "-" is shown as "Vacía". For example,
                                    // "Servida" with "-" gives "... / Vacía / Servida", where any
                                    // other reproductive state is copied as it stands.
                                    if ((indicadores.EstadoReproductivoC == "Nunca Servida" || indicadores.EstadoReproductivoC == "Servida") && indicadores.EstadoReproductivo == "-")
                                    {
                                        datosBovino = datosBovino + " / Vacía / " + indicadores.EstadoReproductivoC;
                                    }
                                    else { 
                                       datosBovino = datosBovino + " / " + indicadores.EstadoReproductivo + " / " + indicadores.EstadoReproductivoC;
                                    }

                                 
                                }
                                // CondicionNN is appended in every case, after the reproductive
                                // part.
                                datosBovino = datosBovino + " / " + indicadores.CondicionNN;

                                // The icon stays null when sex or animal type matches none of the
                                // cases below, which clears the picture. Within each type the
                                // checks run in order and a later match overrides an earlier one.
                                Image img = null;

                                if (indicadores.Sexo == "Hembra")
                                {
                                    if (indicadores.TipoAnimal == "Ternera")
                                    {

                                        img = imageCollection1.Images[0];
                                        // An unweaned female calf, one with no weaning date,
                                        // replaces the first image.
                                        if (indicadores.FechaDestete == null)
                                            img = imageCollection1.Images[18];
                                    }
                                    else if (indicadores.TipoAnimal == "Vaquillona")
                                    {

                                        // Because the "Pre" check runs after the "Servida" check,
                                        // a heifer that is both ends with image 2 rather than 3.
                                        img = imageCollection1.Images[1];

                                        if (indicadores.EstadoReproductivoC == "Servida")
                                            img = imageCollection1.Images[3];

                                        if (indicadores.EstadoReproductivo.StartsWith("Pre"))
                                            img = imageCollection1.Images[2];


                                    }
                                    else if ((indicadores.TipoAnimal == "Vaca Primer Parto"))
                                    {
                                        // For a first-calf cow the "Pre" check also runs after
                                        // "Servida", so a served cow whose reproductive state
                                        // starts with "Pre" ends on image 5 or 6 depending on
                                        // CondicionNN.
                                        img = imageCollection1.Images[4];

                                        if (indicadores.EstadoReproductivoC == "Servida")
                                        {
                                            img = imageCollection1.Images[7];
                                            if (indicadores.CondicionNN == "Con Ternero")
                                                img = imageCollection1.Images[8];
                                        }


                                        if (indicadores.EstadoReproductivo.StartsWith("Pre"))
                                        {
                                            img = imageCollection1.Images[5];
                                            if (indicadores.CondicionNN == "Con Ternero")
                                                img = imageCollection1.Images[6];
                                        }

                                        // When the state starts with "Vac" the image changes only
                                        // if the cow is with a calf; otherwise it keeps whatever
                                        // the earlier checks chose.
                                        if (indicadores.EstadoReproductivo.StartsWith("Vac"))
                                        {
                                            if (indicadores.CondicionNN == "Con Ternero") 
                                                img = imageCollection1.Images[19];

                                        }
                                    }

                                    else if (indicadores.TipoAnimal == "Vaca + 1 Parto")
                                    {
                                        // Unlike the first-calf branch, a "Pre" state here always
                                        // gives image 10 whatever CondicionNN holds.
                                        img = imageCollection1.Images[9];
                                        if (indicadores.EstadoReproductivoC == "Servida")
                                        {
                                            img = imageCollection1.Images[12];
                                            if (indicadores.CondicionNN == "Con Ternero")
                                                img = imageCollection1.Images[13];
                                        }


                                        if (indicadores.EstadoReproductivo.StartsWith("Pre"))
                                        {
                                            img = imageCollection1.Images[10];
                                        }
                                        if (indicadores.EstadoReproductivo.StartsWith("Vac"))
                                        {
                                            if (indicadores.CondicionNN == "Con Ternero") 
                                                img = imageCollection1.Images[20];
                                        }
                                    }
                                }
                                else if (indicadores.Sexo == "Macho")
                                {
                                    // Male types are matched exactly, and "Toro" and "Toro
                                    // Reproductor" share one image; any other male type leaves the
                                    // icon null.
                                    if (indicadores.TipoAnimal == "Ternero")
                                        img = imageCollection1.Images[16];
                                    else
                                     if (indicadores.TipoAnimal == "MEJ Macho Entero Joven")
                                        img = imageCollection1.Images[14];
                                    else
                                        if (indicadores.TipoAnimal == "Novillo")
                                        img = imageCollection1.Images[15];
                                    else
                                        if (indicadores.TipoAnimal == "Toro" || indicadores.TipoAnimal == "Toro Reproductor")
                                        img = imageCollection1.Images[17];
                                }


                                pictureBox1.Image = img;
                                bsFichaReducida.Text = datosBovino;
                            }
                            else
                            {
                                datosBovino = "Sin Info.";
                            }

                            // Enabling the add button here is what lets the '*' shortcut and the
                            // button itself record the event for this animal.
                            sbAgregar.Enabled = true;
                        }
                    }
                    else
                    {
                        // Reached only when every identifier tried found no animal; the text is
                        // selected so the user can retype it straight away.
                        dxErrorProvider.SetError(teRP, "La Identificación Ingresada no existe en el Establecimiento");
                        teRP.SelectAll();
                        teRP.Focus();
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Date, type and bull are tried first, in that order. The type and bull editors must also
        /// have their layout items shown with LayoutVisibility.Always, while the date editor only
        /// needs to be enabled.
        /// </summary>
        public void EstablecerFocoEnPrimerControl()
        {
            // Prioriza controles específicos
            if (deFecha.Enabled)
                deFecha.Focus();
            else if (sleTipo.Enabled && lciTipo.Visibility == LayoutVisibility.Always)
                sleTipo.Focus();
            else if (sleToro.Enabled && lciToro.Visibility == LayoutVisibility.Always)
                sleToro.Focus();
            else
            {
                // Lógica recursiva para otros controles habilitados y visibles
                var primerControlHabilitado = ObtenerPrimerControlHabilitado(layoutControlGroupÚnico);
                // Nothing gets focus when no enabled, visible editor of the accepted kinds exists.
                primerControlHabilitado?.Focus();

            }
        }

        /// <summary>
        /// Walks the group depth-first in Items order, entering each nested group where it appears,
        /// and returns the first accepted control that is enabled and visible, or null. Items that
        /// are neither control items nor groups are skipped.
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(LayoutControlGroup layoutGroup)
        {
            foreach (BaseLayoutItem item in layoutGroup.Items)
            {
                if (item is LayoutControlItem layoutControlItem)
                {
                    // A layout item with no control is skipped, because every type test in
                    // EsControlDeseado is false for null.
                    Control control = layoutControlItem.Control;

                    // Verifica si el control es de los tipos deseados, está habilitado y visible
                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control;
                    }
                }
                else if (item is LayoutControlGroup subGroup)
                {
                    // Llamada recursiva para buscar en subgrupos
                    Control control = ObtenerPrimerControlHabilitado(subGroup);
                    // A subgroup with no match returns null, and the walk then carries on with the
                    // next item of this group rather than stopping.
                    if (control != null)
                    {
                        return control;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The type tests also match subclasses of these editor types.
        /// </summary>
        private bool EsControlDeseado(Control control)
        {
            return control is TextEdit || control is DateEdit || control is SpinEdit || control is SearchLookUpEdit;
        }


        /// <summary>
        /// This and the following double-click handlers each flip one editor between enabled and
        /// disabled. A disabled editor is also skipped by EstablecerFocoEnPrimerControl.
        /// </summary>
        private void lciRechazo_DoubleClick(object sender, EventArgs e)
        {
            if (sleRechazo.Enabled)
                sleRechazo.Enabled = false;
            else
                sleRechazo.Enabled = true;
        }


        private void lciTipo_DoubleClick(object sender, EventArgs e)
        {
            if (sleTipo.Enabled)
                sleTipo.Enabled = false;
            else
                sleTipo.Enabled = true;
        }

        private void lciToro_DoubleClick(object sender, EventArgs e)
        {
            if (sleToro.Enabled)
                sleToro.Enabled = false;
            else
                sleToro.Enabled = true;
        }

        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            if (sleResponsable.Enabled)
                sleResponsable.Enabled = false;
            else
                sleResponsable.Enabled = true;
        }

        private void lciMedicamento_DoubleClick(object sender, EventArgs e)
        {
            if (sleMedicamento.Enabled)
                sleMedicamento.Enabled = false;
            else
                sleMedicamento.Enabled = true;
        }

        private void lciAtributo_DoubleClick(object sender, EventArgs e)
        {
            if (sleAtributo.Enabled)
                sleAtributo.Enabled = false;
            else
                sleAtributo.Enabled = true;
        }

        private void lciTipoSemen_DoubleClick(object sender, EventArgs e)
        {
            if (sleTipoSemen.Enabled)
                sleTipoSemen.Enabled = false;
            else
                sleTipoSemen.Enabled = true;
        }

        private void lciCC_DoubleClick(object sender, EventArgs e)
        {
            if (seCondicionCorporal.Enabled)
                seCondicionCorporal.Enabled = false;
            else
                seCondicionCorporal.Enabled = true;
        }

        private void lciAccion_DoubleClick(object sender, EventArgs e)
        {
            if (sleAccion.Enabled)
                sleAccion.Enabled = false;
            else
                sleAccion.Enabled = true;
        }

        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {
            if (meNotas.Enabled)
                meNotas.Enabled = false;
            else
                meNotas.Enabled = true;
        }


        #region CheckBox de edit
        /// <summary>
        /// The date editor is switched only while it holds a value, so it cannot be disabled while
        /// empty; without a value it shows the RequeridoFecha message from the resource manager
        /// instead.
        /// </summary>
        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
            if (deFecha.EditValue != null)
            {

                if (deFecha.Enabled)
                    deFecha.Enabled = false;
                else
                    deFecha.Enabled = true;
            }
            else
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
        }


        #endregion

        #region KeyPress
        private void teRP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '*')
            {
                // Marking the key handled keeps the '*' out of the identifier text.
                e.Handled = true;

                // The flag is set before the search and the add, and is shared with other members
                // of the form.
                guardarEnProceso = true;

                // A search runs only when no animal is loaded yet; editing the text drops the
                // animal of an earlier search, so a changed text is searched again.
                if (bovino == null)
                    BuscarAnimal();


                // The add button is clicked only when an animal is loaded and ValidaInicial
                // returns true. A rejected animal stays in bovino, but its add button was never
                // enabled.
                if (bovino != null && ValidaInicial())
                {
                  
                    sbAgregar.PerformClick();
                }

            }

        }

        #endregion

    }
}
