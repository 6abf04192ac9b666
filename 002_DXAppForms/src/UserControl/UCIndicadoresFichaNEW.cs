/*
 * Shows an indicator card for one animal. Assigning MyAni does all the work on the UI thread: it
 * loads the animal's IndicadoresAnimal row, fills the header labels, and shows or hides the
 * female-only controls by Sexo. It then reads the newest Partos row for the last-birth line and
 * picks an icon from imageCollection1 by TipoAnimal and reproductive state. The constructor only
 * puts placeholders in place. The fields vmAnimal, sfecha and text carry data between the steps of
 * the setter.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using DXApp.Helpers;

namespace DXApp.Forms.UserControl {
    public partial class UCIndicadoresFichaNEW : XtraUserControl {
        /// <summary>
        /// The order matters: the designer controls must exist before the scaling helper and the
        /// placeholder assignments below touch them.
        /// </summary>
        public UCIndicadoresFichaNEW() {
            InitializeComponent();

            // Aplicar escalado responsivo en runtime
            AdaptadorUI.AplicarEscaladoAUserControl(this);

            //para no parpadear
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            // These overwrite the designer's sample texts (such as "1000" or "MEJ Macho Entero
            // Joven"), so no sample value shows before an animal is assigned. lcCUT is left empty
            // rather than "-" because its text only appears together with a prefix.
            lcEReproductivo.Text = "-";
            lcCondicionNN.Text = "-";
            lcDescarte.Text = "-";
            lcRP.Text = "-";
            lcFNacimiento.Text = "-";
            lcLoteActual.Text = "-";
            lcCUT.Text = "";
            lcTipoAnimal.Text = "-";
        }
        /// <summary>
        /// Backing field for MyAni; null means no animal is shown.
        /// </summary>
        private CDatos.DataModel.Animal myAni = null;
        public CDatos.DataModel.Animal MyAni {
            get => myAni;
            // Each assignment reloads from the database, even if it is the same animal, and opens
            // two separate DbContexts. If no IndicadoresAnimal row exists, vmAnimal becomes null
            // and every label, visibility setting and the image keep what they showed before.
            set {
                myAni = value;
                if (myAni != null) {
                    // This call runs before the IndicadoresAnimal row is read, so the row is read
                    // only after it returns.
                    Negocio.Clases.DataBases.CargarIndicadoresAnimalIndividual(myAni.AnimalId);
                    using (var contexto = ConexionActual.CrearDbContext()) {
                        vmAnimal = contexto.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == myAni.AnimalId);
                    }

                    if (!(vmAnimal == null)) {
                        // Every text label is blanked first, so any field that gets no value below
                        // ends up empty rather than showing the previous animal's data.
                        lcCUT.Text = "";
                        lcRP.Text = "";
                        lcUParto.Text = "";
                        lcUClinica.Text = "";
                        lcUPesada.Text = "";
                        lcUServicio.Text = "";
                        lcEReproductivo.Text = "";
                        lcCondicionNN.Text = "";
                        lcTipoAnimal.Text = "";
                        lcLoteActual.Text = "";
                        lcFNacimiento.Text = "";
                        lcDescarte.Text = "";

                        // fHasta is the end point for the age calculation: the discard date when
                        // there is one, otherwise now. A discarded animal's age therefore stops
                        // counting at its discard date.
                        DateTime fHasta = DateTime.Now;
                        if (!vmAnimal.FechaDescarte.HasValue) fHasta = DateTime.Now;
                        else fHasta = vmAnimal.FechaDescarte.Value;


                        //ESTADO REPRODUCTIVO CONDICION NN

                        if (myAni.Sexo == 2) {
                            // Sexo 2 shows the reproductive and birth controls and uses the prefix
                            // "CUT:". Sexo 1 hides them and uses "Rechazo:". Any other Sexo value
                            // leaves visibility as it was and lcCUT empty.
                            lcEReproductivo.Visible = true;
                            lcCondicionNN.Visible = true;
                            lcServicio.Visible = true;
                            lcParto.Visible = true;
                            lcPartos.Visible = true;
                            tlpPartoAborto.Visible = true;
                            labelControl1.Visible = true;



                            if (!string.IsNullOrEmpty(vmAnimal.CUT)) {
                                // Precondition: a non-empty CUT must come with a FechaCUT. Casting
                                // a null FechaCUT throws InvalidOperationException.
                                sfecha = (DateTime)vmAnimal.FechaCUT;

                                lcCUT.Text = "CUT: " + vmAnimal.CUT + " (" + sfecha.ToString("dd/MM/yyyy") + ") ";
                            }
                        } else if (myAni.Sexo == 1) {
                            lcEReproductivo.Visible = false;
                            lcCondicionNN.Visible = false;
                            lcServicio.Visible = false;
                            lcParto.Visible = false;
                            tlpPartoAborto.Visible = false;
                            labelControl1.Visible = false;
                            lcPartos.Visible = false;

                            if (!string.IsNullOrEmpty(vmAnimal.CUT)) {
                                sfecha = (DateTime)vmAnimal.FechaCUT;
                                lcCUT.Text = "Rechazo: " + vmAnimal.CUT + " (" + sfecha.ToString("dd/MM/yyyy") + ") ";
                            }
                        }

                        // A birth date that formats as the compared literal is treated as unknown,
                        // and Edad becomes empty. Next, lcRP takes the first non-empty value of
                        // RP, Trazabilidad and IDElectronico. If all three are empty, it stays
                        // blank from the clearing step.
                        vmAnimal.Edad = myAni.FechaNacimiento.ToString("dd/MM/yyyy") == "01/01/1950" ? string.Empty : AtributosHelpers.ObtenerEdadMovil(MyAni.FechaNacimiento, fHasta);

                        //CARGO LABELS
                        if (vmAnimal.RP != null && vmAnimal.RP != "")
                            lcRP.Text = vmAnimal.RP;
                        else if (vmAnimal.Trazabilidad != null && vmAnimal.Trazabilidad != "")
                            lcRP.Text = vmAnimal.Trazabilidad;
                        else if (vmAnimal.IDElectronico != null && vmAnimal.IDElectronico != "")
                            lcRP.Text = vmAnimal.IDElectronico;

                        lcTipoAnimal.Text = vmAnimal.TipoAnimal;

                        lcDescarte.Text = "Estado: " + vmAnimal.Estado;
                        lcFNacimiento.Text = myAni.FechaNacimiento.ToString("dd/MM/yyyy");
                        lcLoteActual.Text = "Lote: " + vmAnimal.Lote;
                        if (vmAnimal.FechaUServicio.HasValue) {
                            DateTime fserv = (DateTime)vmAnimal.FechaUServicio;
                            lcUServicio.Text = fserv.ToString("dd/MM/yyyy") + " / Toro: " + vmAnimal.ToroUServicio;
                        } else
                            lcUServicio.Text = null;
                        if (vmAnimal.FechaUClinica.HasValue) {
                            DateTime fClinica = (DateTime)vmAnimal.FechaUClinica;
                            lcUClinica.Text = fClinica.ToString("dd/MM/yyyy") + " / Diag: " + vmAnimal.DiagUClinica + " / Med: " + vmAnimal.MedUClinica;
                        } else
                            lcUClinica.Text = null;
                        // The weight is compared as a string, so only the exact text "0.00" is
                        // suppressed. A value such as "0" would still be shown.
                        if (vmAnimal.FechaUPesada.HasValue && vmAnimal.KGUPesada != "0.00") {
                            DateTime Fpes = (DateTime)vmAnimal.FechaUPesada;
                            lcUPesada.Text = Fpes.ToString("dd/MM/yyyy") + " / Peso: " + vmAnimal.KGUPesada;
                        } else
                            lcUPesada.Text = null;
                        
                        // There are three cases. With a FechaPParto, the date is shown between the
                        // two states. Without one, the state "-" combined with "Nunca Servida" or
                        // "Servida" is shown as "Vacía". For example, "-" with "Servida" gives
                        // "Vacía / Servida". Any other combination is shown as "EstadoReproductivo
                        // / EstadoReproductivoC".
                        if (vmAnimal.FechaPParto.HasValue) {
                            DateTime fPP = (DateTime)vmAnimal.FechaPParto;
                            lcEReproductivo.Text = vmAnimal.EstadoReproductivo + " Fecha P. Parto: (" + fPP.ToString("dd/MM/yyyy") + ") / " + vmAnimal.EstadoReproductivoC;
                        } else if ((vmAnimal.EstadoReproductivoC == "Nunca Servida" || vmAnimal.EstadoReproductivoC == "Servida") && vmAnimal.EstadoReproductivo == "-") {
                            lcEReproductivo.Text = "Vacía / " + vmAnimal.EstadoReproductivoC;
                        } else {
                            lcEReproductivo.Text = vmAnimal.EstadoReproductivo + " / " + vmAnimal.EstadoReproductivoC;
                        }
                        lcCondicionNN.Text = vmAnimal.CondicionNN;
                        lcPartos.Text = vmAnimal.CantPartos;
                        lcAbortos.Text = vmAnimal.CantAbortos;
                        // The newest birth by Fecha is used. TipoParto is read inside the using
                        // block, so the context is still open when the related row is reached.
                        using (var contexto = ConexionActual.CrearDbContext()) {
                            var lultparto = contexto.Partos
                                                        .Where(x => x.AnimalId == myAni.AnimalId)
                                                        .OrderByDescending(x => x.Fecha)
                                                        .FirstOrDefault();
                            if (lultparto != null) {
                                // text is a field shared across assignments and is reset here for
                                // each animal that has a birth. "d" formats with the current
                                // culture's short date, unlike the fixed dd/MM/yyyy used
                                // elsewhere.
                                text = lultparto.Fecha.ToString("d");

                                if (lultparto.TipoParto != null) {
                                    text += " (" + lultparto.TipoParto.Descripcion + ")";
                                }
                                // Weaning weights are added only when Destetado is true and the
                                // first weight is above zero. The second and third weights are
                                // each added only when they are positive. For example, weights of
                                // 180, 0 and 175 give "… Peso Crías al Destete: 180 175".
                                if (vmAnimal.Destetado == true
                                    && vmAnimal.PesoDesteteC1 > 0) {
                                    text = text + " DESTETADO Peso Crías al Destete: " + vmAnimal.PesoDesteteC1;
                                    if (vmAnimal.PesoDesteteC2 > 0) {
                                        text = text + " " + vmAnimal.PesoDesteteC2;
                                    }
                                    if (vmAnimal.PesoDesteteC3 > 0) {
                                        text = text + " " + vmAnimal.PesoDesteteC3;
                                    }
                                }
                                if (text != null)
                                    lcUParto.Text = text;
                                else
                                    lcUParto.Text = null;
                            } else
                                lcUParto.Text = null;
                        }

                        // The indices match the key names set on imageCollection1. Later checks
                        // override earlier ones, so a "Pre…" state wins over "Servida". For
                        // example, a "Vaca Primer Parto" that is "Servida", has a state starting
                        // with "Pre" and is "Con Ternero" goes through images 4, 7, 8, 5 and ends
                        // on 6. StartsWith requires EstadoReproductivo to be non-null for those
                        // types. Any TipoAnimal value not listed keeps the previous image.
                        if (vmAnimal.TipoAnimal == "Ternera")
                            PictureBox1.Image = imageCollection1.Images[0];
                        else if (vmAnimal.TipoAnimal == "Vaquillona") {

                            PictureBox1.Image = imageCollection1.Images[1];
                            if (vmAnimal.EstadoReproductivoC == "Servida")
                                PictureBox1.Image = imageCollection1.Images[3];
                            if (vmAnimal.EstadoReproductivo.StartsWith("Pre"))
                                PictureBox1.Image = imageCollection1.Images[2];
                        } else if (vmAnimal.TipoAnimal == "Vaca Primer Parto") {
                            PictureBox1.Image = imageCollection1.Images[4];
                            if (vmAnimal.EstadoReproductivoC == "Servida") {
                                PictureBox1.Image = imageCollection1.Images[7];
                                if (vmAnimal.CondicionNN == "Con Ternero")
                                    PictureBox1.Image = imageCollection1.Images[8];
                            }
                            if (vmAnimal.EstadoReproductivo.StartsWith("Pre")) {
                                PictureBox1.Image = imageCollection1.Images[5];
                                if (vmAnimal.CondicionNN == "Con Ternero")
                                    PictureBox1.Image = imageCollection1.Images[6];
                            }

                        } else if (vmAnimal.TipoAnimal == "Vaca + 1 Parto") {
                            PictureBox1.Image = imageCollection1.Images[9];
                            if (vmAnimal.EstadoReproductivoC == "Servida") {
                                PictureBox1.Image = imageCollection1.Images[12];
                                if (vmAnimal.CondicionNN == "Con Ternero")
                                    PictureBox1.Image = imageCollection1.Images[13];
                            }
                            if (vmAnimal.EstadoReproductivo.StartsWith("Pre")) {
                                PictureBox1.Image = imageCollection1.Images[10];
                                if (vmAnimal.CondicionNN == "Con Ternero")
                                    PictureBox1.Image = imageCollection1.Images[11];
                            }

                        } else if (vmAnimal.TipoAnimal == "Ternero") {
                            PictureBox1.Image = imageCollection1.Images[16];
                        } else if (vmAnimal.TipoAnimal == "MEJ Macho Entero Joven") {
                            PictureBox1.Image = imageCollection1.Images[14]; //masc-joven
                        } else if (vmAnimal.TipoAnimal == "Novillo") {
                            PictureBox1.Image = imageCollection1.Images[15]; //castrado
                        } else if (vmAnimal.TipoAnimal == "Toro" || vmAnimal.TipoAnimal == "Toro Reproductor") {
                            PictureBox1.Image = imageCollection1.Images[17]; //toro
                        }
                    }
                } else {
                    // Only these labels are reset. lcRP, lcUClinica, lcUPesada, lcUParto,
                    // lcPartos, lcAbortos, the image and all visibility settings keep their last
                    // values.
                    lcUServicio.Text = null;
                    lcTipoAnimal.Text = "-";
                    lcEReproductivo.Text = "-";
                    lcCondicionNN.Text = "-";
                    lcDescarte.Text = "-";
                    lcCUT.Text = "";
                    lcLoteActual.Text = "-";
                    lcFNacimiento.Text = "-";
                }
            }
        }
        /// <summary>
        /// The IndicadoresAnimal row last read by the setter, or null if none was found. Its Edad
        /// is written during display.
        /// </summary>
        private CDatos.DataModel.IndicadoresAnimal vmAnimal;
        /// <summary>
        /// Holds FechaCUT for building the CUT text.
        /// </summary>
        private DateTime sfecha;
        /// <summary>
        /// Accumulates the last-birth line before it is assigned to lcUParto.
        /// </summary>
        string text = string.Empty;
    }
}
