/*
 * Builds a batch of animal records for bulk entry from a tag prefix, a starting number, a step and
 * a count, and appends each one to the shared list _listalistaEntidades. Agregar first runs
 * ValidaInicial. It then builds one VM_AltaMasiva per tag, copying the same optional fields into
 * each, and uses BuscarEnLista to check the tag against records already in the list. A new tag
 * goes to RutinasCargas.ValidaAnimalCarga and a repeated one is marked as an error; the controls
 * are cleared afterwards. The field sec carries the running order number across calls, and the
 * event handlers keep the sex boxes exclusive, show or hide dependent fields and route keys from
 * the notes box.
 */
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DXApp.Forms.GestionAnimales;
using DXApp.Razas;
using Negocio.Clases;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Entity.Migrations;
using System.Linq;
using System.Windows.Forms;


namespace DXApp.Forms.GestionCargas

{
    public partial class FrmCargaPorRangoAnimal : DevExpress.XtraBars.TabForm
    {

        #region "Lógica"
        /// <summary>
        /// Nothing is built unless ValidaInicial passes. Every generated record shares the form's
        /// sex, dates, races, origin, lot and notes, and only the tag and order number differ.
        /// Weight and historic births are set only when their spin edits show a non-zero value, so
        /// a zero leaves those properties at their defaults.
        /// </summary>
        private void Agregar()
        {
            string rp = null;
            if (ValidaInicial())

            {
                // ValidaInicial has already rejected a count below 1, so this check holds whenever
                // it is reached.
                if (seCantidad.Value > 0)
                {
                    int inc = 0; //va a tener el incremento cada vuelta para sumarlo a la caravana
                    // Each pass joins the uppercased prefix to the start plus the accumulated
                    // step. For example, prefix "a", start 100, step 5 and count 3 give A100, A105
                    // and A110. Int32.Parse relies on ValidaInicial having confirmed that the
                    // start is numeric.
                    for (int i = 0; i < seCantidad.Value; i++)
                    {
                        //Asignamos el valor de la caravana
                        rp = teLetra.Text.ToUpper() + (Int32.Parse(teRPInicial.Text) + inc).ToString();
                        //acrecentamos el valor
                        inc = inc + (int)seIncremento.Value;
                        //creamos el ViewModel
                        VM_AltaMasiva vMAltaMasiva = new VM_AltaMasiva();
                        // RP always contains at least the number. If both sex boxes are checked,
                        // Macho wins, but the click handlers normally keep only one of them
                        // checked.
                        vMAltaMasiva.RP = rp;
                        //ahora sexo
                        if (cheMacho.Checked) { vMAltaMasiva.Sexo = "Macho"; } else if (cheHembra.Checked) { vMAltaMasiva.Sexo = "Hembra"; }
                        //ahora, notas
                        vMAltaMasiva.Orden = sec + 1;
                        vMAltaMasiva.Observaciones = meNotas.Text;
                        // sec is a form field, so the order keeps counting across successive
                        // batches. With sec at 4, the record gets Orden 5 and sec is left at 5.
                        sec = sec + 1;
                        //Ahora los datos opcionales:
                        //fecha nacimiento
                        if (deNacimiento.EditValue != null && deNacimiento.Text != "")
                        {
                            // Only the date part is stored, so any time of day in the editor is
                            // dropped.
                            vMAltaMasiva.FechaNacimiento = deNacimiento.DateTime.Date;
                        }
                        else
                        {
                            // ValidaInicial requires a birth date, so this fixed fallback is
                            // reached only if that requirement is not met.
                            vMAltaMasiva.FechaNacimiento = DateTime.Parse("01/01/1950");
                        }
                        //IDEM fecha ingreso, salvo que se haya seteado la primer marca y tengo que asignar la del nacimiento
                        if (deIngreso.EditValue != null && deIngreso.Text != "")
                        {
                            // Entry date precedence: an explicit entry date wins, then the
                            // checkbox copies the birth date, and otherwise the same fixed
                            // fallback used for birth is stored.
                            vMAltaMasiva.FechaIngreso = deIngreso.DateTime.Date;
                        }
                        else if (cheIngreso.Checked)
                        {
                            vMAltaMasiva.FechaIngreso = vMAltaMasiva.FechaNacimiento;
                        }
                        else
                        {
                            vMAltaMasiva.FechaIngreso = DateTime.Parse("01/01/1950");
                        }
                        //RAZA
                        vMAltaMasiva.Raza1 = swLUE_RazaN1.Text;
                        // Each race and proportion selector follows the same pattern: the display
                        // text is stored as the name and the EditValue is parsed as the key. An
                        // empty selection stores a null key.
                        if (swLUE_RazaN1.EditValue != null && swLUE_RazaN1.EditValue.ToString() != "")
                        {
                            vMAltaMasiva.Raza1Id = Int32.Parse(swLUE_RazaN1.EditValue.ToString());

                        }
                        else
                        {
                            vMAltaMasiva.Raza1Id = null;
                        }
                        vMAltaMasiva.Raza2 = swLUE_RazaN2.Text;
                        if (swLUE_RazaN2.EditValue != null && swLUE_RazaN2.EditValue.ToString() != "") { vMAltaMasiva.Raza2Id = Int32.Parse(swLUE_RazaN2.EditValue.ToString()); }
                        else { vMAltaMasiva.Raza2Id = null; }
                        vMAltaMasiva.Raza3 = swLUE_RazaN3.Text;
                        if (swLUE_RazaN3.EditValue != null && swLUE_RazaN3.EditValue.ToString() != "") { vMAltaMasiva.Raza3Id = Int32.Parse(swLUE_RazaN3.EditValue.ToString()); }
                        else { vMAltaMasiva.Raza3Id = null; }
                        vMAltaMasiva.PRaza1 = swLUE_ProporciónRaza1.Text;
                        if (swLUE_ProporciónRaza1.EditValue != null && swLUE_ProporciónRaza1.EditValue.ToString() != "") { vMAltaMasiva.PRaza1Id = Int32.Parse(swLUE_ProporciónRaza1.EditValue.ToString()); }
                        else { vMAltaMasiva.PRaza1Id = null; }
                        vMAltaMasiva.PRaza2 = swLUE_ProporciónRaza2.Text;
                        if (swLUE_ProporciónRaza2.EditValue != null && swLUE_ProporciónRaza2.EditValue.ToString() != "") { vMAltaMasiva.PRaza2Id = Int32.Parse(swLUE_ProporciónRaza2.EditValue.ToString()); }
                        else { vMAltaMasiva.PRaza2Id = null; }
                        vMAltaMasiva.PRaza3 = swLUE_ProporciónRaza3.Text;
                        if (swLUE_ProporciónRaza3.EditValue != null && swLUE_ProporciónRaza3.EditValue.ToString() != "") { vMAltaMasiva.PRaza3Id = Int32.Parse(swLUE_ProporciónRaza3.EditValue.ToString()); }
                        else { vMAltaMasiva.PRaza3Id = null; }
                        //Peso

                        if (sePeso.EditValue != null && sePeso.Text != "" && sePeso.Text != "0") { vMAltaMasiva.Peso = (double)sePeso.Value; }
                        //partos históricos
                        if (sePartos.EditValue != null && sePartos.Text != "" && sePartos.Text != "0") { vMAltaMasiva.PartosHistoricos = (int)sePartos.Value; }
                        //origen
                        if (sleOrigen.EditValue != null && sleOrigen.EditValue.ToString() != "")
                        {
                            // Origin 2 forces the entry date to the birth date. Because this runs
                            // after the date block, it overrides an entry date typed by the user.
                            vMAltaMasiva.OrigenId = Int32.Parse(sleOrigen.EditValue.ToString());
                            if ((int)vMAltaMasiva.OrigenId == 2) { vMAltaMasiva.FechaIngreso = vMAltaMasiva.FechaNacimiento; }
                        }
                        else
                        {
                            vMAltaMasiva.OrigenId = null;
                        }
                        vMAltaMasiva.Origen = sleOrigen.Text;
                        //Origen Biológico
                        if (sleOrigenBiologico.EditValue != null && sleOrigenBiologico.EditValue.ToString() != "")
                        {
                            vMAltaMasiva.OrigenBiologicoId = Int32.Parse(sleOrigenBiologico.EditValue.ToString());
                        }
                        else
                        {
                            vMAltaMasiva.OrigenBiologicoId = null;
                        }
                        vMAltaMasiva.OrigenBiologico = sleOrigenBiologico.Text;
                        //Capitalizacion
                        if (sleCapitalizacion.EditValue != null && sleCapitalizacion.EditValue.ToString() != "")
                        {
                            vMAltaMasiva.CapitalizacionId = Int32.Parse(sleCapitalizacion.EditValue.ToString());
                        }
                        else
                        {
                            vMAltaMasiva.CapitalizacionId = null;
                        }
                        vMAltaMasiva.Capitalizacion = sleCapitalizacion.Text;
                        //Lote
                        if (sleLotes.EditValue != null && sleLotes.EditValue.ToString() != "")
                        {
                            vMAltaMasiva.LoteId = Int32.Parse(sleLotes.EditValue.ToString());
                        }
                        else
                        {
                            vMAltaMasiva.LoteId = null;
                        }
                        vMAltaMasiva.Lote = sleLotes.Text;

                        vMAltaMasiva.Estado = 0;
                        // The record refers to itself as its source entity.
                        vMAltaMasiva.EntidadOrigen = vMAltaMasiva;
                        vMAltaMasiva.OrigenCargaId = 1;//Alta masiva
                        //VALIDACIÓN DE NEGOCIO
                        //Primero buscar si no está el RP o la TRZ en la lista

                        if (BuscarEnLista(vMAltaMasiva.RP, vMAltaMasiva.Trazabilidad, vMAltaMasiva.IdentificadorElectronico) == false)
                        {
                            // Trazabilidad and IdentificadorElectronico are not filled in here,
                            // and RP is never empty, so the duplicate check rests on RP alone.
                            // Only tags not already in the list are passed to business validation,
                            // together with the current establishment.
                            RutinasCargas.ValidaAnimalCarga(vMAltaMasiva, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                        }
                        else
                        {//si ya se cargo el animal en ese evento = error, no grabo de ninguna manera y seteo un aviso para informarlo.
                         //Error---
                            vMAltaMasiva.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                            // A repeated tag skips business validation entirely and carries this
                            // error code and status instead.
                            vMAltaMasiva.CodigoValidacion = 1;
                            vMAltaMasiva.Validacion = "Error";

                        }
                        // The record is added whether or not it passed, so duplicates and failures
                        // stay in the list with their validation fields for the user to see.
                        _listalistaEntidades.Add(vMAltaMasiva);
                    }
                }
                // Controls are cleared only after a successful validation. When validation fails,
                // the inputs stay in place so the marked errors can be corrected.
                LimpiarControles();
            }
        }

        /// <summary>
        /// Reports whether any record already in _listalistaEntidades matches the given
        /// identifiers. For each entry, the first non-empty argument in the order tag,
        /// traceability, electronic identifier decides which single field is compared. An entry
        /// with all three empty never matches.
        /// </summary>
        private bool BuscarEnLista(string rp, string trazabilidad, string identificador)
        {
            bool encontro = false;
            int c = 0;
            foreach (VM_AltaMasiva dato in _listalistaEntidades)
            {
                // Once rp is non-empty, trazabilidad and identificador are ignored even if an
                // entry would match on them.
                if (rp != "" && rp != null)
                {
                    if (rp == dato.RP)
                    {
                        encontro = true;
                    }
                }
                else
                {
                    if (trazabilidad != "" && trazabilidad != null)
                    {
                        if (trazabilidad == dato.Trazabilidad)
                        {
                            encontro = true;
                        }
                    }
                    else
                    {
                        if (identificador != "" && identificador != null)
                        {
                            if (identificador == dato.IdentificadorElectronico)
                            {
                                encontro = true;
                            }
                        }
                    }
                }
                c = c + 1;
            }
            // The loop visits the whole list without stopping at the first match. The result is
            // true if any entry matched and false for an empty list.
            return encontro;
        }

        #endregion

        #region "Validación"
        /// <summary>
        /// Checks the batch inputs before Agregar builds anything. It first clears earlier error
        /// markers, then runs every check without returning early, so all problems are marked on
        /// their controls at once. It returns true only if no check failed.
        /// </summary>
        private bool ValidaInicial()
        {
            bool esValido = true;



            dxErrorProvider.SetError(sePeso, "");
            dxErrorProvider.SetError(sleLotes, "");
            dxErrorProvider.SetError(deNacimiento, "");
            dxErrorProvider.SetError(deIngreso, "");
            dxErrorProvider.SetError(cheMacho, "");


            dxErrorProvider.SetError(teRPInicial, "");
            dxErrorProvider.SetError(sePeso, "");
            dxErrorProvider.SetError(sleLotes, "");
            dxErrorProvider.SetError(deNacimiento, "");
            dxErrorProvider.SetError(deIngreso, "");
            dxErrorProvider.SetError(seIncremento, "");
            dxErrorProvider.SetError(seCantidad, "");
            dxErrorProvider.SetError(cheMacho, "");

            // A blank or non-numeric start tag is rejected here, and the text is trimmed so
            // whitespace alone counts as blank.
            int rpInicial;
            if (string.IsNullOrEmpty(teRPInicial.Text.Trim()))
            {
                dxErrorProvider.SetError(teRPInicial, "Debe Ingresar una Caravana de Inicio");

                esValido = false;
            }
            else if (!Int32.TryParse(teRPInicial.Text, out rpInicial))
            {
                // TryParse also fails for numbers outside the Int32 range, such as a ten-digit tag
                // above 2147483647, so those are reported as non-numeric.
                dxErrorProvider.SetError(teRPInicial, "La Caravana de Inicio debe ser numérica");

                esValido = false;
            }

            // A zero step would give every animal in the batch the same tag, so the step must be
            // at least 1.
            if (seIncremento.Value <= 0)
            {
                dxErrorProvider.SetError(seIncremento, "El valor mínimo para incremento es 1");
                esValido = false;
            }

            if (seCantidad.Value <= 0)
            {
                dxErrorProvider.SetError(seCantidad, "El valor mínimo cantidad de animales a generar es 1");
                esValido = false;
            }
            if (sePartos.Value < 0)
            {

                dxErrorProvider.SetError(sePartos, "El valor mínimo partos historicos es 0");
                esValido = false;

            }

            // At least one sex box must be checked, because Agregar takes the sex only from these
            // boxes.
            if (cheMacho.Checked == false && cheHembra.Checked == false)
            {
                dxErrorProvider.SetError(cheMacho, "Debe ingresar sexo del animal.");
                esValido = false;
            }

            if (sePartos.Value < 0)
            {

                dxErrorProvider.SetError(sePartos, "El valor mínimo partos historicos es 0");
                esValido = false;

            }

            if (deNacimiento.EditValue == null || deNacimiento.Text == "")
            {
                dxErrorProvider.SetError(deNacimiento, "Debe ingresar fecha de nacimiento.");
                esValido = false;
            }
            // The birth date is checked against today even when it was reported missing above, so
            // both markers can apply to the same control.
            if (Validaciones.ValidarFecha(deNacimiento.DateTime) == false)
            {
                dxErrorProvider.SetError(deNacimiento, "La fecha de nacimiento no puede ser superior a hoy.");
                esValido = false;
            }
            // The entry date is optional. When it is empty, Agregar fills it from the checkbox,
            // the origin or the fallback.
            if (deIngreso.EditValue != null && deIngreso.Text != "")
            {
                if (Validaciones.ValidarFechaNacimiento(deNacimiento.DateTime, deIngreso.DateTime) == false)
                {
                    dxErrorProvider.SetError(deIngreso, "La fecha de ingreso no puede ser anterior al nacimiento.");
                    esValido = false;
                }
                if (Validaciones.ValidarFecha(deIngreso.DateTime) == false)
                {
                    dxErrorProvider.SetError(deIngreso, "La fecha de ingreso no puede ser superior a hoy.");
                    esValido = false;
                }
            }

            // Selected keys are resolved against the loaded race and proportion lists. A key that
            // is not found yields null, and that slot is then treated as empty by the composition
            // checks below.
            Raza raza1 = null;
            Raza raza2 = null;
            Raza raza3 = null;

            VM_ProporciónDeRaza pr1 = null;
            VM_ProporciónDeRaza pr2 = null;
            VM_ProporciónDeRaza pr3 = null;

            if (swLUE_RazaN1.EditValue != null && swLUE_RazaN1.EditValue.ToString() != "")
            {
                raza1 = listaRazasN1.FirstOrDefault(r => r.RazaId == Int32.Parse(swLUE_RazaN1.EditValue.ToString()));
            }
            if (swLUE_RazaN2.EditValue != null && swLUE_RazaN2.EditValue.ToString() != "")
            {
                raza2 = listaRazasN2.FirstOrDefault(r => r.RazaId == Int32.Parse(swLUE_RazaN2.EditValue.ToString()));
            }
            if (swLUE_RazaN3.EditValue != null && swLUE_RazaN3.EditValue.ToString() != "")
            {
                raza3 = listaRazasN3.FirstOrDefault(r => r.RazaId == Int32.Parse(swLUE_RazaN3.EditValue.ToString()));
            }

            if (swLUE_ProporciónRaza1.EditValue != null && swLUE_ProporciónRaza1.EditValue.ToString() != "")
            {//tengo la proporcion de la primer raza, busco la lista de proporciones de raza y busco la primera raza, de esta
                pr1 = proporcionesDeRazaN1.FirstOrDefault(p => p.Id == Int32.Parse(swLUE_ProporciónRaza1.EditValue.ToString()));

            }
            if (swLUE_ProporciónRaza2.EditValue != null && swLUE_ProporciónRaza2.EditValue.ToString() != "")
            {//tengo la proporcion de la segunda raza, busco la lista de proporciones de raza y busco la segunda raza, de esta
                pr2 = proporcionesDeRazaN2.FirstOrDefault(p => p.Id == Int32.Parse(swLUE_ProporciónRaza2.EditValue.ToString()));

            }
            if (swLUE_ProporciónRaza3.EditValue != null && swLUE_ProporciónRaza3.EditValue.ToString() != "")
            {//tengo la proporcion de la tercera raza, busco la lista de proporciones de raza y busco la tercera raza, de esta
                pr3 = proporcionesDeRazaN3.FirstOrDefault(p => p.Id == Int32.Parse(swLUE_ProporciónRaza3.EditValue.ToString()));

            }
            // Proportions are expressed in sixteenths, with the proportion Id used as the
            // numerator. A single race must have 16 if a proportion is chosen, while leaving the
            // proportion empty passes.
            if (raza1 != null && raza2 == null && raza3 == null)
            {
                if (pr1 != null)
                {
                    if (pr1.Id != 16)
                    {
                        dxErrorProvider.SetError(swLUE_ProporciónRaza1, "la proporciones de razas con solo 1 raza debe ser 16/16");
                        esValido = false;
                    }
                    else
                    {
                        dxErrorProvider.SetError(swLUE_ProporciónRaza1, "");
                    }
                }
            }
            else if (raza1 != null && raza2 != null && raza3 == null)
            {
                //es doble raza
                if (raza1.RazaId == raza2.RazaId)
                {
                    // With two races, they must differ. Only the second selector is marked when
                    // they do not.
                    dxErrorProvider.SetError(swLUE_RazaN2, "Las razas de la composición deben ser distintas");
                    esValido = false;
                }
                else
                {
                    dxErrorProvider.SetError(swLUE_RazaN2, "");
                }
                // Both proportions must be given and must add up to 16. For example, 12 + 4
                // passes, while 8 + 4 marks both fields. A missing proportion is reported with the
                // same message.
                if (pr1 != null && pr2 != null)
                {
                    if ((pr1.Id + pr2.Id) != 16)
                    {
                        dxErrorProvider.SetError(swLUE_ProporciónRaza1, "La suma de proporciones debe dar 16/16");
                        dxErrorProvider.SetError(swLUE_ProporciónRaza2, "La suma de proporciones debe dar 16/16");
                        esValido = false;
                    }
                    else
                    {
                        dxErrorProvider.SetError(swLUE_ProporciónRaza1, "");
                        dxErrorProvider.SetError(swLUE_ProporciónRaza2, "");
                    }
                }
                else
                {//Error en el ingreso de la proporción alguna está 0 --> error
                    dxErrorProvider.SetError(swLUE_ProporciónRaza1, "La suma de proporciones debe dar 16/16");
                    dxErrorProvider.SetError(swLUE_ProporciónRaza2, "La suma de proporciones debe dar 16/16");
                    esValido = false;
                }
            }
            else if (raza1 != null && raza2 != null && raza3 != null)
            {
                //triple
                if (raza1.RazaId == raza2.RazaId || raza1.RazaId == raza3.RazaId || raza2.RazaId == raza3.RazaId)
                {
                    // With three races, every pair must differ. The proportion check runs only
                    // once the races are distinct.
                    dxErrorProvider.SetError(swLUE_RazaN1, "Las razas de la composición deben ser distintas");
                    dxErrorProvider.SetError(swLUE_RazaN2, "Las razas de la composición deben ser distintas");
                    dxErrorProvider.SetError(swLUE_RazaN3, "Las razas de la composición deben ser distintas");
                    esValido = false;
                }
                else
                {
                    dxErrorProvider.SetError(swLUE_RazaN1, "");
                    dxErrorProvider.SetError(swLUE_RazaN2, "");
                    dxErrorProvider.SetError(swLUE_RazaN3, "");
                    //validación de proporción
                    if (pr1 != null && pr2 != null && pr3 != null)
                    {
                        // The three numerators must total 16. For example, 8 + 4 + 4 passes, while
                        // 8 + 4 + 2 marks all three fields.
                        if ((pr1.Id + pr2.Id + pr3.Id) != 16)
                        {
                            dxErrorProvider.SetError(swLUE_ProporciónRaza1, "La suma de proporciones debe dar 16/16");
                            dxErrorProvider.SetError(swLUE_ProporciónRaza2, "La suma de proporciones debe dar 16/16");
                            dxErrorProvider.SetError(swLUE_ProporciónRaza3, "La suma de proporciones debe dar 16/16");
                            esValido = false;
                        }
                        else
                        {
                            dxErrorProvider.SetError(swLUE_ProporciónRaza1, "");
                            dxErrorProvider.SetError(swLUE_ProporciónRaza2, "");
                            dxErrorProvider.SetError(swLUE_ProporciónRaza3, "");
                        }
                    }
                    else
                    {//Error en el ingreso de la proporción alguna está 0 --> error
                        dxErrorProvider.SetError(swLUE_ProporciónRaza1, "La suma de proporciones debe dar 16/16");
                        dxErrorProvider.SetError(swLUE_ProporciónRaza2, "La suma de proporciones debe dar 16/16");
                        dxErrorProvider.SetError(swLUE_ProporciónRaza3, "La suma de proporciones debe dar 16/16");
                        esValido = false;
                    }
                }
            }



            // A composition that skips a level, such as a second race with no first, matches none
            // of the branches above and passes. The race and proportion markers are not part of
            // the reset at the top; they are cleared only inside the branches whose checks pass.
            return esValido;


        }
        #endregion

        private void FrmCargaPorRangoAnimal_Activated(object sender, EventArgs e)
        {
            // The selection is posted through BeginInvoke so it runs after the activation has been
            // processed, leaving the focus on the prefix field.
            BeginInvoke((Action)(() => teLetra.Select()));
        }

        private void cheIngreso_EditValueChanged(object sender, EventArgs e)
        {
            // When checked, the entry-date item is hidden and emptied, so Agregar takes the branch
            // that copies the birth date. Unchecking shows the item again and moves the focus to
            // it.
            if (cheIngreso.Checked)
            {
                lciIngreso.Visibility = LayoutVisibility.Never;
                deIngreso.EditValue = null;
                deIngreso.Text = "";
            }
            else
            {
                lciIngreso.Visibility = LayoutVisibility.Always;
                deIngreso.Focus();
            }
        }

        private void sleOrigen_EditValueChanged(object sender, EventArgs e)
        {
            if (sleOrigen.EditValue != null && sleOrigen.EditValue.ToString() != "")
            {
                // Only origin 3 shows the capitalization field. Any other origin hides and empties
                // it, so Agregar stores a null capitalization key. Clearing the origin leaves the
                // field's visibility as it was.
                if (Int32.Parse(sleOrigen.EditValue.ToString()) == 3)
                {
                    lciCapitalizacion.Visibility = LayoutVisibility.Always;
                    if (sleCapitalizacion.ReadOnly == false && sleCapitalizacion.Enabled == true)
                    { sleCapitalizacion.Focus(); }
                }
                else
                {
                    lciCapitalizacion.Visibility = LayoutVisibility.Never;
                    sleCapitalizacion.EditValue = null;
                    sleCapitalizacion.Text = "";
                }
            }
        }

        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the notes box moves the focus to the add button.
            if (e.KeyCode.Equals(Keys.Return))
            {
                sbAgregar.Focus();

            }

            // The Multiply key is consumed so it never reaches the notes text, and
            // TeclaMasPresionada is raised for any subscribers. The Handled check keeps an already
            // handled press from raising the event again.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);

            }
        }

        private void cheHembra_Click(object sender, EventArgs e)
        {
            // Checking one sex box unchecks the other. Unchecking a box leaves the other box as it
            // is, so both can end up empty, which ValidaInicial rejects.
            if (cheHembra.Checked) cheMacho.Checked = false;
        }

        private void cheMacho_Click(object sender, EventArgs e)
        {
            if (cheMacho.Checked) cheHembra.Checked = false;
        }

        private void sbAgregar_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The container of designer components is released only on an explicit dispose, before
            // the base form cleans up its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
