/*
 * Fills a DevExpress report sheet for one male animal each time the Bovino property is assigned.
 * The setter blanks the pedigree labels, fills a summary model through Operatoria, reloads the
 * animal with its lookups in one Entity Framework context, and copies both into a VMAnimalMacho
 * bound to the report's binding source. Rejections come from a second context, and the weighing
 * section and chart are added only when weighings exist. Ancestors up to great-grandparents are
 * resolved into report fields, by registered id before free text, then written straight into
 * labels before the events list loads. Each assignment resets or replaces this shared report
 * state.
 */
using DevExpress.XtraReports.UI;
using DXApp.Helpers;
using Negocio.Clases;
using Negocios.Clases;
using System;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;

namespace DXApp.Forms.GestionAnimales {
    public partial class ReporteFichaAnimalMacho : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Assigning the animal fills the whole sheet. The setter clears the pedigree labels,
        /// reloads the animal with its lookups, binds the header record, builds the weighing
        /// section and resolves up to three generations of ancestors. Nothing is loaded until this
        /// property is set.
        /// </summary>
        public CDatos.DataModel.Animal Bovino {
            // Returns the field. The setter replaces that field with the copy reloaded from the
            // database, so after an assignment callers get the reloaded instance with its included
            // lookups, not the object they passed in.
            get { return bovino; }
            set {
                // The field is stored before any work starts, so during the summary load and the
                // reload query the getter still returns the caller's instance. Only the reload
                // further down swaps it for the database copy. Assigning the same animal again
                // repeats every query and rebuilds the sheet from scratch, because nothing here is
                // cached between assignments.
                bovino = value;
                //LIMPIO PEDIGREE
                this.sliPrincipal.Text = " ";
                this.sliPadre.Text = " ";
                this.sliMadre.Text = " ";
                this.sliAbueloPorPadre.Text = " ";
                this.sliAbuelaPorPadre.Text = " ";
                this.sliAbueloPorMadre.Text = " ";
                this.sliAbuelaPorMadre.Text = " ";
                // The four great-grandparent labels end in Madre or Padre. The records that fill
                // them are named BisAbuelaPorMadre, BisAbueloPorMadre, BisAbuelaPorPadre and
                // BisAbueloPorPadre.
                this.sliBisAbuelaMadre.Text = " ";
                this.sliBisAbueloMadre.Text = " ";
                this.sliBisAbueloPadre.Text = " ";
                this.sliBisAbuelaPadre.Text = " ";

                // These hold the uppercased text references of grandparents that have no
                // registered id. They start as "", and the later checks against "" treat an empty
                // value as meaning there is no text reference.
                string sAbuelaPorMadreX = "";
                string sAbueloPorMadreX = "";
                string sAbuelaPorPadreX = "";
                string sAbueloPorPadreX = "";
                // vio and c hold the text fallback for the maternal great-grandmother and
                // great-grandfather, and d and e hold the same for the paternal side. Each is
                // printed only when the matching record stays null.
                string vio = "";
                string c = "";
                string d = "";
                string e = "";

                // A null animal leaves only the cleared labels. The binding source, weighings and
                // events list are left as they were.
                if (bovino != null) {
                    // A new summary model replaces the one from any earlier assignment, so lot,
                    // status, weaning, clinic and weighing text from a previous animal cannot
                    // reach this header. The Operatoria call that follows must run before any of
                    // its properties are read below.
                    this.vmAnimal = new Negocios.Clases.VMFichaReducidaAnimal();

                    // The summary model is filled in place from the animal id. Lot, status,
                    // weaning, last clinic visit, last weighing, castration and previous and
                    // current farm all come from it.
                    Negocio.Clases.Operatoria.CargarVMFichaReducidaAnimal(bovino.AnimalId, this.vmAnimal);

                    // The steps inside set Sexo and Edad on the summary model itself, so the
                    // header later copies them along with the other summary values instead of
                    // working them out a second time.
                    if (vmAnimal != null) {
                        // End point of the age calculation. Both branches below assign it before
                        // it is used. For a living animal it is the current time at the moment the
                        // property is set, so the age is fixed at assignment and does not change
                        // however long the sheet waits before printing.
                        DateTime fFechaFinal;

                        // Age is measured up to the discard date for a discarded animal and up to
                        // now otherwise. An animal culled at three years old keeps showing three
                        // years on later prints.
                        if (vmAnimal.FechaDescarte != null)
                            fFechaFinal = (DateTime)vmAnimal.FechaDescarte;
                        else
                            fFechaFinal = System.DateTime.Now;

                        // Set here whatever the summary model loaded, because this sheet only
                        // prints males.
                        vmAnimal.Sexo = "Macho";
                        // A birth date equal to the fixed placeholder compared here is treated as
                        // unknown, so the age is left empty instead of being counted from it.
                        vmAnimal.Edad = bovino.FechaNacimiento.ToString("dd/MM/yyyy") == "01/01/1950" ? string.Empty : AtributosHelpers.ObtenerEdadMovil(bovino.FechaNacimiento, fFechaFinal);
                    }

                    // Every ancestor lookup below uses this one context, so all of them must stay
                    // inside this using block.
                    using (CDatos.Model _dbContext = ConexionActual.CrearDbContext()) {
                        // The animal is read again in this context with its origin, biological
                        // origin, breed and parents included. The id comes from the incoming
                        // animal because the query runs before the field is overwritten. If no row
                        // matches, bovino becomes null and the block guarded below is skipped.
                        this.bovino = _dbContext.Animales.Include(b => b.Origen)
                                                        .Include(b => b.OrigenBiologico)
                                                        .Include(p => p.Raza1)
                                                        .Include(b => b.Madre)
                                                        .Include(b => b.Padre)
                                                        .FirstOrDefault(b => b.AnimalId == this.Bovino.AnimalId);

                        var pesadaAnterior = bovino.Lactancias.OrderBy(x => x.FechaInicio).LastOrDefault();
                        var fechaActual = DateTime.Now;

                        // A new header model is created on each assignment, so none of its values
                        // carry over from a previous animal. Its fields are filled first, and the
                        // model reaches the binding source only after the weighing and castration
                        // steps, so every header value is in place when it is bound.
                        CDatos.DataModel.VMAnimalMacho entidad = new CDatos.DataModel.VMAnimalMacho();

                        // All header, weighing, pedigree and events work reads the reloaded record
                        // and sits inside this test.
                        if (bovino != null) {
                            // EntidadOrigen holds the reloaded record. Its Origen,
                            // OrigenBiologico, Raza1, Madre and Padre navigations were requested
                            // with Include in the single reload query above.
                            entidad.EntidadOrigen = bovino;
                            // The RP field shows the first non-empty value of RP, traceability tag
                            // and electronic id. If all three are empty, it keeps the model's
                            // default.
                            if (bovino.RP != null && bovino.RP != "") {
                                entidad.RP = bovino.RP;
                            } else if (bovino.Trazabilidad != null && bovino.Trazabilidad != "") {
                                // Example: RP null, Trazabilidad "T-1" and an electronic id set
                                // gives "T-1". An RP of "" is skipped exactly like a null one,
                                // because each test checks both.
                                entidad.RP = bovino.Trazabilidad;
                            } else if (bovino.IdentificadorElectronico != null && bovino.IdentificadorElectronico != "") {
                                entidad.RP = bovino.IdentificadorElectronico;
                            }

                            // Always "Macho", because of the assignment above.
                            entidad.Sexo = vmAnimal.Sexo;
                            // The traceability tag and the electronic id are also copied to their
                            // own columns unconditionally. A value used as the RP fallback
                            // therefore appears twice on the sheet, and a null here stays null in
                            // the model.
                            entidad.Trazabilidad = bovino.Trazabilidad;
                            entidad.IDElectronico = bovino.IdentificadorElectronico;
                            // .Date drops the time of day before formatting, so only day, month
                            // and year are printed, in that order. The placeholder check in the
                            // age step above uses this same pattern.
                            entidad.FechaNacimiento = bovino.FechaNacimiento.Date.ToString("dd/MM/yyyy");
                            // Both farm values come from the summary model, which was filled by
                            // animal id. They are not read from the reloaded record, so they show
                            // what Operatoria produced.
                            entidad.EstablecimientoAnterior = vmAnimal.EstablecimientoAnterior;
                            entidad.EstablecimientoActual = vmAnimal.EstablecimientoActual;

                            // Each missing lookup prints "-" so the cell is never blank.
                            if (bovino.Raza1 != null)
                                entidad.RazaPredominante = bovino.Raza1.Descripcion;
                            else
                                entidad.RazaPredominante = "-";

                            if (bovino.Origen != null)
                                entidad.Origen = bovino.Origen.Descripcion;
                            else
                                entidad.Origen = "-";

                            // Raza1, Origen and OrigenBiologico were all included in the reload
                            // query. These three tests therefore read data already fetched with
                            // the animal and issue no separate queries.
                            if (bovino.OrigenBiologico != null)
                                entidad.OrigenBiologico = bovino.OrigenBiologico.Descripcion;
                            else
                                entidad.OrigenBiologico = "-";

                            // Lot, status, age and weaning are copied as ready-made text. Edad is
                            // the value set in the block above: either the helper's result or an
                            // empty string for the placeholder birth date. An empty Edad prints as
                            // an empty cell, not as "-".
                            entidad.LoteActual = vmAnimal.LoteActual;
                            entidad.Estado = vmAnimal.Estado;
                            entidad.Edad = vmAnimal.Edad;
                            entidad.Destete = vmAnimal.Destete;

                            // The rejection line is written only when the animal has at least one
                            // rejection. With none, IR keeps its default rather than "-". The
                            // latest action is read by animal id in a separate context and ordered
                            // by date, newest first.
                            if (bovino.Rechazos != null && bovino.Rechazos.Count > 0) {
                                // This second context lives only for the rejection query and is
                                // disposed before the pedigree work. The pedigree lookups keep
                                // using the first context opened above.
                                using (CDatos.Model dbRechazos = ConexionActual.CrearDbContext()) {
                                    // The query reads AccionesRechazos by animal id instead of
                                    // walking the Rechazos collection tested above, so it sees
                                    // every action recorded for the animal. OrderByDescending on
                                    // Fecha followed by FirstOrDefault keeps only the newest
                                    // action. Include loads that action's Rechazo so its detail
                                    // text is available.
                                    var order = dbRechazos.AccionesRechazos.Include(x => x.Rechazo).Where(x => x.AnimalId == this.bovino.AnimalId).OrderByDescending(x => x.Fecha).FirstOrDefault();
                                    // If the animal has rejections but no action rows, or the
                                    // newest action has no Rechazo, the line prints "-". Older
                                    // actions never appear, even when they carry a different
                                    // reason from the newest one.
                                    if (order != null && order.Rechazo != null) {
                                        // The date is printed as dd/MM/yyyy, followed by " /
                                        // Motivo: " and the rejection detail.
                                        entidad.IR = order.Fecha.ToString("dd/MM/yyyy") + " / Motivo: " + order.Rechazo.Detalle;
                                    } else entidad.IR = "-";
                                }
                            }

                            // Type, last clinic visit and last weighing arrive from the summary
                            // model as formatted text. UltPesaje must be copied before the check
                            // below, because that check reads it from the header model and not
                            // from vmAnimal.
                            entidad.TipoAnimal = vmAnimal.TipoAnimal;
                            entidad.UltClinica = vmAnimal.UltClinica;
                            entidad.UltPesaje = vmAnimal.UltPesaje;

                            // A last weighing of "-" means there are no weighings, so the weighing
                            // section and its chart are built only when at least one exists.
                            if (entidad.UltPesaje != "-") {
                                CompletaFichaPesada();
                                // The chart receives the reloaded record, which carries the
                                // lookups included above, and not the instance originally passed
                                // to the setter.
                                GraficarPesadas(bovino);
                            }

                            // Castration text is set after the weighing calls but still before
                            // binding, so it reaches the bound header like every other header
                            // field.
                            entidad.Castracion = vmAnimal.Castracion;

                            // The header is bound before the pedigree is resolved. Pedigree values
                            // go straight into labels, not through this binding.
                            bindingSource.DataSource = entidad;

                            // Registered parent ids take priority over the free-text MadreX and
                            // PadreX references. Id lookups on this path use First, so an id that
                            // points at a missing row throws instead of falling back to the text.
                            madre = null; AbuelaPorMadre = null; AbueloPorMadre = null; BisAbuelaPorMadre = null; BisAbueloPorMadre = null;
                            padre = null; AbuelaPorPadre = null; AbueloPorPadre = null; BisAbuelaPorPadre = null; BisAbueloPorPadre = null;
                            // Example: with MadreId 42 and MadreX "LUNA", the dam is row 42, and
                            // "LUNA" is never searched or printed. The text is tried only when
                            // MadreId is null.
                            if (this.bovino.MadreId != null) {
                                // First is used, not FirstOrDefault. A MadreId that matches no row
                                // throws InvalidOperationException here, after the header is
                                // already bound but before any pedigree label is written, so the
                                // pedigree stays at its initial blanks.
                                this.madre = _dbContext.Animales.First(h => h.AnimalId == this.bovino.MadreId);
                            }

                            if (this.madre != null) {
                                // For each ancestor the registered id is tried first. Only when it
                                // is null is the free-text reference kept, uppercased, for display
                                // and for a later name lookup.
                                if (this.madre.MadreId != null)
                                    this.AbuelaPorMadre = _dbContext.Animales.First(h => h.AnimalId == this.madre.MadreId);
                                else if (this.madre.MadreX != null)
                                    sAbuelaPorMadreX = this.madre.MadreX.ToString().ToUpper();

                                // The grandfather is handled independently of the grandmother. A
                                // registered grandmother does not stop a text-only grandfather
                                // from having his reference stored, and either one can be
                                // registered while the other is only text.
                                if (this.madre.PadreId != null)
                                    this.AbueloPorMadre = _dbContext.Animales.First(h => h.AnimalId == this.madre.PadreId);
                                else if (this.madre.PadreX != null)
                                    sAbueloPorMadreX = this.madre.PadreX.ToString().ToUpper();

                                // A grandmother reached by id gets her parents by id only. Her own
                                // text references become the great-grandparent labels where an id
                                // is absent.
                                if (this.AbuelaPorMadre != null) {
                                    // This branch and the text branch below exclude each other.
                                    // When the grandmother is registered, a text-only grandfather
                                    // is never looked up by name, so his label shows only his
                                    // uppercased text. The two maternal great-grandparent slots
                                    // then come solely from the grandmother.
                                    if (this.AbuelaPorMadre.MadreId != null)
                                        this.BisAbuelaPorMadre = _dbContext.Animales.First(h => h.AnimalId == this.AbuelaPorMadre.MadreId);
                                    else if (this.AbuelaPorMadre.MadreX != null)
                                        vio = this.AbuelaPorMadre.MadreX.ToString().ToUpper();

                                    // The grandmother's sire follows the same id-then-text rule
                                    // and fills the great-grandfather slot or c.
                                    if (this.AbuelaPorMadre.PadreId != null)
                                        this.BisAbueloPorMadre = _dbContext.Animales.First(h => h.AnimalId == this.AbuelaPorMadre.PadreId);
                                    else {
                                        if (this.AbuelaPorMadre.PadreX != null)
                                            c = this.AbuelaPorMadre.PadreX.ToString().ToUpper();
                                    }
                                } else {
                                    // With no registered grandmother, her text reference is
                                    // matched against Nombre, RP or the electronic id of any
                                    // animal. FirstOrDefault takes the first hit, so when several
                                    // animals match, the row the database returns first wins.
                                    if (sAbuelaPorMadreX != "") {
                                        // The search value was uppercased when it was stored, so a
                                        // reference kept as "luna" is searched as "LUNA". A
                                        // grandmother matched here is labelled from her record's
                                        // identifiers, not from the text that found her.
                                        this.AbuelaPorMadre = _dbContext.Animales.FirstOrDefault(h => h.Nombre == sAbuelaPorMadreX || h.RP == sAbuelaPorMadreX || h.IdentificadorElectronico == sAbuelaPorMadreX);

                                        // When no animal matches, AbuelaPorMadre stays null. Her
                                        // label then falls back to the uppercased text itself, so
                                        // the reference still prints.
                                        if (this.AbuelaPorMadre != null) {
                                            if (this.AbuelaPorMadre.MadreId != null) {
                                                // Lookups reached through a text match use
                                                // FirstOrDefault. If the id they follow points at no
                                                // row, the grandmother's own text reference is shown
                                                // instead.
                                                this.BisAbuelaPorMadre = _dbContext.Animales.FirstOrDefault(h => h.AnimalId == this.AbuelaPorMadre.MadreId);

                                                // The nested if without braces binds to the inner
                                                // test. vio is written only when the
                                                // great-grandmother row is missing and the
                                                // grandmother has a MadreX. Otherwise vio keeps
                                                // whatever it held.
                                                if (this.BisAbuelaPorMadre == null)
                                                    if (this.AbuelaPorMadre.MadreX != null)
                                                        vio = this.AbuelaPorMadre.MadreX.ToString().ToUpper();
                                            }

                                            if (this.AbuelaPorMadre.PadreId != null) {
                                                this.BisAbueloPorMadre = _dbContext.Animales.FirstOrDefault(h => h.AnimalId == this.AbuelaPorMadre.PadreId);

                                                if (this.BisAbueloPorMadre == null)
                                                    if (this.AbuelaPorMadre.PadreX != null)
                                                        c = this.AbuelaPorMadre.PadreX.ToString().ToUpper();
                                            }
                                        }
                                    }

                                    // Male text references are matched on a different set of
                                    // fields than female ones: Nombre, herd book number, Apodo or
                                    // HBA.
                                    if (sAbueloPorMadreX != "") {
                                        // This block runs only when the mother's record gave no
                                        // PadreId. A grandfather found by id is kept as found and
                                        // never has his own parents looked up. In that case the
                                        // great-grandparent slots come only from a text-matched
                                        // grandmother.
                                        this.AbueloPorMadre = _dbContext.Animales.FirstOrDefault(h => h.Nombre == sAbueloPorMadreX || h.NumeroHerdBook == sAbueloPorMadreX || h.Apodo == sAbueloPorMadreX || h.HBA == sAbueloPorMadreX);

                                        if (this.AbueloPorMadre != null) {
                                            // Example: the grandmother and grandfather are both
                                            // matched by text, with MadreId 7 and 9. The
                                            // great-grandmother slot first holds row 7 and then
                                            // row 9, so row 9's identifiers are printed.
                                            if (this.AbueloPorMadre.MadreId != null) {
                                                // Both maternal grandparents write to the same two
                                                // great-grandparent slots and to vio and c. When the
                                                // grandmother and the grandfather both resolve by
                                                // text, the grandfather's lookups run second, and
                                                // his parents or his text references are what get
                                                // printed.
                                                this.BisAbuelaPorMadre = _dbContext.Animales.FirstOrDefault(h => h.AnimalId == this.AbueloPorMadre.MadreId);

                                                if (this.BisAbuelaPorMadre == null)
                                                    if (this.AbueloPorMadre.MadreX != null)
                                                        vio = this.AbueloPorMadre.MadreX.ToString().ToUpper();
                                            } else if (this.AbueloPorMadre.MadreX != null)
                                                vio = this.AbueloPorMadre.MadreX.ToString().ToUpper();

                                            // A missing PadreId and a PadreId that finds no row
                                            // end the same way. c takes the grandfather's
                                            // uppercased PadreX, or keeps its earlier value when
                                            // he has none.
                                            if (this.AbueloPorMadre.PadreId != null) {
                                                this.BisAbueloPorMadre = _dbContext.Animales.FirstOrDefault(h => h.AnimalId == this.AbueloPorMadre.PadreId);

                                                if (this.BisAbueloPorMadre == null)
                                                    if (this.AbueloPorMadre.PadreX != null)
                                                        c = this.AbueloPorMadre.PadreX.ToString().ToUpper();
                                            } else if (this.AbueloPorMadre.PadreX != null)
                                                c = this.AbueloPorMadre.PadreX.ToString().ToUpper();
                                        }
                                    }
                                }
                            } else {
                                // With no registered mother, the mother's text reference is
                                // matched against Nombre, RP or electronic id. If a row is found,
                                // the same three-generation walk used for a registered mother runs
                                // from it.
                                if (this.bovino.MadreX != null)
                                    madre = _dbContext.Animales.FirstOrDefault(h => h.Nombre == this.bovino.MadreX || h.RP == this.bovino.MadreX || h.IdentificadorElectronico == this.bovino.MadreX);

                                // The mother's text is compared exactly as stored, while
                                // grandparent references are uppercased before their searches. A
                                // dam found this way is walked like a registered one. Her label
                                // later comes from her record, not from MadreX.
                                if (this.madre != null) {
                                    // From here to the end of this branch, the steps copy the
                                    // registered-mother walk line for line. Any change to how
                                    // maternal ancestors are resolved must be made in both copies.
                                    // Id lookups here also use First, so a text-matched dam whose
                                    // MadreId names a missing row throws.
                                    if (this.madre.MadreId != null)
                                        this.AbuelaPorMadre = _dbContext.Animales.First(h => h.AnimalId == this.madre.MadreId);
                                    else if (this.madre.MadreX != null)
                                        sAbuelaPorMadreX = this.madre.MadreX.ToString().ToUpper();

                                    if (this.madre.PadreId != null)
                                        this.AbueloPorMadre = _dbContext.Animales.First(h => h.AnimalId == this.madre.PadreId);
                                    else if (this.madre.PadreX != null)
                                        sAbueloPorMadreX = this.madre.PadreX.ToString().ToUpper();

                                    if (this.AbuelaPorMadre != null) {
                                        if (this.AbuelaPorMadre.MadreId != null)
                                            this.BisAbuelaPorMadre = _dbContext.Animales.First(h => h.AnimalId == this.AbuelaPorMadre.MadreId);
                                        else if (this.AbuelaPorMadre.MadreX != null)
                                            vio = this.AbuelaPorMadre.MadreX.ToString().ToUpper();

                                        if (this.AbuelaPorMadre.PadreId != null)
                                            this.BisAbueloPorMadre = _dbContext.Animales.First(h => h.AnimalId == this.AbuelaPorMadre.PadreId);
                                        else if (this.AbuelaPorMadre.PadreX != null)
                                            c = this.AbuelaPorMadre.PadreX.ToString().ToUpper();
                                    } else {
                                        if (sAbuelaPorMadreX != "") {
                                            this.AbuelaPorMadre = _dbContext.Animales.FirstOrDefault(h => h.Nombre == sAbuelaPorMadreX || h.RP == sAbuelaPorMadreX || h.IdentificadorElectronico == sAbuelaPorMadreX);

                                            if (this.AbuelaPorMadre != null) {
                                                if (this.AbuelaPorMadre.MadreId != null) {
                                                    this.BisAbuelaPorMadre = _dbContext.Animales.FirstOrDefault(h => h.AnimalId == this.AbuelaPorMadre.MadreId);

                                                    if (this.BisAbuelaPorMadre == null)
                                                        if (this.AbuelaPorMadre.MadreX != null)
                                                            vio = this.AbuelaPorMadre.MadreX.ToString().ToUpper();
                                                }

                                                if (this.AbuelaPorMadre.PadreId != null) {
                                                    this.BisAbueloPorMadre = _dbContext.Animales.FirstOrDefault(h => h.AnimalId == this.AbuelaPorMadre.PadreId);

                                                    if (this.BisAbueloPorMadre == null)
                                                        if (this.AbuelaPorMadre.PadreX != null)
                                                            c = this.AbuelaPorMadre.PadreX.ToString().ToUpper();
                                                }
                                            }
                                        }

                                        if (sAbueloPorMadreX != "") {
                                            this.AbueloPorMadre = _dbContext.Animales.FirstOrDefault(h => h.Nombre == sAbueloPorMadreX || h.NumeroHerdBook == sAbueloPorMadreX || h.Apodo == sAbueloPorMadreX || h.HBA == sAbueloPorMadreX);

                                            if (this.AbueloPorMadre != null) {
                                                if (this.AbueloPorMadre.MadreId != null) {
                                                    this.BisAbuelaPorMadre = _dbContext.Animales.FirstOrDefault(h => h.AnimalId == this.AbueloPorMadre.MadreId);

                                                    if (this.BisAbuelaPorMadre == null)
                                                        if (this.AbueloPorMadre.MadreX != null)
                                                            vio = this.AbueloPorMadre.MadreX.ToString().ToUpper();
                                                } else if (this.AbueloPorMadre.MadreX != null)
                                                    vio = this.AbueloPorMadre.MadreX.ToString().ToUpper();

                                                if (this.AbueloPorMadre.PadreId != null) {
                                                    this.BisAbueloPorMadre = _dbContext.Animales.FirstOrDefault(h => h.AnimalId == this.AbueloPorMadre.PadreId);

                                                    if (this.BisAbueloPorMadre == null)
                                                        if (this.AbueloPorMadre.PadreX != null)
                                                            c = this.AbueloPorMadre.PadreX.ToString().ToUpper();
                                                } else if (this.AbueloPorMadre.PadreX != null)
                                                    c = this.AbueloPorMadre.PadreX.ToString().ToUpper();
                                            }
                                        }
                                    }
                                }
                            }

                            // The paternal side follows the same steps as the maternal side, with
                            // d and e holding the text fallbacks for the great-grandparents.
                            if (bovino.PadreId != null) {
                                // The sire is read through bovino, which is the same reloaded
                                // record the dam side reads as this.bovino. First throws here too
                                // when PadreId names no row, and that stops the setter before any
                                // pedigree label is written.
                                padre = _dbContext.Animales.First(m => m.AnimalId == bovino.PadreId);
                            }

                            // Fills AbuelaPorPadre, AbueloPorPadre, BisAbuelaPorPadre and
                            // BisAbueloPorPadre. The labelling section reads them into
                            // sliAbuelaPorPadre, sliAbueloPorPadre, sliBisAbuelaPadre and
                            // sliBisAbueloPadre.
                            if (padre != null) {
                                if (padre.MadreId != null)
                                    AbuelaPorPadre = _dbContext.Animales.First(h => h.AnimalId == padre.MadreId);
                                else if (padre.MadreX != null)
                                    sAbuelaPorPadreX = padre.MadreX.ToString().ToUpper();

                                if (padre.PadreId != null)
                                    AbueloPorPadre = _dbContext.Animales.First(h => h.AnimalId == padre.PadreId);
                                else if (padre.PadreX != null)
                                    sAbueloPorPadreX = padre.PadreX.ToString().ToUpper();

                                // As on the dam side, a registered paternal grandmother is the
                                // only source of paternal great-grandparents. A text-only paternal
                                // grandfather is then printed as his uppercased text without any
                                // name search.
                                if (AbuelaPorPadre != null) {
                                    if (AbuelaPorPadre.MadreId != null)
                                        BisAbuelaPorPadre = _dbContext.Animales.First(h => h.AnimalId == AbuelaPorPadre.MadreId);
                                    else if (AbuelaPorPadre.MadreX != null)
                                        d = AbuelaPorPadre.MadreX.ToString().ToUpper();

                                    if (AbuelaPorPadre.PadreId != null)
                                        BisAbueloPorPadre = _dbContext.Animales.First(h => h.AnimalId == AbuelaPorPadre.PadreId);
                                    else if (AbuelaPorPadre.PadreX != null)
                                        e = AbuelaPorPadre.PadreX.ToString().ToUpper();
                                } else {
                                    if (sAbuelaPorPadreX != "") {
                                        // The paternal grandmother is searched on the female
                                        // fields Nombre, RP and electronic id. The grandfather
                                        // further down is searched on Nombre, herd book number,
                                        // Apodo and HBA. The same text can therefore match
                                        // different animals depending on which grandparent it
                                        // names.
                                        AbuelaPorPadre = _dbContext.Animales.FirstOrDefault(h => h.Nombre == sAbuelaPorPadreX || h.RP == sAbuelaPorPadreX || h.IdentificadorElectronico == sAbuelaPorPadreX);

                                        if (AbuelaPorPadre != null) {
                                            if (AbuelaPorPadre.MadreId != null) {
                                                this.BisAbuelaPorPadre = _dbContext.Animales.FirstOrDefault(h => h.AnimalId == AbuelaPorPadre.MadreId);

                                                if (this.BisAbuelaPorPadre == null)
                                                    if (this.AbuelaPorPadre.MadreX != null)
                                                        d = AbuelaPorPadre.MadreX.ToString().ToUpper();
                                            } else if (AbuelaPorPadre.MadreX != null)
                                                d = AbuelaPorPadre.MadreX.ToString().ToUpper();

                                            if (AbuelaPorPadre.PadreId != null) {
                                                this.BisAbueloPorPadre = _dbContext.Animales.FirstOrDefault(h => h.AnimalId == AbuelaPorPadre.PadreId);

                                                if (this.BisAbueloPorPadre == null)
                                                    if (this.AbuelaPorPadre.PadreX != null)
                                                        e = AbuelaPorPadre.PadreX.ToString().ToUpper();
                                            } else if (AbuelaPorPadre.PadreX != null)
                                                e = AbuelaPorPadre.PadreX.ToString().ToUpper();
                                        }
                                    }

                                    // Reached only when the paternal grandmother is unregistered.
                                    // A grandfather matched here writes the same two paternal
                                    // great-grandparent slots, and d and e, after the grandmother
                                    // has done so. Where both resolve, his parents are what the
                                    // sheet shows.
                                    if (sAbueloPorPadreX != "") {
                                        AbueloPorPadre = _dbContext.Animales.FirstOrDefault(h => h.Nombre == sAbueloPorPadreX || h.NumeroHerdBook == sAbueloPorPadreX || h.Apodo == sAbueloPorPadreX || h.HBA == sAbueloPorPadreX);

                                        if (AbueloPorPadre != null) {
                                            if (AbueloPorPadre.MadreId != null) {
                                                this.BisAbuelaPorPadre = _dbContext.Animales.FirstOrDefault(h => h.AnimalId == AbueloPorPadre.MadreId);

                                                if (this.BisAbuelaPorPadre == null)
                                                    if (this.AbueloPorPadre.MadreX != null)
                                                        d = AbueloPorPadre.MadreX.ToString().ToUpper();
                                            } else if (AbueloPorPadre.MadreX != null)
                                                d = AbueloPorPadre.MadreX.ToString().ToUpper();

                                            if (AbueloPorPadre.PadreId != null) {
                                                this.BisAbueloPorPadre = _dbContext.Animales.FirstOrDefault(h => h.AnimalId == AbueloPorPadre.PadreId);

                                                if (this.BisAbueloPorPadre == null)
                                                    if (this.AbueloPorPadre.PadreX != null)
                                                        e = AbueloPorPadre.PadreX.ToString().ToUpper();
                                            } else if (AbueloPorPadre.PadreX != null)
                                                e = AbueloPorPadre.PadreX.ToString().ToUpper();
                                        }
                                    }
                                }
                            } else {
                                // An unregistered sire is looked up by the male field set (Nombre,
                                // herd book number, Apodo, HBA), not by the RP and electronic id
                                // set used for dams.
                                if (bovino.PadreX != null)
                                    padre = _dbContext.Animales.FirstOrDefault(h => h.Nombre == bovino.PadreX 
                                                                                || h.NumeroHerdBook == this.bovino.PadreX 
                                                                                || h.Apodo == this.bovino.PadreX 
                                                                                || h.HBA == this.bovino.PadreX); 

                                // A sire found by text goes through the same walk as a registered
                                // sire, including First for the ids on his own record. The
                                // registered and text copies of the paternal walk must be kept in
                                // step.
                                if (padre != null) {
                                    if (padre.MadreId != null)
                                        AbuelaPorPadre = _dbContext.Animales.First(h => h.AnimalId == padre.MadreId);
                                    else if (padre.MadreX != null)
                                        sAbuelaPorPadreX = padre.MadreX.ToString().ToUpper();

                                    if (padre.PadreId != null)
                                        AbueloPorPadre = _dbContext.Animales.First(h => h.AnimalId == padre.PadreId);
                                    else if (padre.PadreX != null)
                                        sAbueloPorPadreX = padre.PadreX.ToString().ToUpper();

                                    if (AbuelaPorPadre != null) {
                                        if (AbuelaPorPadre.MadreId != null)
                                            BisAbuelaPorPadre = _dbContext.Animales.First(h => h.AnimalId == AbuelaPorPadre.MadreId);
                                        else if (AbuelaPorPadre.MadreX != null)
                                            d = AbuelaPorPadre.MadreX.ToString().ToUpper();

                                        if (AbuelaPorPadre.PadreId != null)
                                            BisAbueloPorPadre = _dbContext.Animales.First(h => h.AnimalId == AbuelaPorPadre.PadreId);
                                        else if (AbuelaPorPadre.PadreX != null)
                                            e = AbuelaPorPadre.PadreX.ToString().ToUpper();
                                    } else {
                                        if (sAbuelaPorPadreX != "") {
                                            AbuelaPorPadre = _dbContext.Animales.FirstOrDefault(h => h.Nombre == sAbuelaPorPadreX || h.RP == sAbuelaPorPadreX || h.IdentificadorElectronico == sAbuelaPorPadreX);

                                            if (AbuelaPorPadre != null) {
                                                if (AbuelaPorPadre.MadreId != null) {
                                                    this.BisAbuelaPorPadre = _dbContext.Animales.FirstOrDefault(h => h.AnimalId == AbuelaPorPadre.MadreId);

                                                    if (this.BisAbuelaPorPadre == null)
                                                        if (this.AbuelaPorPadre.MadreX != null)
                                                            d = AbuelaPorPadre.MadreX.ToString().ToUpper();
                                                } else if (AbuelaPorPadre.MadreX != null)
                                                    d = AbuelaPorPadre.MadreX.ToString().ToUpper();

                                                if (AbuelaPorPadre.PadreId != null) {
                                                    this.BisAbueloPorPadre = _dbContext.Animales.FirstOrDefault(h => h.AnimalId == AbuelaPorPadre.PadreId);

                                                    if (this.BisAbueloPorPadre == null)
                                                        if (this.AbuelaPorPadre.PadreX != null)
                                                            e = AbuelaPorPadre.PadreX.ToString().ToUpper();
                                                } else if (AbuelaPorPadre.PadreX != null)
                                                    e = AbuelaPorPadre.PadreX.ToString().ToUpper();
                                            }
                                        }

                                        // Same grandfather search and the same overwrite order as
                                        // in the registered-sire copy above.
                                        if (sAbueloPorPadreX != "") {
                                            AbueloPorPadre = _dbContext.Animales.FirstOrDefault(h => h.Nombre == sAbueloPorPadreX || h.NumeroHerdBook == sAbueloPorPadreX || h.Apodo == sAbueloPorPadreX || h.HBA == sAbueloPorPadreX);

                                            if (AbueloPorPadre != null) {
                                                if (AbueloPorPadre.MadreId != null) {
                                                    this.BisAbuelaPorPadre = _dbContext.Animales.FirstOrDefault(h => h.AnimalId == AbueloPorPadre.MadreId);

                                                    if (this.BisAbuelaPorPadre == null)
                                                        if (this.AbueloPorPadre.MadreX != null)
                                                            d = AbueloPorPadre.MadreX.ToString().ToUpper();
                                                } else if (AbueloPorPadre.MadreX != null)
                                                    d = AbueloPorPadre.MadreX.ToString().ToUpper();

                                                if (AbueloPorPadre.PadreId != null) {
                                                    this.BisAbueloPorPadre = _dbContext.Animales.FirstOrDefault(h => h.AnimalId == AbueloPorPadre.PadreId);

                                                    if (this.BisAbueloPorPadre == null)
                                                        if (this.AbueloPorPadre.PadreX != null)
                                                            e = AbueloPorPadre.PadreX.ToString().ToUpper();
                                                } else if (AbueloPorPadre.PadreX != null)
                                                    e = AbueloPorPadre.PadreX.ToString().ToUpper();
                                            }
                                        }
                                    }
                                }
                            }

                            //VALIDACIONES PEDIGREE

                            //PRINCIPAL
                            string principal = "";
                            // The animal's own label prefers the registry number, then RP, then
                            // names and tags. With none of them set, it prints blank.
                            if (this.bovino.Tor_NumeroRegistro != null && this.bovino.Tor_NumeroRegistro != "") {
                                // Example: Tor_NumeroRegistro empty, RP "A12" and Nombre "Toro"
                                // give "A12". Nombre would be used only if RP were also null or
                                // empty. This order differs from both the dam order and the sire
                                // order used below.
                                principal = this.bovino.Tor_NumeroRegistro;
                            } else if ((this.bovino.RP != "" && this.bovino.RP != null)) {
                                principal = this.bovino.RP;
                            } else if (this.bovino.Nombre != null && this.bovino.Nombre != "") {
                                principal = this.bovino.Nombre;
                            } else if (this.bovino.Apodo != null && this.bovino.Apodo != "") {
                                principal = this.bovino.Apodo;
                            } else if (this.bovino.HBA != null && this.bovino.HBA != "") {
                                principal = this.bovino.HBA;
                            } else if (this.bovino.Trazabilidad != null && this.bovino.Trazabilidad != "") {
                                principal = this.bovino.Trazabilidad;
                            } else if (this.bovino.IdentificadorElectronico != null && this.bovino.IdentificadorElectronico != "") {
                                principal = this.bovino.IdentificadorElectronico;
                            }

                            // Every pedigree label taken from a record is uppercased, matching the
                            // uppercased text fallbacks.
                            sliPrincipal.Text = principal.ToUpper();

                            //MADRE
                            string nombre = "";
                            // Everything under this test needs a mother record, whether found by
                            // id or by text. With one, all five maternal labels are written here,
                            // each from a record or from its text fallback.
                            if (this.madre != null) {
                                // Female ancestors are labelled RP first. Male ancestors put the
                                // herd book number and registry number ahead of RP.
                                if (this.madre.RP != "" && this.madre.RP != null) {
                                    // Example: RP null and Nombre "Mora" print "MORA". A dam with
                                    // only an electronic id prints that id.
                                    nombre = this.madre.RP;
                                } else if (this.madre.Nombre != null && this.madre.Nombre != "") {
                                    nombre = this.madre.Nombre;
                                } else if (this.madre.Apodo != null && this.madre.Apodo != "") {
                                    nombre = this.madre.Apodo;
                                } else if (this.madre.HBA != null && this.madre.HBA != "") {
                                    nombre = this.madre.HBA;
                                } else if (this.madre.Trazabilidad != null && this.madre.Trazabilidad != "") {
                                    nombre = this.madre.Trazabilidad;
                                } else if (this.madre.IdentificadorElectronico != null && this.madre.IdentificadorElectronico != "") {
                                    nombre = this.madre.IdentificadorElectronico;
                                }

                                sliMadre.Text = nombre.ToUpper();

                                // A grandmother without a record prints sAbuelaPorMadreX as it
                                // stands. That value is already uppercased, or it is "" when no
                                // text reference existed, and "" replaces the initial space.
                                if (this.AbuelaPorMadre != null) {
                                    // The female order never reads NumeroHerdBook or
                                    // Tor_NumeroRegistro. It starts at RP and ends at the
                                    // electronic id.
                                    if (this.AbuelaPorMadre.RP != "" && this.AbuelaPorMadre.RP != null) {
                                        nombre = this.AbuelaPorMadre.RP;
                                    } else if (this.AbuelaPorMadre.Nombre != null && this.AbuelaPorMadre.Nombre != "") {
                                        nombre = this.AbuelaPorMadre.Nombre;
                                    } else if (this.AbuelaPorMadre.Apodo != null && this.AbuelaPorMadre.Apodo != "") {
                                        nombre = this.AbuelaPorMadre.Apodo;
                                    } else if (this.AbuelaPorMadre.HBA != null && this.AbuelaPorMadre.HBA != "") {
                                        nombre = this.AbuelaPorMadre.HBA;
                                    } else if (this.AbuelaPorMadre.Trazabilidad != null && this.AbuelaPorMadre.Trazabilidad != "") {
                                        nombre = this.AbuelaPorMadre.Trazabilidad;
                                    } else if (this.AbuelaPorMadre.IdentificadorElectronico != null && this.AbuelaPorMadre.IdentificadorElectronico != "") {
                                        nombre = this.AbuelaPorMadre.IdentificadorElectronico;
                                    }

                                    sliAbuelaPorMadre.Text = nombre.ToUpper();
                                } else
                                    sliAbuelaPorMadre.Text = sAbuelaPorMadreX;

                                if (this.AbueloPorMadre != null) {
                                    // Male order: herd book number, registry number, RP, then
                                    // names and tags.
                                    if (this.AbueloPorMadre.NumeroHerdBook != "" && this.AbueloPorMadre.NumeroHerdBook != null) {
                                        // Example: NumeroHerdBook "HB-55" and RP "B7" print
                                        // "HB-55" here, while a grandmother with the same two
                                        // fields would print "B7".
                                        nombre = this.AbueloPorMadre.NumeroHerdBook;
                                    } else if (this.AbueloPorMadre.Tor_NumeroRegistro != null && this.AbueloPorMadre.Tor_NumeroRegistro != "") {
                                        nombre = this.AbueloPorMadre.Tor_NumeroRegistro;
                                    } else if (this.AbueloPorMadre.RP != "" && this.AbueloPorMadre.RP != null) {
                                        nombre = this.AbueloPorMadre.RP;
                                    }
                                    else if (this.AbueloPorMadre.Nombre != null && this.AbueloPorMadre.Nombre != "") {
                                        nombre = this.AbueloPorMadre.Nombre;
                                    } else if (this.AbueloPorMadre.Apodo != null && this.AbueloPorMadre.Apodo != "") {
                                        nombre = this.AbueloPorMadre.Apodo;
                                    } else if (this.AbueloPorMadre.HBA != null && this.AbueloPorMadre.HBA != "") {
                                        nombre = this.AbueloPorMadre.HBA;
                                    } else if (this.AbueloPorMadre.Trazabilidad != null && this.AbueloPorMadre.Trazabilidad != "") {
                                        nombre = this.AbueloPorMadre.Trazabilidad;
                                    } else if (this.AbueloPorMadre.IdentificadorElectronico != null && this.AbueloPorMadre.IdentificadorElectronico != "") {
                                        nombre = this.AbueloPorMadre.IdentificadorElectronico;
                                    }

                                    sliAbueloPorMadre.Text = nombre.ToUpper();
                                } else
                                    sliAbueloPorMadre.Text = sAbueloPorMadreX;

                                // The great-grandmother slot holds whichever lookup wrote it last.
                                // Without a record, vio is printed instead. vio is "" when no text
                                // reference was found, and that replaces the initial space.
                                if (this.BisAbuelaPorMadre != null) {
                                    if (this.BisAbuelaPorMadre.RP != "" && this.BisAbuelaPorMadre.RP != null) {
                                        nombre = this.BisAbuelaPorMadre.RP;
                                    } else if (this.BisAbuelaPorMadre.Nombre != null && this.BisAbuelaPorMadre.Nombre != "") {
                                        nombre = this.BisAbuelaPorMadre.Nombre;
                                    } else if (this.BisAbuelaPorMadre.Apodo != null && this.BisAbuelaPorMadre.Apodo != "") {
                                        nombre = this.BisAbuelaPorMadre.Apodo;
                                    } else if (this.BisAbuelaPorMadre.HBA != null && this.BisAbuelaPorMadre.HBA != "") {
                                        nombre = this.BisAbuelaPorMadre.HBA;
                                    } else if (this.BisAbuelaPorMadre.Trazabilidad != null && this.BisAbuelaPorMadre.Trazabilidad != "") {
                                        nombre = this.BisAbuelaPorMadre.Trazabilidad;
                                    } else if (this.BisAbuelaPorMadre.IdentificadorElectronico != null && this.BisAbuelaPorMadre.IdentificadorElectronico != "") {
                                        nombre = this.BisAbuelaPorMadre.IdentificadorElectronico;
                                    }

                                    sliBisAbuelaMadre.Text = nombre.ToUpper();
                                } else
                                    sliBisAbuelaMadre.Text = vio;

                                // Great-grandfathers use the male order, like grandfathers and the
                                // sire. Without a record, c is printed on the same terms as vio
                                // above.
                                if (this.BisAbueloPorMadre != null) {
                                    if (this.BisAbueloPorMadre.NumeroHerdBook != "" && this.BisAbueloPorMadre.NumeroHerdBook != null) {
                                        nombre = this.BisAbueloPorMadre.NumeroHerdBook;
                                    } else if (this.BisAbueloPorMadre.Tor_NumeroRegistro != null && this.BisAbueloPorMadre.Tor_NumeroRegistro != "") {
                                        nombre = this.BisAbueloPorMadre.Tor_NumeroRegistro;
                                    } else if (this.BisAbueloPorMadre.RP != "" && this.BisAbueloPorMadre.RP != null) {
                                        nombre = this.BisAbueloPorMadre.RP;
                                    } else if (this.BisAbueloPorMadre.Nombre != null && this.BisAbueloPorMadre.Nombre != "") {
                                        nombre = this.BisAbueloPorMadre.Nombre;
                                    } else if (this.BisAbueloPorMadre.Apodo != null && this.BisAbueloPorMadre.Apodo != "") {
                                        nombre = this.BisAbueloPorMadre.Apodo;
                                    } else if (this.BisAbueloPorMadre.HBA != null && this.BisAbueloPorMadre.HBA != "") {
                                        nombre = this.BisAbueloPorMadre.HBA;
                                    } else if (this.BisAbueloPorMadre.Trazabilidad != null && this.BisAbueloPorMadre.Trazabilidad != "") {
                                        nombre = this.BisAbueloPorMadre.Trazabilidad;
                                    } else if (this.BisAbueloPorMadre.IdentificadorElectronico != null && this.BisAbueloPorMadre.IdentificadorElectronico != "") {
                                        nombre = this.BisAbueloPorMadre.IdentificadorElectronico;
                                    }

                                    sliBisAbueloMadre.Text = nombre.ToUpper();
                                } else
                                    sliBisAbueloMadre.Text = c;
                            } else {
                                // Without a mother record, only the mother's text and the maternal
                                // grandmother are filled. The maternal grandfather and
                                // great-grandparent labels keep the blank set at the start.
                                if (this.bovino.MadreX != null) {
                                    // This branch is reached only when no mother record was found,
                                    // so the raw MadreX, uppercased, is all that can be shown for
                                    // the dam. When MadreX is null, the label keeps its initial
                                    // space.
                                    sliMadre.Text = this.bovino.MadreX.ToString().ToUpper();
                                }

                                if (this.AbuelaPorMadre != null) {
                                    // The ?? chain skips only null. An empty HBA is printed as
                                    // empty rather than passing on to RP, and "-" appears only
                                    // when all six fields are null. HBA comes first here, unlike
                                    // the RP-first order used when the mother record exists.
                                    nombre = this.AbuelaPorMadre.HBA ??
                                            this.AbuelaPorMadre.RP ??
                                            this.AbuelaPorMadre.Nombre ??
                                            this.AbuelaPorMadre.Apodo ??
                                            this.AbuelaPorMadre.Trazabilidad ??
                                            this.AbuelaPorMadre.IdentificadorElectronico ??
                                            "-";

                                    sliAbuelaPorMadre.Text = nombre.ToUpper();
                                } else if (sAbuelaPorMadreX != null) {
                                    sliAbuelaPorMadre.Text = sAbuelaPorMadreX.ToString().ToUpper();
                                }
                            }

                            //PADRE
                            if (this.padre != null) {
                                // The sire uses the male order, so a herd book number wins over
                                // every other identifier.
                                if (this.padre.NumeroHerdBook != "" && this.padre.NumeroHerdBook != null) {
                                    nombre = this.padre.NumeroHerdBook;
                                } else if (this.padre.Tor_NumeroRegistro != null && this.padre.Tor_NumeroRegistro != "") {
                                    // Example: a sire with no herd book number, Tor_NumeroRegistro
                                    // "R-9" and RP "B7" prints "R-9". The animal's own label, by
                                    // contrast, never reads the herd book number at all.
                                    nombre = this.padre.Tor_NumeroRegistro;
                                } else if (this.padre.RP != "" && this.padre.RP != null) {
                                    nombre = this.padre.RP;
                                } else if (this.padre.Nombre != null && this.padre.Nombre != "") {
                                    nombre = this.padre.Nombre;
                                } else if (this.padre.Apodo != null && this.padre.Apodo != "") {
                                    nombre = this.padre.Apodo;
                                } else if (this.padre.HBA != null && this.padre.HBA != "") {
                                    nombre = this.padre.HBA;
                                } else if (this.padre.Trazabilidad != null && this.padre.Trazabilidad != "") {
                                    nombre = this.padre.Trazabilidad;
                                } else if (this.padre.IdentificadorElectronico != null && this.padre.IdentificadorElectronico != "") {
                                    nombre = this.padre.IdentificadorElectronico;
                                }

                                sliPadre.Text = nombre.ToUpper();

                                // The paternal grandmother uses the female order. Without a
                                // record, sAbuelaPorPadreX is printed, which is already uppercased
                                // or is "" when there was no text.
                                if (this.AbuelaPorPadre != null) {
                                    if (this.AbuelaPorPadre.RP != "" && this.AbuelaPorPadre.RP != null) {
                                        nombre = this.AbuelaPorPadre.RP;
                                    } else if (this.AbuelaPorPadre.Nombre != null && this.AbuelaPorPadre.Nombre != "") {
                                        nombre = this.AbuelaPorPadre.Nombre;
                                    } else if (this.AbuelaPorPadre.Apodo != null && this.AbuelaPorPadre.Apodo != "") {
                                        nombre = this.AbuelaPorPadre.Apodo;
                                    } else if (this.AbuelaPorPadre.HBA != null && this.AbuelaPorPadre.HBA != "") {
                                        nombre = this.AbuelaPorPadre.HBA;
                                    } else if (this.AbuelaPorPadre.Trazabilidad != null && this.AbuelaPorPadre.Trazabilidad != "") {
                                        nombre = this.AbuelaPorPadre.Trazabilidad;
                                    } else if (this.AbuelaPorPadre.IdentificadorElectronico != null && this.AbuelaPorPadre.IdentificadorElectronico != "") {
                                        nombre = this.AbuelaPorPadre.IdentificadorElectronico;
                                    }

                                    sliAbuelaPorPadre.Text = nombre.ToUpper();
                                } else
                                    sliAbuelaPorPadre.Text = sAbuelaPorPadreX;

                                // The paternal grandfather uses the male order. Without a record,
                                // his uppercased text reference or "" is printed.
                                if (this.AbueloPorPadre != null) {
                                    if (this.AbueloPorPadre.NumeroHerdBook != "" && this.AbueloPorPadre.NumeroHerdBook != null) {
                                        nombre = this.AbueloPorPadre.NumeroHerdBook;
                                    } else if (this.AbueloPorPadre.Tor_NumeroRegistro != null && this.AbueloPorPadre.Tor_NumeroRegistro != "") {
                                        nombre = this.AbueloPorPadre.Tor_NumeroRegistro;
                                    } else if (this.AbueloPorPadre.RP != "" && this.AbueloPorPadre.RP != null) {
                                        nombre = this.AbueloPorPadre.RP;
                                    } else if (this.AbueloPorPadre.Nombre != null && this.AbueloPorPadre.Nombre != "") {
                                        nombre = this.AbueloPorPadre.Nombre;
                                    } else if (this.AbueloPorPadre.Apodo != null && this.AbueloPorPadre.Apodo != "") {
                                        nombre = this.AbueloPorPadre.Apodo;
                                    } else if (this.AbueloPorPadre.HBA != null && this.AbueloPorPadre.HBA != "") {
                                        nombre = this.AbueloPorPadre.HBA;
                                    } else if (this.AbueloPorPadre.Trazabilidad != null && this.AbueloPorPadre.Trazabilidad != "") {
                                        nombre = this.AbueloPorPadre.Trazabilidad;
                                    } else if (this.AbueloPorPadre.IdentificadorElectronico != null && this.AbueloPorPadre.IdentificadorElectronico != "") {
                                        nombre = this.AbueloPorPadre.IdentificadorElectronico;
                                    }

                                    sliAbueloPorPadre.Text = nombre.ToUpper();
                                } else
                                    sliAbueloPorPadre.Text = sAbueloPorPadreX;

                                // Without a paternal great-grandmother record, d is printed. It
                                // holds the uppercased text fallback, or "" when none was found.
                                if (this.BisAbuelaPorPadre != null) {
                                    if (this.BisAbuelaPorPadre.RP != "" && this.BisAbuelaPorPadre.RP != null) {
                                        nombre = this.BisAbuelaPorPadre.RP;
                                    } else if (this.BisAbuelaPorPadre.Nombre != null && this.BisAbuelaPorPadre.Nombre != "") {
                                        nombre = this.BisAbuelaPorPadre.Nombre;
                                    } else if (this.BisAbuelaPorPadre.Apodo != null && this.BisAbuelaPorPadre.Apodo != "") {
                                        nombre = this.BisAbuelaPorPadre.Apodo;
                                    } else if (this.BisAbuelaPorPadre.HBA != null && this.BisAbuelaPorPadre.HBA != "") {
                                        nombre = this.BisAbuelaPorPadre.HBA;
                                    } else if (this.BisAbuelaPorPadre.Trazabilidad != null && this.BisAbuelaPorPadre.Trazabilidad != "") {
                                        nombre = this.BisAbuelaPorPadre.Trazabilidad;
                                    } else if (this.BisAbuelaPorPadre.IdentificadorElectronico != null && this.BisAbuelaPorPadre.IdentificadorElectronico != "") {
                                        nombre = this.BisAbuelaPorPadre.IdentificadorElectronico;
                                    }

                                    sliBisAbuelaPadre.Text = nombre.ToUpper();
                                } else
                                    sliBisAbuelaPadre.Text = d;

                                // Without a paternal great-grandfather record, e is printed on the
                                // same terms as d.
                                if (this.BisAbueloPorPadre != null) {
                                    if (this.BisAbueloPorPadre.NumeroHerdBook != "" && this.BisAbueloPorPadre.NumeroHerdBook != null) {
                                        nombre = this.BisAbueloPorPadre.NumeroHerdBook;
                                    } else if (this.BisAbueloPorPadre.Tor_NumeroRegistro != null && this.BisAbueloPorPadre.Tor_NumeroRegistro != "") {
                                        nombre = this.BisAbueloPorPadre.Tor_NumeroRegistro;
                                    } else if (this.BisAbueloPorPadre.RP != "" && this.BisAbueloPorPadre.RP != null) {
                                        nombre = this.BisAbueloPorPadre.RP;
                                    } else if (this.BisAbueloPorPadre.Nombre != null && this.BisAbueloPorPadre.Nombre != "") {
                                        nombre = this.BisAbueloPorPadre.Nombre;
                                    } else if (this.BisAbueloPorPadre.Apodo != null && this.BisAbueloPorPadre.Apodo != "") {
                                        nombre = this.BisAbueloPorPadre.Apodo;
                                    } else if (this.BisAbueloPorPadre.HBA != null && this.BisAbueloPorPadre.HBA != "") {
                                        nombre = this.BisAbueloPorPadre.HBA;
                                    } else if (this.BisAbueloPorPadre.Trazabilidad != null && this.BisAbueloPorPadre.Trazabilidad != "") {
                                        nombre = this.BisAbueloPorPadre.Trazabilidad;
                                    } else if (this.BisAbueloPorPadre.IdentificadorElectronico != null && this.BisAbueloPorPadre.IdentificadorElectronico != "") {
                                        nombre = this.BisAbueloPorPadre.IdentificadorElectronico;
                                    }

                                    sliBisAbueloPadre.Text = nombre.ToUpper();
                                } else
                                    sliBisAbueloPadre.Text = e;
                            } else {
                                // Without a sire record, only the sire's text and the paternal
                                // grandfather are filled. The other paternal labels keep the blank
                                // set at the start.
                                if (this.bovino.PadreX != null) {
                                    // Reached only when no sire record was found, so PadreX is
                                    // printed, uppercased, as the sire. With PadreX null, the
                                    // label keeps its initial space.
                                    sliPadre.Text = this.bovino.PadreX.ToString().ToUpper();
                                }

                                if (this.AbueloPorPadre != null) {
                                    // Null-only fallback again: an empty herd book number is
                                    // printed as empty. "-" appears only when all six fields are
                                    // null.
                                    nombre = this.AbueloPorPadre.NumeroHerdBook ??
                                            this.AbueloPorPadre.HBA ??
                                            this.AbueloPorPadre.Nombre ??
                                            this.AbueloPorPadre.Apodo ??
                                            this.AbueloPorPadre.Trazabilidad ??
                                            this.AbueloPorPadre.IdentificadorElectronico ??
                                            "-";

                                    sliAbueloPorPadre.Text = nombre.ToUpper();
                                } else if (sAbueloPorPadreX != null) {
                                    sliAbueloPorPadre.Text = sAbueloPorPadreX.ToString().ToUpper();
                                }
                            }

                            // The events list is loaded last, after the header is bound and the
                            // pedigree labels are set.
                            CargarListaEventos();
                        }
                    }
                }

            }
        }
    }
}
