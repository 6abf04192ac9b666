/*
 * Builds a printable profile of a female animal, and all of the work happens when the Bovino
 * property is assigned. The setter loads a summary of the animal, reloads the animal from the
 * database and fills a VMAnimalHembra that becomes the binding source. It then draws a pie chart
 * of offspring by sex and resolves parents, grandparents and great-grandparents into the sli label
 * texts. Data moves from Negocio.Clases.Operatoria into the vmAnimal field, from there into vmAdl,
 * and from the pedigree queries straight into the labels. Each ancestor is found first by its
 * stored id; failing that, its free-text name is matched against several identifier columns. The
 * ancestor fields are class members, so they are cleared on every assignment, and the weighing
 * section and event list are filled at the end by separate calls.
 */
using System;
using System.Drawing;
using System.Linq;
using CDatos;
using CDatos.DataModel;
using System.Data.Entity;
using DevExpress.XtraCharts;
using DXApp.Helpers;

namespace DXApp.Forms.GestionAnimales
{
    public partial class ReporteFichaAnimalHembra : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Assigning this property drives the whole report; there is no separate load call. The
        /// setter overwrites the backing field with the entity read back from the database. After
        /// the assignment the getter returns that reloaded animal, or null when no row has the
        /// given AnimalId.
        /// </summary>
        public Animal Bovino
        {
            get { return bovino; }
            set
            {
                bovino = value;
                // Every pedigree label is reset before any lookup runs. If the new animal lacks a
                // relative, the text shown for the previous animal is not left behind. A label
                // that the code below never reaches keeps this single space.
                sliPrincipal.Text = " ";
                sliPadre.Text = " ";
                sliMadre.Text = " ";
                sliAbueloPorPadre.Text = " ";
                sliAbuelaPorPadre.Text = " ";
                sliAbueloPorMadre.Text = " ";
                sliAbuelaPorMadre.Text = " ";
                sliBisAbuelaMadre.Text = " ";
                sliBisAbueloMadre.Text = " ";
                sliBisAbueloPadre.Text = " ";
                sliBisAbuelaPadre.Text = " ";
                // These locals hold the uppercased free-text name of a grandparent or
                // great-grandparent, taken from a MadreX or PadreX column when that relative has
                // no id link. An empty string means no such text was captured. The name-matching
                // blocks below test for exactly "" before they search.
                string sAbuelaPorMadreX = "";
                string sAbueloPorMadreX = "";
                string sAbuelaPorPadreX = "";
                string sAbueloPorPadreX = "";
                string sBisAbuelaPorMadreX2 = "";
                string sBisAbueloPorMadreX2 = "";
                string sBisAbuelaPorPadreX2 = "";
                string sBisAbueloPorPadreX2 = "";
                // A null assignment stops here with only the blank labels. No view model, chart,
                // binding or event list is built for it.
                if (bovino != null)
                {
                    // vmAnimal is a field that CargarVMFichaReducidaAnimal fills in place from the
                    // animal's id. Most summary values on the report are copied from it further
                    // down, including state, lot, births, services, offspring counts, last
                    // clinical record and last weighing.
                    vmAnimal = new Negocios.Clases.VMFichaReducidaAnimal();
                    Negocio.Clases.Operatoria.CargarVMFichaReducidaAnimal(bovino.AnimalId, vmAnimal);

                    if (vmAnimal != null)
                    {
                        // Sets the reference date for the age: the discard date when the animal
                        // has one, otherwise the current time. For example, an animal discarded on
                        // 10/03/2021 sends 10/03/2021 to ObtenerEdadMovil as the end date instead
                        // of today.
                        DateTime fechaR = DateTime.Now;
                        fechaR = vmAnimal.FechaDescarte == null ? DateTime.Now : vmAnimal.FechaDescarte.Value;
                        // The sex is fixed to "Hembra" for this report rather than read from the
                        // data. It is copied into vmAdl.Sexo later.
                        vmAnimal.Sexo = "Hembra";
                        if (vmAnimal.FechaDescarte != null)
                        {
                            // Image index 1 is used when FechaDescarte has a value and index 0
                            // when it does not. The choice depends on nothing else.
                            vmAnimal.Icono = imageCollection1.Images[1];
                        }
                        else
                            vmAnimal.Icono = imageCollection1.Images[0];

                        // The test compares the birth date formatted as "dd/MM/yyyy", so the time
                        // of day plays no part. A birth date that formats as "01/01/1950" gives an
                        // empty age. Any other date gets the text ObtenerEdadMovil returns for the
                        // span from birth to fechaR.
                        vmAnimal.Edad = bovino.FechaNacimiento.Date.ToString("dd/MM/yyyy") == "01/01/1950" ?
                            String.Empty : DXApp.Helpers.AtributosHelpers.ObtenerEdadMovil(bovino.FechaNacimiento, fechaR);
                    }
                    // This context serves the reload and every ancestor query below. It stays open
                    // until the setter has filled the labels and called CargarListaEventos.
                    using (Model db = ConexionActual.CrearDbContext())
                    {
                        // Re-reads the animal with its breed, mother and father navigations
                        // included. The filter reads the Bovino getter, which is evaluated when
                        // FirstOrDefault runs the query. That happens before the assignment
                        // completes, so the id matched is the one on the object passed in.
                        bovino = db.Animales.Include(p => p.Raza1).Include(b => b.Madre).Include(b => b.Padre).Where(b => b.AnimalId == Bovino.AnimalId).FirstOrDefault();

                        // vmAdl collects every field the report shows through bindingSource. It is
                        // bound only after the summary fields, the chart and the weighing calls
                        // are done.
                        VMAnimalHembra vmAdl = new VMAnimalHembra();
                        // If the reload finds no row, none of the rest runs. The labels stay
                        // blank, nothing is bound, and Bovino returns null.
                        if (bovino != null)
                        {
                            vmAdl.EntidadOrigen = bovino;
                            vmAdl.Sexo = vmAnimal.Sexo;
                            // The identifier shown as RP falls back from RP to Trazabilidad to
                            // IdentificadorElectronico, taking the first one that is neither null
                            // nor empty. When all three are empty, vmAdl.RP keeps its default.
                            // Identificación below always receives the raw RP, even when it is
                            // empty.
                            if (bovino.RP != null && bovino.RP != "") vmAdl.RP = bovino.RP;
                            else if (bovino.Trazabilidad != null && bovino.Trazabilidad != "") vmAdl.RP = bovino.Trazabilidad;
                            else if (bovino.IdentificadorElectronico != null && bovino.IdentificadorElectronico != "") vmAdl.RP = bovino.IdentificadorElectronico;
                            vmAdl.Trazabilidad = bovino.Trazabilidad;
                            vmAdl.IDElectronico = bovino.IdentificadorElectronico;
                            vmAdl.Identificación = bovino.RP;
                            // Only the date part is kept, formatted day/month/year.
                            vmAdl.FechaNacimiento = bovino.FechaNacimiento.Date.ToString("dd/MM/yyyy");
                            vmAdl.EstablecimientoAnterior = vmAnimal.EstablecimientoAnterior;
                            vmAdl.EstablecimientoActual = vmAnimal.EstablecimientoActual;
                            // "-" is shown when the animal has no linked breed.
                            if (bovino.Raza1 != null)
                                vmAdl.RazaPredominante = bovino.Raza1.Descripcion;
                            else
                                vmAdl.RazaPredominante = "-";
                            // An OrigenId above zero has to be present in
                            // RepositorioParametros.Origenes, because Descripcion is read from the
                            // first match without a null check. An id of zero or less shows "-".
                            // OrigenBiologicoId below follows the same rule against
                            // OrigenesBiologicos.
                            if (bovino.OrigenId > 0)
                                vmAdl.Origen = Negocio.Clases.RepositorioParametros.Origenes.Where(x => x.OrigenId == bovino.OrigenId).FirstOrDefault().Descripcion;
                            else
                                vmAdl.Origen = "-";

                            if (bovino.OrigenBiologicoId > 0)
                                vmAdl.OrigenBiologico = Negocio.Clases.RepositorioParametros.OrigenesBiologicos.Where(x => x.OrigenBiologicoId == bovino.OrigenBiologicoId).FirstOrDefault().Descripcion;
                            else
                                vmAdl.OrigenBiologico = "-";
                            // These values arrive already formatted from
                            // CargarVMFichaReducidaAnimal and are copied unchanged.
                            vmAdl.LoteActual = vmAnimal.LoteActual;
                            vmAdl.Estado = vmAnimal.Estado;
                            vmAdl.Edad = vmAnimal.Edad;
                            vmAdl.Destete = vmAnimal.Destete;
                            // A separate context is opened only for the rejection lookup and is
                            // disposed as soon as the text is built.
                            using (Model dbContext = ConexionActual.CrearDbContext())
                            {
                                // Finds the most recent rejection action for the animal. Rows are
                                // ordered by Fecha, newest first, and the first is taken, with
                                // Rechazo included so its Detalle can be read.
                                EventoAccionRechazo rechAnimal = dbContext.AccionesRechazos.Include(x => x.Rechazo)
                                    .Where(x => x.AnimalId == bovino.AnimalId)
                                    .OrderByDescending(x => x.Fecha).FirstOrDefault();

                                // For a rejection on 05/06/2022, the text is "05/06/2022 / Motivo:
                                // " followed by the rejection's Detalle. "-" is shown when there
                                // is no rejection or the rejection has no Rechazo.
                                if (rechAnimal != null && rechAnimal.Rechazo != null)
                                    vmAdl.IR = rechAnimal.Fecha.ToString("dd/MM/yyyy") + " / Motivo: " + rechAnimal.Rechazo.Detalle;
                                else
                                    vmAdl.IR = "-";
                            }
                            vmAdl.TipoAnimal = vmAnimal.TipoAnimal;
                            vmAdl.EstadoReproductivo = vmAnimal.EstadoReproductivo;
                            vmAdl.EstadoReproductivoC = vmAnimal.EstadoReproductivoC;
                            // When there is no last-birth date, UltParto and FacilidadParto are
                            // left at their defaults rather than set to "-". TipoUParto is
                            // appended only together with the date.
                            if (vmAnimal.FechaUParto != null)
                            {
                                vmAdl.UltParto = vmAnimal.FechaUParto.Value.ToString("dd/MM/yyyy") + " / Tipo: " + vmAnimal.TipoUParto;
                                vmAdl.FacilidadParto = vmAnimal.FacilidadParto;
                            }
                            vmAdl.CantPartos = vmAnimal.CantPartos;
                            vmAdl.NroServicios = vmAnimal.NroServicios;
                            vmAdl.UltServicio = vmAnimal.UltServicio;
                            vmAdl.CondicionNN = vmAnimal.CondicionNN;
                            vmAdl.CantAbortos = vmAnimal.CantAbortos;
                            // The counts are turned into text, and CantHijos is their sum. For
                            // example, 2 males, 3 females and 1 without sex give CantHijos "6".
                            vmAdl.CantHembras = vmAnimal.Hembras.ToString();
                            vmAdl.CantHijos = (vmAnimal.Hembras + vmAnimal.Machos + vmAnimal.SSexo).ToString();
                            vmAdl.CantMachos = vmAnimal.Machos.ToString();
                            vmAdl.CantSinSexo = vmAnimal.SSexo.ToString();

                            double porMachos = 0.0;
                            double porHembras = 0.0;
                            double porSS = 0.0;

                            // Each share is its count times 100 divided by the total offspring.
                            // With 2 males, 3 females and 1 without sex the total is 6, giving
                            // 33.33…, 50 and 16.66…. With no offspring every division is 0/0 and
                            // yields NaN. The count checks below then choose "0 %" for all three,
                            // so NaN never reaches the report.
                            porMachos = (double)(vmAnimal.Machos * 100) / double.Parse((vmAnimal.Hembras + vmAnimal.Machos + vmAnimal.SSexo).ToString());
                            porHembras = (double)(vmAnimal.Hembras * 100) / double.Parse((vmAnimal.Hembras + vmAnimal.Machos + vmAnimal.SSexo).ToString());
                            porSS = (double)(vmAnimal.SSexo * 100) / double.Parse((vmAnimal.Hembras + vmAnimal.Machos + vmAnimal.SSexo).ToString());

                            // A positive count shows its share with two decimals through N2, using
                            // the current culture's separators, for example 33.33. A zero count
                            // shows the literal "0 %".
                            if (vmAnimal.Machos > 0)
                                vmAdl.PorMachos = porMachos.ToString("N2");
                            else
                                vmAdl.PorMachos = "0 %";
                            if (vmAnimal.Hembras > 0)

                                vmAdl.PorHembras = porHembras.ToString("N2");
                            else
                                vmAdl.PorHembras = "0 %";
                            if (vmAnimal.SSexo > 0)
                                vmAdl.PorSiSexo = porSS.ToString("N2");
                            else
                                vmAdl.PorSiSexo = "0 %";

                            // The chart is cleared of its data source, titles and series on every
                            // assignment. Assigning another animal therefore replaces the pie
                            // instead of adding a second series.
                            xrHijos.DataSource = null;
                            xrHijos.Titles.Clear();
                            xrHijos.Series.Clear();
                            // Builds one pie series with three points in a fixed order: Machos,
                            // Hembras, Sin Sexo, each with its own colour. Slice sizes come from
                            // the raw counts rather than the percentage strings, so a count of
                            // zero gives an empty slice.
                            Series serie1 = new Series("Hijos", ViewType.Pie);
                            xrHijos.Series.Add(serie1);
                            xrHijos.Series[0].Points.Add(new SeriesPoint("Machos", vmAnimal.Machos) { Color = Color.FromArgb(30, 83, 95) });
                            xrHijos.Series[0].Points.Add(new SeriesPoint("Hembras", vmAnimal.Hembras) { Color = Color.FromArgb(175, 193, 180) });
                            xrHijos.Series[0].Points.Add(new SeriesPoint("Sin Sexo", vmAnimal.SSexo) { Color = Color.FromArgb(176, 215, 199) });
                            // The values are treated as numbers, so each slice is sized by its
                            // count.
                            serie1.ValueScaleType = ScaleType.Numerical;

                            vmAdl.UltClinica = vmAnimal.UltClinica;

                            // A last-weighing text of "-" from the summary means there is nothing
                            // to show. Only otherwise are the weighing section and its chart
                            // filled, with the reloaded entity passed in.
                            vmAdl.UltPesaje = vmAnimal.UltPesaje;
                            if (vmAdl.UltPesaje != "-")
                            {
                                CompletaFichaPesada();
                                GraficarPesadas(bovino);
                            }

                            // Binding happens here, once all summary fields are set. The pedigree
                            // is written directly to the labels below and never goes through
                            // vmAdl.
                            bindingSource.DataSource = vmAdl;

                            // The ancestor fields are class members. Without this reset, a
                            // relative found for the previous animal would still be non-null and
                            // would be printed for this one.
                            madre = null; AbuelaPorMadre = null; AbueloPorMadre = null; BisAbuelaPorMadre = null; BisAbueloPorMadre = null;
                            padre = null; AbuelaPorPadre = null; AbueloPorPadre = null; BisAbuelaPorPadre = null; BisAbueloPorPadre = null;
                            // First needs a matching row, so an id with no row throws instead of
                            // leaving madre null. After this step, madre is null only when MadreId
                            // itself is null.
                            if (bovino.MadreId != null)
                            {
                                madre = db.Animales.First(h => h.AnimalId == bovino.MadreId);
                            }
                            // With the mother found by id, each grandparent is loaded by its id
                            // when that id is set. Otherwise the mother's MadreX or PadreX text is
                            // kept, uppercased, for name matching and display.
                            if (madre != null)
                            {
                                if (madre.MadreId != null)
                                    AbuelaPorMadre = db.Animales.First(h => h.AnimalId == madre.MadreId);
                                else if (madre.MadreX != null) sAbuelaPorMadreX = madre.MadreX.ToUpper();

                                if (madre.PadreId != null)
                                    AbueloPorMadre = db.Animales.First(h => h.AnimalId == madre.PadreId);
                                else if (madre.PadreX != null) sAbueloPorMadreX = madre.PadreX.ToUpper();

                                // When the grandmother was loaded by id, her own parents fill the
                                // two great-grandparent slots on this side, again by id or else by
                                // their text. On this path the grandfather's parents are not
                                // looked up.
                                if (AbuelaPorMadre != null)
                                {
                                    if (AbuelaPorMadre.MadreId != null)
                                        BisAbuelaPorMadre = db.Animales.First(h => h.AnimalId == AbuelaPorMadre.MadreId);
                                    else if (AbuelaPorMadre.MadreX != null) sBisAbuelaPorMadreX2 = AbuelaPorMadre.MadreX.ToUpper();

                                    if (AbuelaPorMadre.PadreId != null)
                                        BisAbueloPorMadre = db.Animales.First(h => h.AnimalId == AbuelaPorMadre.PadreId);
                                    else
                                    {
                                        if (AbuelaPorMadre.PadreX != null) sBisAbueloPorMadreX2 = AbuelaPorMadre.PadreX.ToUpper();
                                    }
                                }
                                else
                                {
                                    // The grandmother has no id link but has a captured name. She
                                    // is searched for by Nombre, RP or IdentificadorElectronico
                                    // equal to the uppercased text, and the first match is taken.
                                    if (sAbuelaPorMadreX != "")
                                    {
                                        AbuelaPorMadre = db.Animales.Where(h => h.Nombre == sAbuelaPorMadreX || h.RP == sAbuelaPorMadreX || h.IdentificadorElectronico == sAbuelaPorMadreX).FirstOrDefault();
                                        if (AbuelaPorMadre != null)
                                        {
                                            if (AbuelaPorMadre.MadreId != null)
                                            {
                                                // This lookup uses FirstOrDefault, so a missing row
                                                // gives null instead of throwing. Only then does the
                                                // grandmother's MadreX text fill the slot. The
                                                // PadreId lookup below handles the great-grandfather
                                                // the same way.
                                                BisAbuelaPorMadre = db.Animales.Where(h => h.AnimalId == AbuelaPorMadre.MadreId).FirstOrDefault();
                                                if (BisAbuelaPorMadre == null)
                                                    if (AbuelaPorMadre.MadreX != null) sBisAbuelaPorMadreX2 = AbuelaPorMadre.MadreX.ToUpper();
                                            }
                                            if (AbuelaPorMadre.PadreId != null)
                                            {
                                                BisAbueloPorMadre = db.Animales.Where(h => h.AnimalId == AbuelaPorMadre.PadreId).FirstOrDefault();
                                                if (BisAbueloPorMadre == null)
                                                    if (AbuelaPorMadre.PadreX != null) sBisAbueloPorMadreX2 = AbuelaPorMadre.PadreX.ToUpper();
                                            }
                                        }
                                    }
                                    // A grandfather's name is matched against Nombre,
                                    // NumeroHerdBook, Apodo or HBA rather than the columns used
                                    // for females. This block runs after the grandmother's and
                                    // writes the same great-grandparent fields and texts. Whatever
                                    // it assigns replaces what the grandmother's lookup left.
                                    if (sAbueloPorMadreX != "")
                                    {
                                        AbueloPorMadre = db.Animales.Where(h => h.Nombre == sAbueloPorMadreX || h.NumeroHerdBook == sAbueloPorMadreX || h.Apodo == sAbueloPorMadreX || h.HBA == sAbueloPorMadreX).FirstOrDefault();
                                        if (AbueloPorMadre != null)
                                        {
                                            if (AbueloPorMadre.MadreId != null)
                                            {
                                                // When the grandfather's MadreId is set but no row
                                                // matches, the slot falls back to his MadreX text.
                                                // When MadreId is null, the else branch takes that
                                                // text directly.
                                                BisAbuelaPorMadre = db.Animales.Where(h => h.AnimalId == AbueloPorMadre.MadreId).FirstOrDefault();
                                                if (BisAbuelaPorMadre == null)
                                                    if (AbueloPorMadre.MadreX != null) sBisAbuelaPorMadreX2 = AbueloPorMadre.MadreX.ToUpper();
                                            }
                                            else if (AbueloPorMadre.MadreX != null) sBisAbuelaPorMadreX2 = AbueloPorMadre.MadreX.ToUpper();

                                            if (AbueloPorMadre.PadreId != null)
                                            {
                                                BisAbueloPorMadre = db.Animales.Where(h => h.AnimalId == AbueloPorMadre.PadreId).FirstOrDefault();
                                                if (BisAbueloPorMadre == null)
                                                    if (AbueloPorMadre.PadreX != null) sBisAbueloPorMadreX2 = AbueloPorMadre.PadreX.ToUpper();
                                            }
                                            else if (AbueloPorMadre.PadreX != null) sBisAbueloPorMadreX2 = AbueloPorMadre.PadreX.ToUpper();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The mother has no id link. When MadreX is present, it is matched
                                // as stored, without uppercasing, against Nombre, RP or
                                // IdentificadorElectronico, and the first match becomes the
                                // mother.
                                if (bovino.MadreX != null)
                                    madre = db.Animales.Where(h => h.Nombre == bovino.MadreX || h.RP == bovino.MadreX || h.IdentificadorElectronico == bovino.MadreX).
                                        FirstOrDefault();

                                // A mother found by name goes through the same grandparent and
                                // great-grandparent resolution as one linked by id.
                                if (madre != null)
                                {
                                    if (madre.MadreId != null)
                                        AbuelaPorMadre = db.Animales.First(h => h.AnimalId == madre.MadreId);
                                    else if (madre.MadreX != null) sAbuelaPorMadreX = madre.MadreX.ToUpper();

                                    if (madre.PadreId != null)
                                        AbueloPorMadre = db.Animales.First(h => h.AnimalId == madre.PadreId);
                                    else if (madre.PadreX != null) sAbueloPorMadreX = madre.PadreX.ToUpper();

                                    if (AbuelaPorMadre != null)
                                    {
                                        if (AbuelaPorMadre.MadreId != null)
                                            BisAbuelaPorMadre = db.Animales.First(h => h.AnimalId == AbuelaPorMadre.MadreId);
                                        else if (AbuelaPorMadre.MadreX != null) sBisAbuelaPorMadreX2 = AbuelaPorMadre.MadreX.ToUpper();

                                        if (AbuelaPorMadre.PadreId != null)
                                            BisAbueloPorMadre = db.Animales.First(h => h.AnimalId == AbuelaPorMadre.PadreId);
                                        else if (AbuelaPorMadre.PadreX != null) sBisAbueloPorMadreX2 = AbuelaPorMadre.PadreX.ToUpper();
                                    }
                                    else
                                    {
                                        // This repeats the text-based search for the maternal
                                        // grandmother, keyed by her uppercased name.
                                        if (sAbuelaPorMadreX != "")
                                        {
                                            AbuelaPorMadre = db.Animales.Where(h => h.Nombre == sAbuelaPorMadreX || h.RP == sAbuelaPorMadreX || h.IdentificadorElectronico == sAbuelaPorMadreX).FirstOrDefault();
                                            if (AbuelaPorMadre != null)
                                            {
                                                if (AbuelaPorMadre.MadreId != null)
                                                {
                                                    BisAbuelaPorMadre = db.Animales.Where(h => h.AnimalId == AbuelaPorMadre.MadreId).FirstOrDefault();
                                                    if (BisAbuelaPorMadre == null)
                                                        if (AbuelaPorMadre.MadreX != null) sBisAbuelaPorMadreX2 = AbuelaPorMadre.MadreX.ToUpper();
                                                }
                                                if (AbuelaPorMadre.PadreId != null)
                                                {
                                                    BisAbueloPorMadre = db.Animales.Where(h => h.AnimalId == AbuelaPorMadre.PadreId).FirstOrDefault();
                                                    if (BisAbueloPorMadre == null)
                                                        if (AbuelaPorMadre.PadreX != null) sBisAbueloPorMadreX2 = AbuelaPorMadre.PadreX.ToUpper();
                                                }
                                            }
                                        }
                                        // This repeats the text-based grandfather search against
                                        // the male identifier columns. As above, its results
                                        // overwrite the great-grandparent slots last.
                                        if (sAbueloPorMadreX != "")
                                        {
                                            AbueloPorMadre = db.Animales.Where(h => h.Nombre == sAbueloPorMadreX || h.NumeroHerdBook == sAbueloPorMadreX || h.Apodo == sAbueloPorMadreX || h.HBA == sAbueloPorMadreX).FirstOrDefault();
                                            if (AbueloPorMadre != null)
                                            {
                                                if (AbueloPorMadre.MadreId != null)
                                                {
                                                    BisAbuelaPorMadre = db.Animales.Where(h => h.AnimalId == AbueloPorMadre.MadreId).FirstOrDefault();
                                                    if (BisAbuelaPorMadre == null)
                                                        if (AbueloPorMadre.MadreX != null) sBisAbuelaPorMadreX2 = AbueloPorMadre.MadreX.ToUpper();
                                                }
                                                else if (AbueloPorMadre.MadreX != null) sBisAbuelaPorMadreX2 = AbueloPorMadre.MadreX.ToUpper();

                                                if (AbueloPorMadre.PadreId != null)
                                                {
                                                    BisAbueloPorMadre = db.Animales.Where(h => h.AnimalId == AbueloPorMadre.PadreId).FirstOrDefault();
                                                    if (BisAbueloPorMadre == null)
                                                        if (AbueloPorMadre.PadreX != null) sBisAbueloPorMadreX2 = AbueloPorMadre.PadreX.ToUpper();
                                                }
                                                else if (AbueloPorMadre.PadreX != null) sBisAbueloPorMadreX2 = AbueloPorMadre.PadreX.ToUpper();
                                            }
                                        }
                                    }
                                }
                            }
                            // The father is loaded with First, under the same rule as the mother:
                            // padre can be null afterwards only when PadreId is null.
                            if (bovino.PadreId != null)
                            {
                                padre = db.Animales.First(m => m.AnimalId == bovino.PadreId);
                            }
                            // The paternal side mirrors the maternal one. Grandparents come by id
                            // when set, otherwise their uppercased text is kept.
                            // Great-grandparents come from the grandmother when she is id-linked,
                            // otherwise from the grandmother and then the grandfather found by
                            // name.
                            if (padre != null)
                            {
                                if (padre.MadreId != null)
                                    AbuelaPorPadre = db.Animales.First(h => h.AnimalId == padre.MadreId);
                                else if (padre.MadreX != null) sAbuelaPorPadreX = padre.MadreX.ToUpper();

                                if (padre.PadreId != null)
                                    AbueloPorPadre = db.Animales.First(h => h.AnimalId == padre.PadreId);
                                else if (padre.PadreX != null) sAbueloPorPadreX = padre.PadreX.ToUpper();

                                if (AbuelaPorPadre != null)
                                {
                                    if (AbuelaPorPadre.MadreId != null)
                                        BisAbuelaPorPadre = db.Animales.First(h => h.AnimalId == AbuelaPorPadre.MadreId);
                                    else if (AbuelaPorPadre.MadreX != null) sBisAbuelaPorPadreX2 = AbuelaPorPadre.MadreX.ToUpper();

                                    if (AbuelaPorPadre.PadreId != null)
                                        BisAbueloPorPadre = db.Animales.First(h => h.AnimalId == AbuelaPorPadre.PadreId);
                                    else if (AbuelaPorPadre.PadreX != null) sBisAbueloPorPadreX2 = AbuelaPorPadre.PadreX.ToUpper();
                                }
                                else
                                {
                                    // The paternal grandmother is searched for by Nombre, RP or
                                    // IdentificadorElectronico equal to her uppercased name. When
                                    // her own MadreId or PadreId is null, the else branches take
                                    // her text for that slot.
                                    if (sAbuelaPorPadreX != "")
                                    {
                                        AbuelaPorPadre = db.Animales.Where(h => h.Nombre == sAbuelaPorPadreX || h.RP == sAbuelaPorPadreX || h.IdentificadorElectronico == sAbuelaPorPadreX).FirstOrDefault();
                                        if (AbuelaPorPadre != null)
                                        {
                                            if (AbuelaPorPadre.MadreId != null)
                                            {
                                                BisAbuelaPorPadre = db.Animales.Where(h => h.AnimalId == AbuelaPorPadre.MadreId).FirstOrDefault();
                                                if (BisAbuelaPorPadre == null)
                                                    if (AbuelaPorPadre.MadreX != null) sBisAbuelaPorPadreX2 = AbuelaPorPadre.MadreX.ToUpper();
                                            }
                                            else if (AbuelaPorPadre.MadreX != null) sBisAbuelaPorPadreX2 = AbuelaPorPadre.MadreX.ToUpper();

                                            if (AbuelaPorPadre.PadreId != null)
                                            {
                                                BisAbueloPorPadre = db.Animales.Where(h => h.AnimalId == AbuelaPorPadre.PadreId).FirstOrDefault();
                                                if (BisAbueloPorPadre == null)
                                                    if (AbuelaPorPadre.PadreX != null) sBisAbueloPorPadreX2 = AbuelaPorPadre.PadreX.ToUpper();
                                            }
                                            else if (AbuelaPorPadre.PadreX != null) sBisAbueloPorPadreX2 = AbuelaPorPadre.PadreX.ToUpper();
                                        }
                                    }
                                    // The paternal grandfather is matched by Nombre,
                                    // NumeroHerdBook, Apodo or HBA. Because this block runs after
                                    // the grandmother's, its assignments replace hers in the
                                    // shared great-grandparent fields.
                                    if (sAbueloPorPadreX != "")
                                    {
                                        AbueloPorPadre = db.Animales.Where(h => h.Nombre == sAbueloPorPadreX || h.NumeroHerdBook == sAbueloPorPadreX || h.Apodo == sAbueloPorPadreX || h.HBA == sAbueloPorPadreX).FirstOrDefault();
                                        if (AbueloPorPadre != null)
                                        {
                                            if (AbueloPorPadre.MadreId != null)
                                            {
                                                BisAbuelaPorPadre = db.Animales.Where(h => h.AnimalId == AbueloPorPadre.MadreId).FirstOrDefault();
                                                if (BisAbuelaPorPadre == null)
                                                    if (AbueloPorPadre.MadreX != null) sBisAbuelaPorPadreX2 = AbueloPorPadre.MadreX.ToUpper();
                                            }
                                            else if (AbueloPorPadre.MadreX != null) sBisAbuelaPorPadreX2 = AbueloPorPadre.MadreX.ToUpper();

                                            if (AbueloPorPadre.PadreId != null)
                                            {
                                                BisAbueloPorPadre = db.Animales.Where(h => h.AnimalId == AbueloPorPadre.PadreId).FirstOrDefault();
                                                if (BisAbueloPorPadre == null)
                                                    if (AbueloPorPadre.PadreX != null) sBisAbueloPorPadreX2 = AbueloPorPadre.PadreX.ToUpper();
                                            }
                                            else if (AbueloPorPadre.PadreX != null) sBisAbueloPorPadreX2 = AbueloPorPadre.PadreX.ToUpper();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The father has no id link. PadreX is matched as stored against
                                // the male columns Nombre, NumeroHerdBook, Apodo or HBA, and the
                                // first match becomes the father.
                                if (bovino.PadreX != null)
                                    padre = db.Animales.Where(h => h.Nombre == bovino.PadreX || h.NumeroHerdBook == bovino.PadreX || h.Apodo == bovino.PadreX || h.HBA == bovino.PadreX).
                                        FirstOrDefault();

                                // A father found by name goes through the same ancestor resolution
                                // as one linked by id.
                                if (padre != null)
                                {
                                    if (padre.MadreId != null)
                                        AbuelaPorPadre = db.Animales.First(h => h.AnimalId == padre.MadreId);
                                    else if (padre.MadreX != null) sAbuelaPorPadreX = padre.MadreX.ToUpper();

                                    if (padre.PadreId != null)
                                        AbueloPorPadre = db.Animales.First(h => h.AnimalId == padre.PadreId);
                                    else if (padre.PadreX != null) sAbueloPorPadreX = padre.PadreX.ToUpper();

                                    if (AbuelaPorPadre != null)
                                    {
                                        if (AbuelaPorPadre.MadreId != null)
                                            BisAbuelaPorPadre = db.Animales.First(h => h.AnimalId == AbuelaPorPadre.MadreId);
                                        else if (AbuelaPorPadre.MadreX != null) sBisAbuelaPorPadreX2 = AbuelaPorPadre.MadreX.ToUpper();

                                        if (AbuelaPorPadre.PadreId != null)
                                            BisAbueloPorPadre = db.Animales.First(h => h.AnimalId == AbuelaPorPadre.PadreId);
                                        else if (AbuelaPorPadre.PadreX != null) sBisAbueloPorPadreX2 = AbuelaPorPadre.PadreX.ToUpper();
                                    }
                                    else
                                    {
                                        // This repeats the text-based grandmother search for a
                                        // father found by name.
                                        if (sAbuelaPorPadreX != "")
                                        {
                                            AbuelaPorPadre = db.Animales.Where(h => h.Nombre == sAbuelaPorPadreX || h.RP == sAbuelaPorPadreX || h.IdentificadorElectronico == sAbuelaPorPadreX).FirstOrDefault();
                                            if (AbuelaPorPadre != null)
                                            {
                                                if (AbuelaPorPadre.MadreId != null)
                                                {
                                                    BisAbuelaPorPadre = db.Animales.Where(h => h.AnimalId == AbuelaPorPadre.MadreId).FirstOrDefault();
                                                    if (BisAbuelaPorPadre == null)
                                                        if (AbuelaPorPadre.MadreX != null) sBisAbuelaPorPadreX2 = AbuelaPorPadre.MadreX.ToUpper();
                                                }
                                                else if (AbuelaPorPadre.MadreX != null) sBisAbuelaPorPadreX2 = AbuelaPorPadre.MadreX.ToUpper();

                                                if (AbuelaPorPadre.PadreId != null)
                                                {
                                                    BisAbueloPorPadre = db.Animales.Where(h => h.AnimalId == AbuelaPorPadre.PadreId).FirstOrDefault();
                                                    if (BisAbueloPorPadre == null)
                                                        if (AbuelaPorPadre.PadreX != null) sBisAbueloPorPadreX2 = AbuelaPorPadre.PadreX.ToUpper();
                                                }
                                                else if (AbuelaPorPadre.PadreX != null) sBisAbueloPorPadreX2 = AbuelaPorPadre.PadreX.ToUpper();
                                            }
                                        }
                                        // This repeats the text-based grandfather search; its
                                        // results are written after the grandmother's.
                                        if (sAbueloPorPadreX != "")
                                        {
                                            AbueloPorPadre = db.Animales.Where(h => h.Nombre == sAbueloPorPadreX || h.NumeroHerdBook == sAbueloPorPadreX || h.Apodo == sAbueloPorPadreX || h.HBA == sAbueloPorPadreX).FirstOrDefault();
                                            if (AbueloPorPadre != null)
                                            {
                                                if (AbueloPorPadre.MadreId != null)
                                                {
                                                    BisAbuelaPorPadre = db.Animales.Where(h => h.AnimalId == AbueloPorPadre.MadreId).FirstOrDefault();
                                                    if (BisAbuelaPorPadre == null)
                                                        if (AbueloPorPadre.MadreX != null) sBisAbuelaPorPadreX2 = AbueloPorPadre.MadreX.ToUpper();
                                                }
                                                else if (AbueloPorPadre.MadreX != null) sBisAbuelaPorPadreX2 = AbueloPorPadre.MadreX.ToUpper();

                                                if (AbueloPorPadre.PadreId != null)
                                                {
                                                    BisAbueloPorPadre = db.Animales.Where(h => h.AnimalId == AbueloPorPadre.PadreId).FirstOrDefault();
                                                    if (BisAbueloPorPadre == null)
                                                        if (AbueloPorPadre.PadreX != null) sBisAbueloPorPadreX2 = AbueloPorPadre.PadreX.ToUpper();
                                                }
                                                else if (AbueloPorPadre.PadreX != null) sBisAbueloPorPadreX2 = AbueloPorPadre.PadreX.ToUpper();
                                            }
                                        }
                                    }
                                }
                            }

                            // The main label takes the first non-empty value among
                            // Tor_NumeroRegistro, RP, Nombre, Apodo, HBA, Trazabilidad and
                            // IdentificadorElectronico. For example, an animal with no
                            // registration number and RP "A12" shows "A12". With none set, the
                            // label becomes empty rather than the reset space.
                            string animal = "";
                            if (bovino.Tor_NumeroRegistro != null && bovino.Tor_NumeroRegistro != "")
                                animal = bovino.Tor_NumeroRegistro;
                            else if (bovino.RP != "" && bovino.RP != null)
                                animal = bovino.RP;
                            else if (bovino.Nombre != null && bovino.Nombre != "")
                                animal = bovino.Nombre;
                            else if (bovino.Apodo != null && bovino.Apodo != "")
                                animal = bovino.Apodo;
                            else if (bovino.HBA != null && bovino.HBA != "")
                                animal = bovino.HBA;
                            else if (bovino.Trazabilidad != null && bovino.Trazabilidad != "")
                                animal = bovino.Trazabilidad;
                            else if (bovino.IdentificadorElectronico != null && bovino.IdentificadorElectronico != "")
                                animal = bovino.IdentificadorElectronico;

                            sliPrincipal.Text = animal.ToUpper().ToUpper();

                            // These locals default to empty. A resolved relative that has none of
                            // the identifier columns set shows an empty label.
                            string herdbookMadre = ""; string abuelaXmadre = ""; string abueloXmadre = ""; string bisabuelaXmadre = ""; string bisabueloXmadre = "";
                            string hbpadre = ""; string abuelaXpadre = ""; string abueloXpadre = ""; string bisabuelaXpadre = ""; string bisabueloXpadre = "";

                            // With the mother resolved, each label on her side shows the entity's
                            // identifier where a relative was found. Otherwise it shows the
                            // uppercased text captured during the lookup.
                            if (madre != null)
                            {

                                // Female ancestors use the order RP, Nombre, Apodo, HBA,
                                // Trazabilidad, IdentificadorElectronico. Unlike the main animal,
                                // Tor_NumeroRegistro is not considered.
                                if (madre.RP != "" && madre.RP != null)
                                    herdbookMadre = madre.RP;
                                else if (madre.Nombre != null && madre.Nombre != "")
                                    herdbookMadre = madre.Nombre;
                                else if (madre.Apodo != null && madre.Apodo != "")
                                    herdbookMadre = madre.Apodo;
                                else if (madre.HBA != null && madre.HBA != "")
                                    herdbookMadre = madre.HBA;
                                else if (madre.Trazabilidad != null && madre.Trazabilidad != "")
                                    herdbookMadre = madre.Trazabilidad;
                                else if (madre.IdentificadorElectronico != null && madre.IdentificadorElectronico != "")
                                    herdbookMadre = madre.IdentificadorElectronico;

                                sliMadre.Text = herdbookMadre.ToUpper();

                                if (AbuelaPorMadre != null)
                                {
                                    if (AbuelaPorMadre.RP != "" && AbuelaPorMadre.RP != null)
                                        abuelaXmadre = AbuelaPorMadre.RP;
                                    else if (AbuelaPorMadre.Nombre != null && AbuelaPorMadre.Nombre != "")
                                        abuelaXmadre = AbuelaPorMadre.Nombre;
                                    else if (AbuelaPorMadre.Apodo != null && AbuelaPorMadre.Apodo != "")
                                        abuelaXmadre = AbuelaPorMadre.Apodo;
                                    else if (AbuelaPorMadre.HBA != null && AbuelaPorMadre.HBA != "")
                                        abuelaXmadre = AbuelaPorMadre.HBA;
                                    else if (AbuelaPorMadre.Trazabilidad != null && AbuelaPorMadre.Trazabilidad != "")
                                        abuelaXmadre = AbuelaPorMadre.Trazabilidad;
                                    else if (AbuelaPorMadre.IdentificadorElectronico != null && AbuelaPorMadre.IdentificadorElectronico != "")
                                        abuelaXmadre = AbuelaPorMadre.IdentificadorElectronico;

                                    // When the grandmother was not found, the label receives
                                    // sAbuelaPorMadreX. That text is already uppercase, or "" when
                                    // no name was captured, which also replaces the reset space.
                                    sliAbuelaPorMadre.Text = abuelaXmadre.ToUpper();
                                }
                                else
                                    sliAbuelaPorMadre.Text = sAbuelaPorMadreX;


                                // Male ancestors try NumeroHerdBook first, then
                                // Tor_NumeroRegistro, then the same list as females. For example,
                                // a grandfather with an empty NumeroHerdBook, a null
                                // Tor_NumeroRegistro and RP "B7" shows "B7".
                                if (AbueloPorMadre != null)
                                {
                                    if (AbueloPorMadre.NumeroHerdBook != "" && AbueloPorMadre.NumeroHerdBook != null)
                                        abueloXmadre = AbueloPorMadre.NumeroHerdBook;
                                    else if (AbueloPorMadre.Tor_NumeroRegistro != null && AbueloPorMadre.Tor_NumeroRegistro != "")
                                        abueloXmadre = AbueloPorMadre.Tor_NumeroRegistro;
                                    else if (AbueloPorMadre.RP != "" && AbueloPorMadre.RP != null)
                                        abueloXmadre = AbueloPorMadre.RP;
                                    else if (AbueloPorMadre.Nombre != null && AbueloPorMadre.Nombre != "")
                                        abueloXmadre = AbueloPorMadre.Nombre;
                                    else if (AbueloPorMadre.Apodo != null && AbueloPorMadre.Apodo != "")
                                        abueloXmadre = AbueloPorMadre.Apodo;
                                    else if (AbueloPorMadre.HBA != null && AbueloPorMadre.HBA != "")
                                        abueloXmadre = AbueloPorMadre.HBA;
                                    else if (AbueloPorMadre.Trazabilidad != null && AbueloPorMadre.Trazabilidad != "")
                                        abueloXmadre = AbueloPorMadre.Trazabilidad;
                                    else if (AbueloPorMadre.IdentificadorElectronico != null && AbueloPorMadre.IdentificadorElectronico != "")
                                        abueloXmadre = AbueloPorMadre.IdentificadorElectronico;

                                    sliAbueloPorMadre.Text = abueloXmadre.ToUpper();
                                }
                                else
                                    sliAbueloPorMadre.Text = sAbueloPorMadreX;

                                //Bisabuelas-Bisabuelos

                                if (BisAbuelaPorMadre != null)
                                {
                                    // The great-grandmother uses the female order, with her
                                    // captured text as the fallback below.
                                    if (BisAbuelaPorMadre.RP != "" && BisAbuelaPorMadre.RP != null)
                                        bisabuelaXmadre = BisAbuelaPorMadre.RP;
                                    else if (BisAbuelaPorMadre.Nombre != null && BisAbuelaPorMadre.Nombre != "")
                                        bisabuelaXmadre = BisAbuelaPorMadre.Nombre;
                                    else if (BisAbuelaPorMadre.Apodo != null && BisAbuelaPorMadre.Apodo != "")
                                        bisabuelaXmadre = BisAbuelaPorMadre.Apodo;
                                    else if (BisAbuelaPorMadre.HBA != null && BisAbuelaPorMadre.HBA != "")
                                        bisabuelaXmadre = BisAbuelaPorMadre.HBA;
                                    else if (BisAbuelaPorMadre.Trazabilidad != null && BisAbuelaPorMadre.Trazabilidad != "")
                                        bisabuelaXmadre = BisAbuelaPorMadre.Trazabilidad;
                                    else if (BisAbuelaPorMadre.IdentificadorElectronico != null && BisAbuelaPorMadre.IdentificadorElectronico != "")
                                        bisabuelaXmadre = BisAbuelaPorMadre.IdentificadorElectronico;

                                    sliBisAbuelaMadre.Text = bisabuelaXmadre.ToUpper();
                                }
                                else
                                    sliBisAbuelaMadre.Text = sBisAbuelaPorMadreX2;


                                // The great-grandfather uses the male order, starting from
                                // NumeroHerdBook.
                                if (BisAbueloPorMadre != null)
                                {
                                    if (BisAbueloPorMadre.NumeroHerdBook != "" && BisAbueloPorMadre.NumeroHerdBook != null)
                                        bisabueloXmadre = BisAbueloPorMadre.NumeroHerdBook;
                                    else if (BisAbueloPorMadre.Tor_NumeroRegistro != null && BisAbueloPorMadre.Tor_NumeroRegistro != "")
                                        bisabueloXmadre = BisAbueloPorMadre.Tor_NumeroRegistro;
                                    else if (BisAbueloPorMadre.RP != "" && BisAbueloPorMadre.RP != null)
                                        bisabueloXmadre = BisAbueloPorMadre.RP;
                                    else if (BisAbueloPorMadre.Nombre != null && BisAbueloPorMadre.Nombre != "")
                                        bisabueloXmadre = BisAbueloPorMadre.Nombre;
                                    else if (BisAbueloPorMadre.Apodo != null && BisAbueloPorMadre.Apodo != "")
                                        bisabueloXmadre = BisAbueloPorMadre.Apodo;
                                    else if (BisAbueloPorMadre.HBA != null && BisAbueloPorMadre.HBA != "")
                                        bisabueloXmadre = BisAbueloPorMadre.HBA;
                                    else if (BisAbueloPorMadre.Trazabilidad != null && BisAbueloPorMadre.Trazabilidad != "")
                                        bisabueloXmadre = BisAbueloPorMadre.Trazabilidad;
                                    else if (BisAbueloPorMadre.IdentificadorElectronico != null && BisAbueloPorMadre.IdentificadorElectronico != "")
                                        bisabueloXmadre = BisAbueloPorMadre.IdentificadorElectronico;

                                    sliBisAbueloMadre.Text = bisabueloXmadre.ToUpper();
                                }
                                else
                                    sliBisAbueloMadre.Text = sBisAbueloPorMadreX2;

                            }
                            else
                            {
                                // The mother was not resolved, so her label shows MadreX
                                // uppercased. When MadreX is null, the label keeps the reset
                                // space.
                                if (bovino.MadreX != null)
                                    sliMadre.Text = bovino.MadreX.ToUpper();

                                // The ?? chain skips only null values, so an empty string in an
                                // earlier column ends the chain and shows an empty label. The
                                // order here also differs from the female order used above.
                                if (AbuelaPorMadre != null) //Buscar si hay abuela por madre.
                                {
                                    //Aca el proceso sabiendo que la Abuela es un animal existente
                                    //Mostrar HBA,RP,Apodo o Nombre.
                                    abuelaXmadre = AbuelaPorMadre.HBA ?? AbuelaPorMadre.RP ?? AbuelaPorMadre.Nombre ?? AbuelaPorMadre.Apodo ??
                                                   AbuelaPorMadre.Trazabilidad ?? AbuelaPorMadre.IdentificadorElectronico ?? "-";
                                    sliAbuelaPorMadre.Text = abuelaXmadre.ToUpper();
                                }
                                else if (sAbuelaPorMadreX != null)
                                    sliAbuelaPorMadre.Text = sAbuelaPorMadreX.ToUpper();

                            }


                            // The father's label uses the male order, starting from
                            // NumeroHerdBook. The same holds for his father and grandfather labels
                            // below.
                            if (padre != null)
                            {
                                if (padre.NumeroHerdBook != "" && padre.NumeroHerdBook != null)
                                    hbpadre = padre.NumeroHerdBook;
                                else if (padre.Tor_NumeroRegistro != null && padre.Tor_NumeroRegistro != "")
                                    hbpadre = padre.Tor_NumeroRegistro;
                                else if (padre.RP != "" && padre.RP != null)
                                    hbpadre = padre.RP;
                                else if (padre.Nombre != null && padre.Nombre != "")
                                    hbpadre = padre.Nombre;
                                else if (padre.Apodo != null && padre.Apodo != "")
                                    hbpadre = padre.Apodo;
                                else if (padre.HBA != null && padre.HBA != "")
                                    hbpadre = padre.HBA;
                                else if (padre.Trazabilidad != null && padre.Trazabilidad != "")
                                    hbpadre = padre.Trazabilidad;
                                else if (padre.IdentificadorElectronico != null && padre.IdentificadorElectronico != "")
                                    hbpadre = padre.IdentificadorElectronico;

                                sliPadre.Text = hbpadre.ToUpper();

                                // The paternal grandmother uses the female order, with her
                                // captured text as the fallback.
                                if (AbuelaPorPadre != null)
                                {
                                    if (AbuelaPorPadre.RP != "" && AbuelaPorPadre.RP != null)
                                        abuelaXpadre = AbuelaPorPadre.RP;
                                    else if (AbuelaPorPadre.Nombre != null && AbuelaPorPadre.Nombre != "")
                                        abuelaXpadre = AbuelaPorPadre.Nombre;
                                    else if (AbuelaPorPadre.Apodo != null && AbuelaPorPadre.Apodo != "")
                                        abuelaXpadre = AbuelaPorPadre.Apodo;
                                    else if (AbuelaPorPadre.HBA != null && AbuelaPorPadre.HBA != "")
                                        abuelaXpadre = AbuelaPorPadre.HBA;
                                    else if (AbuelaPorPadre.Trazabilidad != null && AbuelaPorPadre.Trazabilidad != "")
                                        abuelaXpadre = AbuelaPorPadre.Trazabilidad;
                                    else if (AbuelaPorPadre.IdentificadorElectronico != null && AbuelaPorPadre.IdentificadorElectronico != "")
                                        abuelaXpadre = AbuelaPorPadre.IdentificadorElectronico;

                                    sliAbuelaPorPadre.Text = abuelaXpadre.ToUpper();
                                }
                                else
                                    sliAbuelaPorPadre.Text = sAbuelaPorPadreX;


                                // The paternal grandfather uses the male order, with his captured
                                // text as the fallback.
                                if (AbueloPorPadre != null)
                                {
                                    if (AbueloPorPadre.NumeroHerdBook != "" && AbueloPorPadre.NumeroHerdBook != null)
                                        abueloXpadre = AbueloPorPadre.NumeroHerdBook;
                                    else if (AbueloPorPadre.Tor_NumeroRegistro != null && AbueloPorPadre.Tor_NumeroRegistro != "")
                                        abueloXpadre = AbueloPorPadre.Tor_NumeroRegistro;
                                    else if (AbueloPorPadre.RP != "" && AbueloPorPadre.RP != null)
                                        abueloXpadre = AbueloPorPadre.RP;
                                    else if (AbueloPorPadre.Nombre != null && AbueloPorPadre.Nombre != "")
                                        abueloXpadre = AbueloPorPadre.Nombre;
                                    else if (AbueloPorPadre.Apodo != null && AbueloPorPadre.Apodo != "")
                                        abueloXpadre = AbueloPorPadre.Apodo;
                                    else if (AbueloPorPadre.HBA != null && AbueloPorPadre.HBA != "")
                                        abueloXpadre = AbueloPorPadre.HBA;
                                    else if (AbueloPorPadre.Trazabilidad != null && AbueloPorPadre.Trazabilidad != "")
                                        abueloXpadre = AbueloPorPadre.Trazabilidad;
                                    else if (AbueloPorPadre.IdentificadorElectronico != null && AbueloPorPadre.IdentificadorElectronico != "")
                                        abueloXpadre = AbueloPorPadre.IdentificadorElectronico;

                                    sliAbueloPorPadre.Text = abueloXpadre.ToUpper();
                                }
                                else
                                    sliAbueloPorPadre.Text = sAbueloPorPadreX;

                                //Bisabuelas-Bisabuelos
                                if (BisAbuelaPorPadre != null)
                                {
                                    // The paternal great-grandmother uses the female order.
                                    if (BisAbuelaPorPadre.RP != "" && BisAbuelaPorPadre.RP != null)
                                        bisabuelaXpadre = BisAbuelaPorPadre.RP;
                                    else if (BisAbuelaPorPadre.Nombre != null && BisAbuelaPorPadre.Nombre != "")
                                        bisabuelaXpadre = BisAbuelaPorPadre.Nombre;
                                    else if (BisAbuelaPorPadre.Apodo != null && BisAbuelaPorPadre.Apodo != "")
                                        bisabuelaXpadre = BisAbuelaPorPadre.Apodo;
                                    else if (BisAbuelaPorPadre.HBA != null && BisAbuelaPorPadre.HBA != "")
                                        bisabuelaXpadre = BisAbuelaPorPadre.HBA;
                                    else if (BisAbuelaPorPadre.Trazabilidad != null && BisAbuelaPorPadre.Trazabilidad != "")
                                        bisabuelaXpadre = BisAbuelaPorPadre.Trazabilidad;
                                    else if (BisAbuelaPorPadre.IdentificadorElectronico != null && BisAbuelaPorPadre.IdentificadorElectronico != "")
                                        bisabuelaXpadre = BisAbuelaPorPadre.IdentificadorElectronico;

                                    sliBisAbuelaPadre.Text = bisabuelaXpadre.ToUpper();
                                }
                                else
                                    sliBisAbuelaPadre.Text = sBisAbuelaPorPadreX2;


                                if (BisAbueloPorPadre != null)
                                {
                                    // The paternal great-grandfather uses the male order.
                                    if (BisAbueloPorPadre.NumeroHerdBook != "" && BisAbueloPorPadre.NumeroHerdBook != null)
                                        bisabueloXpadre = BisAbueloPorPadre.NumeroHerdBook;
                                    else if (BisAbueloPorPadre.Tor_NumeroRegistro != null && BisAbueloPorPadre.Tor_NumeroRegistro != "")
                                        bisabueloXpadre = BisAbueloPorPadre.Tor_NumeroRegistro;
                                    else if (BisAbueloPorPadre.RP != "" && BisAbueloPorPadre.RP != null)
                                        bisabueloXpadre = BisAbueloPorPadre.RP;
                                    else if (BisAbueloPorPadre.Nombre != null && BisAbueloPorPadre.Nombre != "")
                                        bisabueloXpadre = BisAbueloPorPadre.Nombre;
                                    else if (BisAbueloPorPadre.Apodo != null && BisAbueloPorPadre.Apodo != "")
                                        bisabueloXpadre = BisAbueloPorPadre.Apodo;
                                    else if (BisAbueloPorPadre.HBA != null && BisAbueloPorPadre.HBA != "")
                                        bisabueloXpadre = BisAbueloPorPadre.HBA;
                                    else if (BisAbueloPorPadre.Trazabilidad != null && BisAbueloPorPadre.Trazabilidad != "")
                                        bisabueloXpadre = BisAbueloPorPadre.Trazabilidad;
                                    else if (BisAbueloPorPadre.IdentificadorElectronico != null && BisAbueloPorPadre.IdentificadorElectronico != "")
                                        bisabueloXpadre = BisAbueloPorPadre.IdentificadorElectronico;

                                    sliBisAbueloPadre.Text = bisabueloXpadre.ToUpper();
                                }
                                else
                                    sliBisAbueloPadre.Text = sBisAbueloPorPadreX2;
                            }
                            else
                            {
                                // The father was not resolved, so his label shows PadreX
                                // uppercased. The grandmother and great-grandparent labels on this
                                // side are not set here and keep the reset space.
                                if (bovino.PadreX != null)
                                    sliPadre.Text = bovino.PadreX.ToUpper();

                                // This ?? chain leaves out RP and Tor_NumeroRegistro. As with the
                                // maternal chain, only null moves it to the next column, so an
                                // empty value stops it.
                                if (AbueloPorPadre != null) //Buscar si hay abuelo por padre.
                                {
                                    //Aca el proceso sabiendo que el Abuelo es un animal existente
                                    //Mostrar HerdBook, HBA, Nombre o Apodo.
                                    abueloXpadre = AbueloPorPadre.NumeroHerdBook ?? AbueloPorPadre.HBA ?? AbueloPorPadre.Nombre ??
                                                   AbueloPorPadre.Apodo ?? AbueloPorPadre.Trazabilidad ?? AbueloPorPadre.IdentificadorElectronico ?? "-";
                                    sliAbueloPorPadre.Text = abueloXpadre.ToUpper();
                                }
                                else if (sAbueloPorPadreX != null)
                                    sliAbueloPorPadre.Text = sAbueloPorPadreX.ToUpper();

                            }
                            // The event list is loaded last, while the database context is still
                            // open. It runs only when the reload found the animal.
                            CargarListaEventos();
                        }
                    }
                }
            }
        }
    }
}
