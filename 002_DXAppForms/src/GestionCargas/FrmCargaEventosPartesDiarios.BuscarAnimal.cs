/*
 * Looks up an animal by the code typed in teRP and shows a short summary of it on the form. The
 * search criterion chosen in sleCriterio decides which identifier column is matched, and the
 * search is limited to the current establishment. A match is stored in the form's bovino field and
 * rejected unless its Sexo is 2. For an accepted animal, its IndicadoresAnimal row supplies the
 * status text for bsFichaReducida and an image from imageCollection1 for pictureBox1. Errors are
 * reported through dxErrorProvider on teRP, which is then selected and focused for retyping.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosPartesDiarios : DevExpress.XtraBars.TabForm
    {
        #region - Búsqueda Animal -

        /// <summary>
        /// Obtiene el Animal a Registrar el Servicio
        /// </summary>
        private void BuscarAnimal()
        {
            string rp = null;
            // Parsed before the empty-text check, so a null or non-numeric EditValue throws even
            // when nothing was typed.
            var tipoId = int.Parse(sleCriterio.EditValue.ToString());
            // Clears the previous error and summary first so an earlier result does not stay on
            // screen while the new code is checked.
            dxErrorProvider.SetError(teRP, "");
            rp = teRP.Text;
            bsFichaReducida.Text = "";
            // With empty text nothing is searched, and bovino, bbiFichaAnimal and pictureBox1 keep
            // whatever the previous search left.
            if (!string.IsNullOrEmpty(rp))
            {
                // One context serves both the animal query and the later IndicadoresAnimal lookup
                // and is disposed at the end of the block.
                using (var dbContext = CDatos.ConexionActual.CrearDbContext())
                {
                    // Criterion 1 matches RP only; blank RP values are excluded so they can never
                    // match.
                    if (tipoId == 1) //RP
                    {
                        // The Include calls load mother, father, lot, type, breed, births,
                        // abortions, discards and services in the same query, so they are already
                        // on bovino after the context is disposed. FirstOrDefault with no ordering
                        // returns an arbitrary one if several animals share the code.
                        bovino = dbContext.Animales.Include(x => x.Madre)
                            .Include(x => x.Padre)
                            .Include(x => x.LoteActual)
                            .Include(x => x.TipoAnimal)
                            .Include(x => x.Raza1)
                            .Include(x => x.Partos)
                            .Include(x => x.Abortos)
                            .Include(x => x.Descartes)
                            .Include(x => x.Servicios)
                            .FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, System.StringComparison.OrdinalIgnoreCase)
                            && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    else if (tipoId == 2) //IdentificadorElectronico
                    {
                        // Criterion 2 matches IdentificadorElectronico, ignoring case, within the
                        // current establishment.
                        bovino = dbContext.Animales.Include(x => x.Madre)
                            .Include(x => x.Padre)
                            .Include(x => x.LoteActual)
                            .Include(x => x.TipoAnimal)
                            .Include(x => x.Raza1)
                            .Include(x => x.Partos)
                            .Include(x => x.Abortos)
                            .Include(x => x.Descartes)
                            .Include(x => x.Servicios)
                            .FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, System.StringComparison.OrdinalIgnoreCase)
                            && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    else if (tipoId == 3) //Trazabilidad
                    {
                        // Criterion 3 matches Trazabilidad, ignoring case, within the current
                        // establishment.
                        bovino = dbContext.Animales.Include(x => x.Madre)
                            .Include(x => x.Padre)
                            .Include(x => x.LoteActual)
                            .Include(x => x.TipoAnimal)
                            .Include(x => x.Raza1)
                            .Include(x => x.Partos)
                            .Include(x => x.Abortos)
                            .Include(x => x.Descartes)
                            .Include(x => x.Servicios)
                            .FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, System.StringComparison.OrdinalIgnoreCase)
                            && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    else
                    {
                        // Any other criterion value tries RP first, then IdentificadorElectronico,
                        // then Trazabilidad, so a code present in more than one column resolves to
                        // the earliest of these.
                        bovino = dbContext.Animales.Include(x => x.Madre)
                            .Include(x => x.Padre)
                            .Include(x => x.LoteActual)
                            .Include(x => x.TipoAnimal)
                            .Include(x => x.Raza1)
                            .Include(x => x.Partos)
                            .Include(x => x.Abortos)
                            .Include(x => x.Descartes)
                            .Include(x => x.Servicios)
                            .FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, System.StringComparison.OrdinalIgnoreCase)
                            && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        // Runs the second query only when RP found nothing, so a code that matches
                        // an RP never reaches the electronic identifier search.
                        if (bovino == null)
                        {
                            bovino = dbContext.Animales.Include(x => x.Madre)
                                .Include(x => x.Padre)
                                .Include(x => x.LoteActual)
                                .Include(x => x.TipoAnimal)
                                .Include(x => x.Raza1)
                                .Include(x => x.Partos)
                                .Include(x => x.Abortos)
                                .Include(x => x.Descartes)
                                .Include(x => x.Servicios)
                                .FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, System.StringComparison.OrdinalIgnoreCase)
                                && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                            // Trazabilidad is the last fallback; if it also misses, bovino stays
                            // null and the not-found message is shown.
                            if (bovino == null)
                            {
                                bovino = dbContext.Animales.Include(x => x.Madre)
                                    .Include(x => x.Padre)
                                    .Include(x => x.LoteActual)
                                    .Include(x => x.TipoAnimal)
                                    .Include(x => x.Raza1)
                                    .Include(x => x.Partos)
                                    .Include(x => x.Abortos)
                                    .Include(x => x.Descartes)
                                    .Include(x => x.Servicios)
                                    .FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, System.StringComparison.OrdinalIgnoreCase)
                                    && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                            }
                        }
                    }
                    if (bovino != null)
                    {
                        // Enabled for any match, including animals rejected just below for their
                        // sex.
                        bbiFichaAnimal.Enabled = true;
                        // Only Sexo 2 is accepted; any other value gets the male-animal error, and
                        // bovino still holds the rejected animal.
                        if (bovino.Sexo != 2)
                        {
                            dxErrorProvider.SetError(teRP, "Animal Macho, no se admite para el evento");
                            teRP.SelectAll();
                            teRP.Focus();
                        }
                        else
                        {
                            // Blue text marks an accepted code; nothing here resets the colour
                            // when a later search fails.
                            teRP.ForeColor = System.Drawing.Color.Blue;
                        
                            string info = "";
                            // Without an indicators row the summary falls back to "Sin Info." and
                            // pictureBox1 keeps its previous image.
                            var i = dbContext.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == bovino.AnimalId);
                            if (i != null)
                            {
                                // Builds a slash-separated summary that starts with sex and state,
                                // for example "Hembra / Estado".
                                info = i.Sexo + " / " + i.Estado;

                                // With an expected calving date the summary adds the reproductive
                                // state, the date as dd/MM/yyyy in parentheses after "F.P.P.:",
                                // and the reproductive condition.
                                if (i.FechaPParto != null)
                                {
                                    info += " / " + i.EstadoReproductivo + " F.P.P.: (" + ((DateTime)i.FechaPParto).ToString("dd/MM/yyyy") + ") / " +
                                        i.EstadoReproductivoC;
                                }
                                else
                                {
                                    // If the condition is "Nunca Servida" or "Servida" while
                                    // EstadoReproductivo is "-", the part reads " / Vacía /
                                    // Servida" (or " / Vacía / Nunca Servida"). Otherwise it shows
                                    // both values as they are, such as " / Pre / Servida".
                                    info += (i.EstadoReproductivoC == "Nunca Servida" || i.EstadoReproductivoC == "Servida") && i.EstadoReproductivo == "-" ? " / Vacía / " + i.EstadoReproductivoC :
                                        " / " +i.EstadoReproductivo + " / " + i.EstadoReproductivoC;
                                }
                                
                                // CondicionNN always closes the summary, whichever branch ran
                                // above.
                                info += " / " + i.CondicionNN;
                                // Stays null when no case below matches, which clears pictureBox1.
                                System.Drawing.Image imag = null;

                                // Within each type the later ifs overwrite earlier picks, so the
                                // last matching test decides the image.
                                if (i.Sexo == "Hembra")
                                {
                                    if (i.TipoAnimal == "Ternera")
                                    {
                                        // A calf gets image 0, or image 18 when FechaDestete is
                                        // still null.
                                        imag = imageCollection1.Images[0];
                                        if (i.FechaDestete == null)
                                            imag = imageCollection1.Images[18];
                                    }
                                    else if (i.TipoAnimal == "Vaquillona")
                                    {
                                        // A heifer starts at image 1, then 3 when served. A state
                                        // starting with "Pre" overrides both with image 2.
                                        imag = imageCollection1.Images[1];
                                        if (i.EstadoReproductivoC == "Servida")
                                            imag = imageCollection1.Images[3];
                                        if (i.EstadoReproductivo.StartsWith("Pre"))
                                            imag = imageCollection1.Images[2];
                                    }
                                    else if (i.TipoAnimal == "Vaca Primer Parto")
                                    {
                                        // For a first-calving cow, a "Pre" state overrides the
                                        // served pick. A served cow with a calf gets 8, but if its
                                        // state also starts with "Pre" the result is 6.
                                        imag = imageCollection1.Images[4];
                                        if (i.EstadoReproductivoC == "Servida")
                                        {
                                            imag = imageCollection1.Images[7];
                                            if (i.CondicionNN == "Con Ternero") imag = imageCollection1.Images[8];
                                        }                                           
                                        if (i.EstadoReproductivo.StartsWith("Pre"))
                                        {
                                            imag = imageCollection1.Images[5];
                                            if (i.CondicionNN == "Con Ternero") imag = imageCollection1.Images[6];
                                        }

                                        // An empty cow without a calf keeps whichever image was
                                        // chosen before this test, normally image 4.
                                        if (i.EstadoReproductivo.StartsWith("Vac"))
                                        {
                                            if (i.CondicionNN == "Con Ternero") imag = imageCollection1.Images[19];
                                        }
                                    }
                                    else if (i.TipoAnimal == "Vaca + 1 Parto")
                                    {
                                        // Same scheme for cows with more calvings, except that a
                                        // "Pre" state gives image 10 regardless of the calf.
                                        imag = imageCollection1.Images[9];
                                        if (i.EstadoReproductivoC == "Servida")
                                        {
                                            imag = imageCollection1.Images[12];
                                            if (i.CondicionNN == "Con Ternero") imag = imageCollection1.Images[13];
                                        }
                                        if (i.EstadoReproductivo.StartsWith("Pre"))
                                        {
                                            imag = imageCollection1.Images[10];
                                        }

                                        // Only the calf condition changes the image for an empty
                                        // cow here, giving image 20.
                                        if (i.EstadoReproductivo.StartsWith("Vac"))
                                        {
                                            if (i.CondicionNN == "Con Ternero") imag = imageCollection1.Images[20];
                                        }
                                    }
                                }
                                else if (i.Sexo == "Macho")
                                {
                                    // Male types map to one image each; a male type not listed
                                    // leaves the image null.
                                    if (i.TipoAnimal == "Ternero") imag = imageCollection1.Images[16];
                                    else if (i.TipoAnimal == "MEJ Macho Entero Joven") imag = imageCollection1.Images[14];
                                    else if (i.TipoAnimal == "Novillo") imag = imageCollection1.Images[15];
                                    else if (i.TipoAnimal == "Toro" || i.TipoAnimal == "Toro Reproductor") imag = imageCollection1.Images[17];

                                }
                                // The image and text are set together, so they always describe the
                                // same indicators row.
                                pictureBox1.Image = imag;
                                bsFichaReducida.Text = info;
                            }
                            else
                            {
                                info = "Sin Info.";
                                bsFichaReducida.Text = info;
                            }
                        }
                    }
                    else
                    {
                        // Reached when every query for the chosen criterion returned nothing for
                        // the current establishment.
                        dxErrorProvider.SetError(teRP, "La Identificación Ingresada no existe en el Establecimiento");
                        // Selecting the text lets the next keystrokes replace the rejected code
                        // directly.
                        teRP.SelectAll();
                        teRP.Focus();
                    }
                }
            }
        }

        #endregion - Búsqueda Animal -

    }
}
