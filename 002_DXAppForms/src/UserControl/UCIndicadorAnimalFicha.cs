/*
 * Shows a summary card for one animal. Assigning MyAni does all the work: it loads a
 * VMFichaReducidaAnimal through Operatoria.CargarVMFichaReducidaAnimal, switches panels, row
 * heights and the icon by the animal's Sexo, and copies the view model's strings into the labels
 * and memo editors. The second indicator line is not taken from the view model; it is built from
 * the animal's most recent Partos row read through a short-lived Model context. Assigning null
 * puts "-" back into most text controls. PrepararFormulario only recolors text and does not depend
 * on MyAni.
 */
using System;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DXApp.Helpers;
using Negocio.Clases;
using Negocios.Clases;

namespace DXApp.Forms.UserControl
{
    public partial class UCIndicadorAnimalFicha : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The "-" placeholders replace the designer sample texts ("jjj", "est rep", "Descarte"),
        /// so an empty card never shows them. Double buffering cuts flicker when MyAni later
        /// changes visibility and row sizes.
        /// </summary>
        public UCIndicadorAnimalFicha()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.lcValor1.Text = "-";
            this.lcValor2.Text = "-";
            this.lcValor3.Text = "-";
            this.lcValor4.Text = "-";
            this.lcEReproductivo.Text = "-";
            this.lcCondicionNN.Text = "-";
            this.lcDescarte.Text = "-";
        }

        /// <summary>
        /// Gives nine text controls one parameter color. lcTipoAnimal, lcPartos, lcAbortos and the
        /// two captions in tlPartoAborto keep their designer colors. The MyAni setter never touches
        /// colors, so this can be called before or after an animal is assigned.
        /// </summary>
        public void PrepararFormulario()
        {
            this.lcValor1.ForeColor = RepositorioParametros.Color1NivelMenos2;
            this.lcValor2.ForeColor = RepositorioParametros.Color1NivelMenos2;
            this.lcValor3.ForeColor = RepositorioParametros.Color1NivelMenos2;
            this.lcValor4.ForeColor = RepositorioParametros.Color1NivelMenos2;
            this.lcDescarte.ForeColor = RepositorioParametros.Color1NivelMenos2;
            this.lcFNacimiento.ForeColor = RepositorioParametros.Color1NivelMenos2;
            this.lcLoteActual.ForeColor = RepositorioParametros.Color1NivelMenos2;
            this.lcEReproductivo.ForeColor = RepositorioParametros.Color1NivelMenos2;
            this.lcCondicionNN.ForeColor = RepositorioParametros.Color1NivelMenos2;
        }

        /// <summary>
        /// Recreated on every non-null assignment and holds the summary of the animal last shown.
        /// </summary>
        private VMFichaReducidaAnimal vmAnimal;
        /// <summary>
        /// Assigning the same animal again reloads everything from data and queries Partos again.
        /// </summary>
        public Animal MyAni
        {
            get { return myAni; }
            set
            {
                myAni = value;
                if (myAni != null)
                {
                    vmAnimal = new VMFichaReducidaAnimal();
                    Operatoria.CargarVMFichaReducidaAnimal(myAni.AnimalId, vmAnimal);
                    if (vmAnimal != null)
                    {
                        // End date for the age: the discard date if there is one, otherwise now.
                        // An animal born in 2018 and discarded in 2021 keeps the age it had in
                        // 2021.
                        DateTime fin = DateTime.Now;
                        if (vmAnimal.FechaDescarte != null)
                            fin = vmAnimal.FechaDescarte.Value;
                        else
                            fin = DateTime.Now;

                        // Sexo 2 is shown as a female. Reproductive state, condition and the
                        // births/abortions panel become visible, and the first four rows of
                        // tlindicadores get back their designer sizes (25% and 5 px), because an
                        // earlier male may have collapsed them. Image 1 is used when a discard
                        // date exists, image 0 otherwise.
                        if (this.myAni.Sexo == 2)
                        {
                            lcEReproductivo.Visible = true;
                            lcCondicionNN.Visible = true;
                            tlPartoAborto.Visible = true;
                            tlindicadores.RowStyles[0].SizeType = SizeType.Percent;
                            tlindicadores.RowStyles[0].Height = 25F;
                            tlindicadores.RowStyles[1].SizeType = SizeType.Absolute;
                            tlindicadores.RowStyles[1].Height = 5F;
                            tlindicadores.RowStyles[2].SizeType = SizeType.Percent;
                            tlindicadores.RowStyles[2].Height = 25F;
                            tlindicadores.RowStyles[3].SizeType = SizeType.Absolute;
                            tlindicadores.RowStyles[3].Height = 5F;
                            tlPartoAborto.Visible = true;
                            vmAnimal.Sexo = "Hembra";
                            if (vmAnimal.FechaDescarte != null)
                            {
                                vmAnimal.Icono = imageCollection1.Images[1];
                            }
                            else
                                vmAnimal.Icono = imageCollection1.Images[0];
                        }
                        else if (this.myAni.Sexo == 1)
                        {
                            // Sexo 1 collapses rows 0 to 3 to zero height, which hides lcValor1
                            // with pictureEdit4 and lcValor2 with pictureEdit1, leaving only rows
                            // 4 and 6. For any other Sexo neither branch runs, so visibility and
                            // row sizes stay as the previously shown animal left them.
                            lcEReproductivo.Visible = false;
                            lcCondicionNN.Visible = false;
                            tlPartoAborto.Visible = false;
                            tlindicadores.RowStyles[0].SizeType = SizeType.Absolute;
                            tlindicadores.RowStyles[0].Height = 0F;
                            tlindicadores.RowStyles[1].SizeType = SizeType.Absolute;
                            tlindicadores.RowStyles[1].Height = 0F;
                            tlindicadores.RowStyles[2].SizeType = SizeType.Absolute;
                            tlindicadores.RowStyles[2].Height = 0F;
                            tlindicadores.RowStyles[3].SizeType = SizeType.Absolute;
                            tlindicadores.RowStyles[3].Height = 0F;
                            tlPartoAborto.Visible = false;
                            vmAnimal.Sexo = "Macho";
                            if (vmAnimal.FechaDescarte != null)
                            {
                                vmAnimal.Icono = imageCollection1.Images[3];
                            }
                            else
                                vmAnimal.Icono = imageCollection1.Images[2];
                        }

                        pictureBox1.Image = vmAnimal.Icono;

                        // A birth date of 01/01/1950 counts as unknown, so the age is left empty
                        // and lcFNacimiento ends with empty parentheses.
                        vmAnimal.Edad = myAni.FechaNacimiento.ToString("dd/MM/yyyy") == "01/01/1950" ? string.Empty : AtributosHelpers.ObtenerEdad(MyAni.FechaNacimiento, fin);
                        this.lcTipoAnimal.Text = vmAnimal.TipoAnimal;
                        this.lcDescarte.Text = vmAnimal.Estado;
                        this.lcFNacimiento.Text = this.myAni.FechaNacimiento.ToShortDateString() + " (" + vmAnimal.Edad + ")";
                        this.lcLoteActual.Text = vmAnimal.LoteActual;
                        // lcValor2 is skipped here; it is filled from the Partos query below.
                        this.lcValor1.Text = vmAnimal.UltServicio;
                        this.lcValor3.Text = vmAnimal.UltClinica;
                        this.lcValor4.Text = vmAnimal.UltPesaje;

                        this.lcEReproductivo.Text = vmAnimal.EstadoReproductivo;
                        this.lcCondicionNN.Text = vmAnimal.CondicionNN;
                        this.lcPartos.Text = vmAnimal.CantPartos;
                        this.lcAbortos.Text = vmAnimal.CantAbortos;

                        // A new context is created and disposed on each assignment. TipoParto is
                        // loaded eagerly so its Descripcion can be read in one query. Ordering by
                        // Fecha descending with FirstOrDefault picks the latest birth, or null
                        // when there are none.
                        using (Model _ctx = new Model())
                        {
                            var partoReciente = _ctx.Partos.Include(x => x.TipoParto).Where(x => x.AnimalId == this.myAni.AnimalId).OrderByDescending(x => x.Fecha).FirstOrDefault();
                            if (partoReciente != null)
                            {
                                // The line is built as the date, then an optional type in
                                // parentheses, then "Crías " and three calf segments joined by " /
                                // ". Codes 1 and 2 map to Macho/Hembra and Vivo/Muerto; other
                                // codes add nothing. For example, one live male calf RP12 gives
                                // "date (type) Crías RP12 Macho Vivo /  / ".
                                this.text = partoReciente.Fecha.ToShortDateString();
                                if (partoReciente.TipoParto != null)
                                {
                                    this.text = this.text + " (" + partoReciente.TipoParto.Descripcion + ")" ;
                                }
                                this.text = this.text + " ";
                                this.text = this.text + "Crías ";
                                if (partoReciente.RPCria1 != null) this.text = this.text + partoReciente.RPCria1;
                                if (partoReciente.SexoCria1 == 1) this.text = this.text + " Macho";
                                else if (partoReciente.SexoCria1 == 2)
                                    this.text = this.text + " Hembra";

                                if (partoReciente.EstadoCriaCria1 == 1)
                                    this.text = this.text + " Vivo";
                                else if (partoReciente.EstadoCriaCria1 == 2)
                                    this.text = this.text + " Muerto";

                                this.text = this.text + " / ";

                                if (partoReciente.RPCria2 != null) this.text = this.text + partoReciente.RPCria2;
                                if (partoReciente.SexoCria2 == 1) this.text = this.text + " Macho";
                                else if (partoReciente.SexoCria2 == 2)
                                    this.text = this.text + " Hembra";
                                if (partoReciente.EstadoCriaCria2 == 1)
                                    this.text = this.text + " Vivo";
                                else if (partoReciente.EstadoCriaCria2 == 2)
                                    this.text = this.text + " Muerto";

                                this.text = this.text + " / ";

                                if (partoReciente.RPCria3 != null) this.text = this.text + partoReciente.RPCria3;
                                if (partoReciente.SexoCria3 == 1) this.text = this.text + " Macho";
                                else if (partoReciente.SexoCria3 == 2)
                                    this.text = this.text + " Hembra";
                                if (partoReciente.EstadoCriaCria3 == 1)
                                    this.text = this.text + " Vivo";
                                else if (partoReciente.EstadoCriaCria3 == 2)
                                    this.text = this.text + " Muerto";

                                this.lcValor2.Text = this.text;
                            }
                            else
                                this.lcValor2.Text = "-";
                        }

                    }
                }
                else
                {
                    // Only these eight controls are reset. The birth date, lot, birth and abortion
                    // counts, icon, visibility and row sizes keep the values from the previous
                    // animal.
                    this.lcValor1.Text = "-";
                    this.lcValor2.Text = "-";
                    this.lcValor3.Text = "-";
                    this.lcValor4.Text = "-";
                    this.lcTipoAnimal.Text = "-";
                    this.lcEReproductivo.Text = "-";
                    this.lcCondicionNN.Text = "-";
                    this.lcDescarte.Text = "-";
                }
            }
        }

        /// <summary>
        /// Scratch buffer for the birth line. It is shared across assignments, but each pass
        /// overwrites it first with the birth date.
        /// </summary>
        private string text = string.Empty;
        private Animal myAni = null;
    }
}
