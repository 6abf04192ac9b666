/*
 * Shows a read-only card for one animal with its event grid below it. A caller assigns VMAnimal
 * and then Bovino. The Bovino setter fills the identity, breed, lot, parent, age and status fields
 * and picks the animal's picture, then passes the animal to the event grid. One navigation button
 * opens the full animal card in query mode for the same animal, and the other closes this form by
 * disposing it.
 */
using CDatos.DataModel;
using DXApp.Helpers;
using Negocio.Clases;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmFichaAnimalEventos : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// The animal on display; it is also passed by reference to the full card form opened from
        /// the navigation pane.
        /// </summary>
        Animal bovino;
        Animal toro;
        /// <summary>
        /// Summary values for the same animal (sex, type, reproductive state, calf condition,
        /// weaning date). The Bovino setter reads them, so this must be set first.
        /// </summary>
        IndicadoresAnimal vmAnimal = null;
        public IndicadoresAnimal VMAnimal { get => vmAnimal; set => vmAnimal = value; }

        /// <summary>
        /// Assigning the animal repaints the whole form. Nothing stays on the form between animals
        /// except teRP, slTipoAnimal, slEstado and the picture, which are only overwritten when the
        /// new value is not null.
        /// </summary>
        public Animal Bovino
        {
            get => bovino; set
            {
                // Each detail field is first set to "-" so that a missing value on the new animal
                // shows a placeholder instead of text left from the previous animal.
                bovino = value;
                teRaza.Text = "-";
                teRaza.Text = "-";
                teIdentificadorElectronico.Text = "-";
                teTrazabilidad.Text = "-";
                teSexo.Text = "-";
                teLote.Text = "-";
                slEdad.Text = "-";
                teMadreX.Text = "-";
                tePadreX.Text = "-";

                // With a null animal only the placeholders are written, and the event grid keeps
                // its previous animal.
                if (bovino != null)
                {
                    teRP.Text = bovino.RP;
                    teIdentificadorElectronico.Text = bovino.IdentificadorElectronico;
                    teTrazabilidad.Text = bovino.Trazabilidad;
                    if (bovino.Raza1 != null)
                        teRaza.Text = bovino.Raza1.Descripcion.ToUpper();

                    if (bovino.TipoAnimal != null)
                        slTipoAnimal.Text = bovino.TipoAnimal.Descripcion.ToUpper();
                    // Sex comes from the summary object, not from the entity, so it reflects
                    // whatever the caller computed into VMAnimal.
                    teSexo.Text = vmAnimal.Sexo;

                    if (bovino.LoteActual != null)
                    {
                        teLote.Text = bovino.LoteActual.Descripcion.ToUpper();
                    }

                    string json = null;
                    // The mother's label is the first non-empty value among RP, Nombre, Apodo,
                    // HBA, Trazabilidad and IdentificadorElectronico. For example, an empty RP and
                    // a Nombre of "Lucera" give "LUCERA". If all of them are empty, the label
                    // stays null and the field shows no text. Without a linked mother, the
                    // free-text MadreX is used.
                    if (bovino.Madre != null)
                    {
                        if (bovino.Madre.RP != "" && bovino.Madre.RP != null)
                            json = bovino.Madre.RP;
                        else if (bovino.Madre.Nombre != null && bovino.Madre.Nombre != "")
                            json = bovino.Madre.Nombre;
                        else if (bovino.Madre.Apodo != null && bovino.Madre.Apodo != "")
                            json = bovino.Madre.Apodo;
                        else if (bovino.Madre.HBA != null && bovino.Madre.HBA != "")
                            json = bovino.Madre.HBA;
                        else if (bovino.Madre.Trazabilidad != null && bovino.Madre.Trazabilidad != "")
                            json = bovino.Madre.Trazabilidad;
                        else if (bovino.Madre.IdentificadorElectronico != null && bovino.Madre.IdentificadorElectronico != "")
                            json = bovino.Madre.IdentificadorElectronico;
                        teMadreX.Text = json?.ToUpper();
                    }
                    else if (bovino.MadreX != null)
                        teMadreX.Text = bovino.MadreX.ToUpper();


                    // This second pass runs the same chain again and overwrites the first result.
                    // When only MadreX is present, the field ends up with MadreX as stored,
                    // without upper-casing.
                    if (bovino.Madre != null)
                    {
                        if (bovino.Madre.RP != "" && bovino.Madre.RP != null)
                            json = bovino.Madre.RP;
                        else if (bovino.Madre.Nombre != null && bovino.Madre.Nombre != "")
                            json = bovino.Madre.Nombre;
                        else if (bovino.Madre.Apodo != null && bovino.Madre.Apodo != "")
                            json = bovino.Madre.Apodo;
                        else if (bovino.Madre.HBA != null && bovino.Madre.HBA != "")
                            json = bovino.Madre.HBA;
                        else if (bovino.Madre.Trazabilidad != null && bovino.Madre.Trazabilidad != "")
                            json = bovino.Madre.Trazabilidad;
                        else if (bovino.Madre.IdentificadorElectronico != null && bovino.Madre.IdentificadorElectronico != "")
                            json = bovino.Madre.IdentificadorElectronico;
                        teMadreX.Text = json?.ToUpper();
                    }
                    else if (bovino.MadreX != null)
                        teMadreX.Text = bovino.MadreX;

                    // The father's label uses the same priority order as the mother's, reusing the
                    // same local variable. It falls back to the free-text PadreX and is not
                    // upper-cased.
                    if (bovino.Padre != null)
                    {
                        if (bovino.Padre.RP != "" && bovino.Padre.RP != null)
                            json = bovino.Padre.RP;
                        else if (bovino.Padre.Nombre != null && bovino.Padre.Nombre != "")
                            json = bovino.Padre.Nombre;
                        else if (bovino.Padre.Apodo != null && bovino.Padre.Apodo != "")
                            json = bovino.Padre.Apodo;
                        else if (bovino.Padre.HBA != null && bovino.Padre.HBA != "")
                            json = bovino.Padre.HBA;
                        else if (bovino.Padre.Trazabilidad != null && bovino.Padre.Trazabilidad != "")
                            json = bovino.Padre.Trazabilidad;
                        else if (bovino.Padre.IdentificadorElectronico != null && bovino.Padre.IdentificadorElectronico != "")
                            json = bovino.Padre.IdentificadorElectronico;
                        tePadreX.Text = json;
                    }
                    else if (bovino.PadreX != null)
                        tePadreX.Text = bovino.PadreX;
                    // Any discard record marks the animal as discarded. Only the first record in
                    // the collection is used for the status line, which is drawn in red. With no
                    // records, the status shows active in black.
                    if (bovino.Descartes != null && bovino.Descartes.Count > 0)
                    {
                        var desc = bovino.Descartes.First();
                        if (desc != null)
                        {
                            // The type and motivo descriptions come from cached parameter lists. A
                            // record whose id is not found simply omits that part, e.g. "ESTADO:
                            // DESCARTADO <date> / MOTIVO <text>" when only the motivo matches.
                            var tipoDescarte = RepositorioParametros.TiposDescarte.FirstOrDefault(x => x.TipoDescarteId == desc.TipoDescarteId);
                            var motivoDescarte = RepositorioParametros.MotivoDescarte.FirstOrDefault(x => x.MotivoDescarteId == desc.MotivoDescarteId);
                            slEstado.Text = "ESTADO: DESCARTADO " + desc.Fecha.ToShortDateString()
                                + (tipoDescarte != null ? " / TIPO " + tipoDescarte.Descripcion : "")
                                + (motivoDescarte != null ? " / MOTIVO " + motivoDescarte.Descripcion : "");
                            slEstado.ForeColor = System.Drawing.Color.Red;
                        }
                    }
                    else
                    {
                        slEstado.Text = "ESTADO: ACTIVO ";
                        slEstado.ForeColor = Color.Black;
                    }

                    // Computes the age from the entity's birth date.
                    CalcularEdad(bovino);
                    var image = (Image)(null);
                    // Picks the picture index in imageCollection1; the indexes follow the key
                    // order set in the designer. Later checks overwrite earlier ones, so the last
                    // matching rule wins. If no sex or type matches, the image stays null and the
                    // picture box is cleared.
                    if (vmAnimal.Sexo == "Hembra")
                    {
                        if (vmAnimal.TipoAnimal == "Ternera")
                        {
                            image = imageCollection1.Images[0];
                            if (!vmAnimal.FechaDestete.HasValue)
                                image = imageCollection1.Images[18];

                        }
                        else if (vmAnimal.TipoAnimal == "Vaquillona")
                        {
                            image = imageCollection1.Images[1];
                            if (vmAnimal.EstadoReproductivoC == "Servida")
                                image = imageCollection1.Images[3];
                            if (vmAnimal.EstadoReproductivo.StartsWith("Pre"))
                                image = imageCollection1.Images[2];

                        }
                        else if (vmAnimal.TipoAnimal == "Vaca Primer Parto")
                        {
                            // Worked example: a first-calf cow with EstadoReproductivoC "Servida",
                            // EstadoReproductivo starting with "Pre" and CondicionNN "Con Ternero"
                            // goes 4, then 7, then 8, then 5, and ends at 6, because the pregnancy
                            // check comes after the served check.
                            image = imageCollection1.Images[4];

                            if (vmAnimal.EstadoReproductivoC == "Servida")
                            {
                                image = imageCollection1.Images[7];
                                if (vmAnimal.CondicionNN == "Con Ternero")
                                    image = imageCollection1.Images[8];
                            }
                            if (vmAnimal.EstadoReproductivo.StartsWith("Pre"))
                            {
                                image = imageCollection1.Images[5];
                                if (vmAnimal.CondicionNN == "Con Ternero")
                                    image = imageCollection1.Images[6];
                            }
                            // An empty cow keeps the base picture unless it has a calf at foot, in
                            // which case the "with calf" empty picture replaces it.
                            if (vmAnimal.EstadoReproductivo.StartsWith("Vac"))
                            {
                                if (vmAnimal.CondicionNN == "Con Ternero")
                                    image = imageCollection1.Images[19];
                            }
                        }
                        else if (vmAnimal.TipoAnimal == "Vaca + 1 Parto")
                        {
                            image = imageCollection1.Images[9];

                            if (vmAnimal.EstadoReproductivoC == "Servida")
                            {
                                image = imageCollection1.Images[12];
                                if (vmAnimal.CondicionNN == "Con Ternero")
                                    image = imageCollection1.Images[13];
                            }
                            if (vmAnimal.EstadoReproductivo.StartsWith("Pre"))
                            {
                                image = imageCollection1.Images[10];
                            }
                            if (vmAnimal.EstadoReproductivo.StartsWith("Vac"))
                            {
                                if (vmAnimal.CondicionNN == "Con Ternero")
                                    image = imageCollection1.Images[20];
                            }
                        }
                    }
                    else if (vmAnimal.Sexo == "Macho")
                    {
                        if (vmAnimal.TipoAnimal == "Ternero")
                            image = imageCollection1.Images[16];
                        else if (vmAnimal.TipoAnimal == "MEJ Macho Entero Joven")
                            image = imageCollection1.Images[14];
                        else if (vmAnimal.TipoAnimal == "Novillo")
                            image = imageCollection1.Images[15];
                        else if (vmAnimal.TipoAnimal == "Toro" || vmAnimal.TipoAnimal == "Toro Reproductor")
                            image = imageCollection1.Images[17];
                    }
                    pictureBox1.Image = image;

                    // The grid receives the animal last, after all header fields are filled.
                    grillaEventoDetalle.Bovino = bovino;
                }
            }
        }
        /// <summary>
        /// Age is measured up to now, or up to the date of the first discard record when
        /// EstadoAnimalId is 2 and at least one record exists. The &amp;&amp; keeps Descartes.Count
        /// from being read for other states. The text itself comes from
        /// AtributosHelpers.ObtenerEdadMovil.
        /// </summary>
        private void CalcularEdad(Animal bovino)
        {
            var fecha = DateTime.Now;
            if (bovino.EstadoAnimalId == 2 && bovino.Descartes.Count > 0)
            {
                var desc = bovino.Descartes.First();
                fecha = desc.Fecha;
            }
            slEdad.Text = AtributosHelpers.ObtenerEdadMovil(bovino.FechaNacimiento, fecha);
        }
        public FrmFichaAnimalEventos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposing the form closes it and releases the components container set up by the
        /// designer.
        /// </summary>
        private void bbiSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Handler for the right-aligned exit button. It disposes the form in the same way.
        /// </summary>
        private void sbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Opens the full animal card for the current establishment without blocking, owned by the
        /// main form, so this events form stays open alongside it.
        /// </summary>
        private void sbAgregar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            var frmFicha = new FrmFichaAnimalNEW(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
            // The animal is passed by reference in query mode. If the card reassigns it, the field
            // changes without going through the Bovino setter, so the header is not repainted.
            frmFicha.PrepararFormulario(FrmFichaAnimalNEW.Verbo.Consultar, ref bovino);
            frmFicha.Owner = CPrimario.MainForm;
            frmFicha.Show();
        }

        private void tabFormControl1_Click(object sender, EventArgs e)
        {

        }
    }
}
