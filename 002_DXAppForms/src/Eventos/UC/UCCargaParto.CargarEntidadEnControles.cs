/*
 * Copies a loaded birth record held in entidadPrincipal into this control's editors. It fills the
 * general fields first, then runs the same block for each of five offspring slots, and finally
 * picks which offspring tab to bring forward. Along the way it keeps some loaded values in fields
 * (fechaEntidad, animalCriaNId, rpCriaNEntidad, sexoCriaNEntidad) that the rest of the class can
 * read. For each offspring with a linked animal id, it opens its own database context and looks
 * the animal up. When that animal already has events, it disables the offspring's sex and
 * alive/dead editors and shows a notice. Groups, labels and check editors are only ever switched
 * on, shown or checked here, never hidden or cleared, so anything left untouched keeps the state
 * the control already had.
 */
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraEditors;
using CDatos.DataModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using SpreadsheetLight;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaParto : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// entidadPrincipal must be assigned before this is called, since every step reads it
        /// without a null check.
        /// </summary>
        public void CargarEntidadEnControles()
        {
            // Starts the visible-offspring counter at 1; near the end it is replaced by
            // entidadPrincipal.CantCrias, and that value chooses the tab to show.
            criasVisibles = 1;
            // A lifted comparison of a null id with 0 yields false, so a null, zero or negative
            // ResponsableId all fall to the else branch and clear the lookup to null.
            if (entidadPrincipal.ResponsableId > 0 && entidadPrincipal.ResponsableId != null)
            {
                sleResponsable.EditValue = entidadPrincipal.ResponsableId;
            }
            else
                sleResponsable.EditValue = null;



            meNotas.Text = entidadPrincipal.Observaciones;

            // The value shown is read through the AccionASeguir navigation rather than the id
            // itself. That related object must therefore be present whenever AccionASeguirId is
            // positive, or this access throws.
            if ((entidadPrincipal.AccionASeguirId > 0) && (entidadPrincipal.AccionASeguirId != null))
            {
                sleAccion.EditValue = entidadPrincipal.AccionASeguir.AccionId;
            }
            else
                sleAccion.EditValue = null;

            // Same null-or-non-positive rule as the responsible lookup; only an id of at least 1
            // is put into the editor.
            if ((entidadPrincipal.TipoPartoId > 0) && (entidadPrincipal.TipoPartoId != null))
            {
                sleTipo.EditValue = entidadPrincipal.TipoPartoId;
            }
            else
                sleTipo.EditValue = null;

            // Like the action lookup, this reads RechazoId through the AccionRechazo navigation,
            // which must be present whenever AccionRechazoId is positive.
            if ((entidadPrincipal.AccionRechazoId > 0) && (entidadPrincipal.AccionRechazoId != null))
            {
                sleRechazo.EditValue = entidadPrincipal.AccionRechazo.RechazoId;
            }
            else
                sleRechazo.EditValue = null;

            deFecha.EditValue = entidadPrincipal.Fecha;
            // Keeps the loaded date in a field apart from the date editor, so the value read from
            // the record stays available after the user edits deFecha.
            fechaEntidad = entidadPrincipal.Fecha;
            // A null or non-positive ServicioId leaves the service lookup empty.
            if ((entidadPrincipal.ServicioId > 0) && (entidadPrincipal.ServicioId != null))
            {
                sleServicio.EditValue = entidadPrincipal.ServicioId;
            }
            else
                sleServicio.EditValue = null;



            seCondicionCorporal.EditValue = entidadPrincipal.CondicionCorporal;


            // A DateTime formatted with the day/month/four-digit-year pattern is never empty, so
            // the label always ends up as the fixed caption followed by the formatted date in
            // parentheses.
            sliActualizacion.Text = "F.Ult. Actualización (" + (string.IsNullOrEmpty(entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) ? string.Empty : entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) + ")";

            // The first offspring block begins here; the same sequence repeats for offspring 2 to
            // 5 with the matching fields and editors.
            meNotasCria1.Text = entidadPrincipal.NotasCria1;
            // The linked animal id is copied as is, null included; it is assigned again inside the
            // lookup below when not null.
            animalCria1Id = entidadPrincipal.Cria1Id;
            // A null RP becomes an empty string in the text editor; the same guard is used for the
            // electronic identifier and the traceability code.
            teRPCria1.Text = (string.IsNullOrEmpty(entidadPrincipal.RPCria1) ? string.Empty : entidadPrincipal.RPCria1);
            teIdentificadorElectronicoCria1.Text = (string.IsNullOrEmpty(entidadPrincipal.IdentificadorElectronicoCria1) ? string.Empty : entidadPrincipal.IdentificadorElectronicoCria1);
            teTrazabilidadCria1.Text = (string.IsNullOrEmpty(entidadPrincipal.TrazabilidadCria1) ? string.Empty : entidadPrincipal.TrazabilidadCria1);
            // The RP is also kept in a field, with null turned into "", so later reads of
            // rpCria1Entidad never see null.
            if (entidadPrincipal.RPCria1 != null)
                rpCria1Entidad = entidadPrincipal.RPCria1;
            else
                rpCria1Entidad = "";

            // The loaded sex code is stored unchanged, null included.
            sexoCria1Entidad = entidadPrincipal.SexoCria1;

            // A missing weight clears the spin editor to null instead of showing 0.
            if (entidadPrincipal.PesoCria1.HasValue)
                sePesoCria1.EditValue = entidadPrincipal.PesoCria1;
            else
                sePesoCria1.EditValue = null;

            // Both radio buttons are set straight from their booleans, so if both flags are true,
            // the radio group's own rules decide which one stays checked.
            rbBalanzaCria1.Checked = entidadPrincipal.BalanzaCria1;
            rbCintaCria1.Checked = entidadPrincipal.CintaCria1;


            // Code 2 checks cheHembraCria1 and code 1 checks cheMachoCria1. Any other value, null
            // included, checks neither, and neither editor is unchecked, so both keep whatever
            // state they had before.
            if (entidadPrincipal.SexoCria1 == 2)
                cheHembraCria1.Checked = true;
            else if (entidadPrincipal.SexoCria1 == 1)
                cheMachoCria1.Checked = true;

            // Code 1 checks cheVivoCria1 and code 2 checks cheMuertoCria1. As with sex, other
            // values leave both editors unchanged.
            if (entidadPrincipal.EstadoCriaCria1 == 1)
                cheVivoCria1.Checked = true;
            else if (entidadPrincipal.EstadoCriaCria1 == 2)
                cheMuertoCria1.Checked = true;


            // Missing breed, size and colostrum ids set their lookups to an empty string, not
            // null, unlike the general lookups above.
            if (entidadPrincipal.RazaCria1Id != null)
                sleRazaCria1.EditValue = entidadPrincipal.RazaCria1Id.Value;
            else
                sleRazaCria1.EditValue = "";

            if (entidadPrincipal.TamanioCria1Id != null)
                sleTamanioCria1.EditValue = entidadPrincipal.TamanioCria1Id.Value;
            else
                sleTamanioCria1.EditValue = "";

            if (entidadPrincipal.CalostradoCria1Id != null)
                sleCalostradoCria1.EditValue = entidadPrincipal.CalostradoCria1Id.Value;
            else
                sleCalostradoCria1.EditValue = "";

            // A stored error text makes the offspring's status label visible and shows that text;
            // with no error the label is left as it was.
            if (entidadPrincipal.errorCria1 != null)
            {
                slLabelCria1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                slLabelCria1.Text = entidadPrincipal.errorCria1;
            }
            // Each offspring opens and disposes its own context through using, so the five lookups
            // do not share one connection or change tracker.
            using (var db = CDatos.ConexionActual.CrearDbContext())
            {
                if (entidadPrincipal.Cria1Id != null)
                {
                    animalCria1Id = entidadPrincipal.Cria1Id;
                    var animal = new Animal();
                    // FirstOrDefault returns null when no row has this id, so a stale or deleted
                    // link simply skips the event check below.
                    animal = db.Animales.Where(x => x.AnimalId == entidadPrincipal.Cria1Id).FirstOrDefault();
                    

                    // When the linked animal already has events, its sex and state are locked by
                    // disabling the four check editors. Checked values set earlier stay as loaded.
                    if (animal != null)
                        if (Negocio.Clases.Validaciones.TieneEventosAnimal(animal))
                        {
                            cheHembraCria1.Enabled = false;
                            cheMachoCria1.Enabled = false;
                            cheVivoCria1.Enabled = false;
                            cheMuertoCria1.Enabled = false;

                            // Written after the error text, so for an animal with events, "Cría
                            // con Eventos" replaces any errorCria1 message on the same label.
                            slLabelCria1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            slLabelCria1.Text = "Cría con Eventos";
                        }
                }
            }


            // Second offspring: same steps as the first, using the Cria2 fields and editors.
            meNotasCria2.Text = entidadPrincipal.NotasCria2;
            animalCria2Id = entidadPrincipal.Cria2Id;
            teRPCria2.Text = (string.IsNullOrEmpty(entidadPrincipal.RPCria2) ? string.Empty : entidadPrincipal.RPCria2);
            teIdentificadorElectronicoCria2.Text = (string.IsNullOrEmpty(entidadPrincipal.IdentificadorElectronicoCria2) ? string.Empty : entidadPrincipal.IdentificadorElectronicoCria2);
            teTrazabilidadCria2.Text = (string.IsNullOrEmpty(entidadPrincipal.TrazabilidadCria2) ? string.Empty : entidadPrincipal.TrazabilidadCria2);
            if (entidadPrincipal.RPCria2 != null)
                rpCria2Entidad = entidadPrincipal.RPCria2;
            else
                rpCria2Entidad = "";

            sexoCria2Entidad = entidadPrincipal.SexoCria2;

            if (entidadPrincipal.PesoCria2.HasValue)
                sePesoCria2.EditValue = entidadPrincipal.PesoCria2;
            else
                sePesoCria2.EditValue = null;

            rbBalanzaCria2.Checked = entidadPrincipal.BalanzaCria2;
            rbCintaCria2.Checked = entidadPrincipal.CintaCria2;

            if (entidadPrincipal.SexoCria2 == 2)
                cheHembraCria2.Checked = true;
            else if (entidadPrincipal.SexoCria2 == 1)
                cheMachoCria2.Checked = true;

            if (entidadPrincipal.EstadoCriaCria2 == 1)
                cheVivoCria2.Checked = true;
            else if (entidadPrincipal.EstadoCriaCria2 == 2)
                cheMuertoCria2.Checked = true;

            // Empty-string fallback for missing lookup ids, as for the first offspring.
            if (entidadPrincipal.RazaCria2Id != null)
                sleRazaCria2.EditValue = entidadPrincipal.RazaCria2Id.Value;
            else
                sleRazaCria2.EditValue = "";


            if (entidadPrincipal.TamanioCria2Id != null)
                sleTamanioCria2.EditValue = entidadPrincipal.TamanioCria2Id.Value;
            else
                sleTamanioCria2.EditValue = "";

            if (entidadPrincipal.CalostradoCria2Id != null)
                sleCalostradoCria2.EditValue = entidadPrincipal.CalostradoCria2Id.Value;
            else
                sleCalostradoCria2.EditValue = "";


            // Shows the stored error text for the second offspring; an event notice below can
            // overwrite it.
            if (entidadPrincipal.errorCria2 != null)
            {
                slLabelCria2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                slLabelCria2.Text = entidadPrincipal.errorCria2;
            }

            // A separate context is used for this offspring's animal lookup and disposed at the
            // end of the block.
            using (var db = CDatos.ConexionActual.CrearDbContext())
            {
                if (entidadPrincipal.Cria2Id != null)
                {
                    animalCria2Id = entidadPrincipal.Cria2Id;
                    var animal = new Animal();
                    animal = db.Animales.Where(x => x.AnimalId == entidadPrincipal.Cria2Id).FirstOrDefault();
                    

                    // Locks the sex and state editors of the second offspring when its animal has
                    // events, and shows the notice.
                    if (animal != null)
                        if (Negocio.Clases.Validaciones.TieneEventosAnimal(animal))
                        {
                            cheHembraCria2.Enabled = false;
                            cheMachoCria2.Enabled = false;
                            cheVivoCria2.Enabled = false;
                            cheMuertoCria2.Enabled = false;

                            slLabelCria2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            slLabelCria2.Text = "Cría con Eventos";
                        }
                }
            }

            // The second tab group is shown when either a sex or a state code was recorded. For
            // example, SexoCria2 = 1 with EstadoCriaCria2 null still makes lcgCria2 visible. With
            // both null, the group keeps its current visibility. The first offspring has no such
            // check.
            if ((entidadPrincipal.SexoCria2 != null) || (entidadPrincipal.EstadoCriaCria2 != null))
                lcgCria2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            // Third offspring: same sequence with the Cria3 fields and editors.
            meNotasCria3.Text = entidadPrincipal.NotasCria3;
            animalCria3Id = entidadPrincipal.Cria3Id;
            teRPCria3.Text = (string.IsNullOrEmpty(entidadPrincipal.RPCria3) ? string.Empty : entidadPrincipal.RPCria3);
            teIdentificadorElectronicoCria3.Text = (string.IsNullOrEmpty(entidadPrincipal.IdentificadorElectronicoCria3) ? string.Empty : entidadPrincipal.IdentificadorElectronicoCria3);
            teTrazabilidadCria3.Text = (string.IsNullOrEmpty(entidadPrincipal.TrazabilidadCria3) ? string.Empty : entidadPrincipal.TrazabilidadCria3);
            if (entidadPrincipal.RPCria3 != null)
                rpCria3Entidad = entidadPrincipal.RPCria3;
            else
                rpCria3Entidad = "";

            sexoCria3Entidad = entidadPrincipal.SexoCria3;

            if (entidadPrincipal.PesoCria3.HasValue)
                sePesoCria3.EditValue = entidadPrincipal.PesoCria3;
            else
                sePesoCria3.EditValue = null;

            rbBalanzaCria3.Checked = entidadPrincipal.BalanzaCria3;
            rbCintaCria3.Checked = entidadPrincipal.CintaCria3;

            if (entidadPrincipal.SexoCria3 == 2)
                cheHembraCria3.Checked = true;
            else if (entidadPrincipal.SexoCria3 == 1)
                cheMachoCria3.Checked = true;


            // Same state mapping: 1 checks alive, 2 checks dead, other values change nothing.
            if (entidadPrincipal.EstadoCriaCria3 == 1)
                cheVivoCria3.Checked = true;
            else if (entidadPrincipal.EstadoCriaCria3 == 2)
                cheMuertoCria3.Checked = true;

            if (entidadPrincipal.RazaCria3Id != null)
                sleRazaCria3.EditValue = entidadPrincipal.RazaCria3Id.Value;
            else
                sleRazaCria3.EditValue = "";

            if (entidadPrincipal.TamanioCria3Id != null)
                sleTamanioCria3.EditValue = entidadPrincipal.TamanioCria3Id.Value;
            else
                sleTamanioCria3.EditValue = "";

            if (entidadPrincipal.CalostradoCria3Id != null)
                sleCalostradoCria3.EditValue = entidadPrincipal.CalostradoCria3Id.Value;
            else
                sleCalostradoCria3.EditValue = "";


            // Error text for the third offspring; an event notice written later can replace it.
            if (entidadPrincipal.errorCria3 != null)
            {
                slLabelCria3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                slLabelCria3.Text = entidadPrincipal.errorCria3;
            }


            // Lookup of the third offspring's linked animal in its own disposable context.
            using (var db = CDatos.ConexionActual.CrearDbContext())
            {
                if (entidadPrincipal.Cria3Id != null)
                {
                    animalCria3Id = entidadPrincipal.Cria3Id;
                    var animal = new Animal();
                    animal = db.Animales.Where(x => x.AnimalId == entidadPrincipal.Cria3Id).FirstOrDefault();
                    

                    // With events recorded, the third offspring's sex and state editors are
                    // disabled and the notice is shown.
                    if (animal != null)
                        if (Negocio.Clases.Validaciones.TieneEventosAnimal(animal))
                        {
                            cheHembraCria3.Enabled = false;
                            cheMachoCria3.Enabled = false;
                            cheVivoCria3.Enabled = false;
                            cheMuertoCria3.Enabled = false;

                            slLabelCria3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            slLabelCria3.Text = "Cría con Eventos";
                        }


                }

            }

            // Makes the third tab group visible when a sex or state code exists; it is never
            // hidden here.
            if ((entidadPrincipal.SexoCria3 != null) || (entidadPrincipal.EstadoCriaCria3 != null))
                lcgCria3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;


            // Fourth offspring: same sequence with the Cria4 fields and editors.
            meNotasCria4.Text = entidadPrincipal.NotasCria4;
            animalCria4Id = entidadPrincipal.Cria4Id;
            teRPCria4.Text = (string.IsNullOrEmpty(entidadPrincipal.RPCria4) ? string.Empty : entidadPrincipal.RPCria4);
            teIdentificadorElectronicoCria4.Text = (string.IsNullOrEmpty(entidadPrincipal.IdentificadorElectronicoCria4) ? string.Empty : entidadPrincipal.IdentificadorElectronicoCria4);
            teTrazabilidadCria4.Text = (string.IsNullOrEmpty(entidadPrincipal.TrazabilidadCria4) ? string.Empty : entidadPrincipal.TrazabilidadCria4);
            if (entidadPrincipal.RPCria4 != null)
                rpCria4Entidad = entidadPrincipal.RPCria4;
            else
                rpCria4Entidad = "";

            sexoCria4Entidad = entidadPrincipal.SexoCria4;

            if (entidadPrincipal.PesoCria4.HasValue)
                sePesoCria4.EditValue = entidadPrincipal.PesoCria4;
            else
                sePesoCria4.EditValue = null;

            rbBalanzaCria4.Checked = entidadPrincipal.BalanzaCria4;
            rbCintaCria4.Checked = entidadPrincipal.CintaCria4;

            if (entidadPrincipal.SexoCria4 == 2)
                cheHembraCria4.Checked = true;
            else if (entidadPrincipal.SexoCria4 == 1)
                cheMachoCria4.Checked = true;

            if (entidadPrincipal.EstadoCriaCria4 == 1)
                cheVivoCria4.Checked = true;
            else if (entidadPrincipal.EstadoCriaCria4 == 2)
                cheMuertoCria4.Checked = true;


            if (entidadPrincipal.RazaCria4Id != null)
                sleRazaCria4.EditValue = entidadPrincipal.RazaCria4Id.Value;
            else
                sleRazaCria4.EditValue = "";

            if (entidadPrincipal.TamanioCria4Id != null)
                sleTamanioCria4.EditValue = entidadPrincipal.TamanioCria4Id.Value;
            else
                sleTamanioCria4.EditValue = "";

            if (entidadPrincipal.CalostradoCria4Id != null)
                sleCalostradoCria4.EditValue = entidadPrincipal.CalostradoCria4Id.Value;
            else
                sleCalostradoCria4.EditValue = "";


            // Error text for the fourth offspring, overwritten by the event notice if that branch
            // runs.
            if (entidadPrincipal.errorCria4 != null)
            {
                slLabelCria4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                slLabelCria4.Text = entidadPrincipal.errorCria4;
            }
            // Lookup of the fourth offspring's linked animal in its own disposable context.
            using (var db = CDatos.ConexionActual.CrearDbContext())
            {
                if (entidadPrincipal.Cria4Id != null)
                {
                    animalCria4Id = entidadPrincipal.Cria4Id;
                    var animal = new Animal();
                    animal = db.Animales.Where(x => x.AnimalId == entidadPrincipal.Cria4Id).FirstOrDefault();
                    

                    // Disables the fourth offspring's sex and state editors when its animal has
                    // events.
                    if (animal != null)
                        if (Negocio.Clases.Validaciones.TieneEventosAnimal(animal))
                        {
                            cheHembraCria4.Enabled = false;
                            cheMachoCria4.Enabled = false;
                            cheVivoCria4.Enabled = false;
                            cheMuertoCria4.Enabled = false;

                            slLabelCria4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            slLabelCria4.Text = "Cría con Eventos";
                        }


                }

            }
            // Shows the fourth tab group when a sex or state code was recorded.
            if ((entidadPrincipal.SexoCria4 != null) || (entidadPrincipal.EstadoCriaCria4 != null))
                lcgCria4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;


            // Fifth offspring: same sequence with the Cria5 fields and editors.
            meNotasCria5.Text = entidadPrincipal.NotasCria5;
            animalCria5Id = entidadPrincipal.Cria5Id;
            teRPCria5.Text = (string.IsNullOrEmpty(entidadPrincipal.RPCria5) ? string.Empty : entidadPrincipal.RPCria5);
            teIdentificadorElectronicoCria5.Text = (string.IsNullOrEmpty(entidadPrincipal.IdentificadorElectronicoCria5) ? string.Empty : entidadPrincipal.IdentificadorElectronicoCria5);
            teTrazabilidadCria5.Text = (string.IsNullOrEmpty(entidadPrincipal.TrazabilidadCria5) ? string.Empty : entidadPrincipal.TrazabilidadCria5);
            if (entidadPrincipal.RPCria5 != null)
                rpCria5Entidad = entidadPrincipal.RPCria5;
            else
                rpCria5Entidad = "";

            sexoCria5Entidad = entidadPrincipal.SexoCria5;

            if (entidadPrincipal.PesoCria5.HasValue)
                sePesoCria5.EditValue = entidadPrincipal.PesoCria5;
            else
                sePesoCria5.EditValue = null;

            rbBalanzaCria5.Checked = entidadPrincipal.BalanzaCria5;
            rbCintaCria5.Checked = entidadPrincipal.CintaCria5;

            if (entidadPrincipal.SexoCria5 == 2)
                cheHembraCria5.Checked = true;
            else if (entidadPrincipal.SexoCria5 == 1)
                cheMachoCria5.Checked = true;

            if (entidadPrincipal.EstadoCriaCria5 == 1)
                cheVivoCria5.Checked = true;
            else if (entidadPrincipal.EstadoCriaCria5 == 2)
                cheMuertoCria5.Checked = true;

            if (entidadPrincipal.RazaCria5Id != null)
                sleRazaCria5.EditValue = entidadPrincipal.RazaCria5Id.Value;
            else
                sleRazaCria5.EditValue = "";

            if (entidadPrincipal.TamanioCria5Id != null)
                sleTamanioCria5.EditValue = entidadPrincipal.TamanioCria5Id.Value;
            else
                sleTamanioCria5.EditValue = "";

            if (entidadPrincipal.CalostradoCria5Id != null)
                sleCalostradoCria5.EditValue = entidadPrincipal.CalostradoCria5Id.Value;
            else
                sleCalostradoCria5.EditValue = "";


            // Error text for the fifth offspring, overwritten by the event notice if that branch
            // runs.
            if (entidadPrincipal.errorCria5 != null)
            {
                slLabelCria5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                slLabelCria5.Text = entidadPrincipal.errorCria5;
            }
            // Lookup of the fifth offspring's linked animal in its own disposable context.
            using (var db = CDatos.ConexionActual.CrearDbContext())
            {
                if (entidadPrincipal.Cria5Id != null)
                {
                    animalCria5Id = entidadPrincipal.Cria5Id;
                    var animal = new Animal();
                    animal = db.Animales.Where(x => x.AnimalId == entidadPrincipal.Cria5Id).FirstOrDefault();
                    

                    // Disables the fifth offspring's sex and state editors when its animal has
                    // events.
                    if (animal != null)
                        if (Negocio.Clases.Validaciones.TieneEventosAnimal(animal))
                        {
                            cheHembraCria5.Enabled = false;
                            cheMachoCria5.Enabled = false;
                            cheVivoCria5.Enabled = false;
                            cheMuertoCria5.Enabled = false;

                            slLabelCria5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            slLabelCria5.Text = "Cría con Eventos";
                        }


                }

            }
            // Shows the fifth tab group when a sex or state code was recorded.
            if ((entidadPrincipal.SexoCria5 != null) || (entidadPrincipal.EstadoCriaCria5 != null))
                lcgCria5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;


            // The stored offspring count now replaces the starting value of 1, and the chain below
            // uses it to pick one tab.
            criasVisibles = entidadPrincipal.CantCrias;

            // Only the tab whose number equals the count is handled, and only if it is still
            // hidden. For example, with a count of 3 and nothing recorded for the third offspring,
            // lcgCria3 is shown, teRPCria3 gets focus and the third tab is selected. If lcgCria3
            // was already made visible above, nothing changes and the current tab stays selected.
            // Counts outside 1 to 5 fall through every branch and do nothing.
            if (criasVisibles == 1)
            {
                if (lcgCria1.Visible == false)
                {
                    lcgCria1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    teRPCria1.Focus();
                    tcgCrias.SelectedTabPage = lcgCria1;
                }
            }
            else if (criasVisibles == 2)
            {
                // Count 2: the second group is revealed, focused and selected only if the
                // sex/state check above left it hidden.
                if (lcgCria2.Visible == false)
                {
                    lcgCria2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    teRPCria2.Focus();
                    tcgCrias.SelectedTabPage = lcgCria2;
                }
            }
            else if (criasVisibles == 3)
            {
                // Count 3: same reveal, focus and select for the third group when it is still
                // hidden.
                if (lcgCria3.Visible == false)
                {
                    lcgCria3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    teRPCria3.Focus();
                    tcgCrias.SelectedTabPage = lcgCria3;
                }
            }
            else if (criasVisibles == 4)
            {
                // Count 4: same reveal, focus and select for the fourth group when it is still
                // hidden.
                if (lcgCria4.Visible == false)
                {
                    lcgCria4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    teRPCria4.Focus();
                    tcgCrias.SelectedTabPage = lcgCria4;
                }
            }
            else if (criasVisibles == 5)
            {
                // Count 5: same reveal, focus and select for the fifth group when it is still
                // hidden. Lower-numbered groups are not forced visible by this chain.
                if (lcgCria5.Visible == false)
                {
                    lcgCria5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    teRPCria5.Focus();
                    tcgCrias.SelectedTabPage = lcgCria5;
                }
            }
        }
    }
}
