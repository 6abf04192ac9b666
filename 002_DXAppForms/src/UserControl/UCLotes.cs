/*
 * Shows a summary of one lot's active animals. Assigning Lote does all the work: it resets every
 * label to zero, opens a new database context, loads the lot's animals whose state is Activo, and
 * fills in counts, average weight and percentages. Male and female percentages use males plus
 * females as their base. Empty and pregnant percentages use the sum of those two counts instead.
 * Assigning null only resets the labels.
 */
using CDatos.DataModel;
using System;
using System.Linq;
using Negocio.Clases;

namespace DXApp.Forms.UserControl
{
    public partial class UCLotes : DevExpress.XtraEditors.XtraUserControl
    {
        // Ids of the seeded lookup rows the counts below compare with (SeedContainer).
        private enum EstadoAnimal { Activo = 1 }
        /// <summary>
        /// Compared with the nullable Sexo column. An animal whose Sexo is null or any other value
        /// counts in the total but in neither sex.
        /// </summary>
        private enum Genero { Macho = 1, Hembra = 2 }
        /// <summary>
        /// Novilla is only used to keep heifers out of the empty-cow count.
        /// </summary>
        private enum TipoAnimal { Novilla = 3, Toro = 6 }
        private enum EstadoReproductivo { Vacia = 1, Preñada = 2 }
        /// <summary>
        /// Matched against CondicionNNId, not against a sex or type column.
        /// </summary>
        private enum TipoRecria { Lactante = 2 }

        /// <summary>
        /// Pairs a category label with an integer count.
        /// </summary>
        public class ChartVM
        {
            public ChartVM(string argument, int value)
            {
                this.Argument = argument;
                this.Value = value;
            }

            public string Argument { get; set; }

            public int Value { get; set; }

        }
        /// <summary>
        /// Every assignment queries the database again, even when the same lot is assigned twice.
        /// </summary>
        public CDatos.DataModel.Lote Lote
        {
            get
            {
                return lote;
            }
            set
            {
                lote = value;

                if (lote != null)
                {
                    using (CDatos.Model context = CDatos.ConexionActual.CrearDbContext())
                    {
                        if (Lote != null)
                        {
                            // Resetting first matters: when the lot has no active animals the
                            // block below is skipped, so the labels show zeros instead of the
                            // previous lot's figures.
                            lcCantidad.Text = "0";
                            lcPeso.Text = "0";
                            lcPorcentajeMacho.Text = "0 %";
                            lcPorcentajeHembra.Text = "0 %";
                            lcCantidadHembra.Text = "0";
                            lcCantidadMacho.Text = "0";
                            lcPorcentajeVacia.Text = "0 %";
                            lcPorcentajePreniada.Text = "0 %";
                            lcCantidadVacias.Text = "0";
                            lcCantidadPreniadas.Text = "0";
                            lcConTernero.Text = "0";

                            // ToList loads the rows once, so every count below runs in memory on
                            // the same result set.
                            var query = context.Animales.Where(x => x.LoteActualId == Lote.LoteId && x.EstadoAnimalId == (int)EstadoAnimal.Activo).ToList();
                            if (query.Count() > 0)
                            {
                                int cCantidad = 0;

                                double cPeso = 0;
                                cCantidad = query.Count();
                                cPeso = Indicadores.CalcularPesoPromedioLote(query);
                                cHembras = query.Where(x => x.Sexo == (int?)Genero.Hembra).Count();
                                cMachos = query.Where(x => x.Sexo == (int?)Genero.Macho).Count();
                                cToros = query.Where(x => x.Sexo == (int?)Genero.Macho && x.TipoAnimalId == (int?)TipoAnimal.Toro).Count();
                                // Only adult females count as empty here: the state must be Vacia,
                                // the sex female, and the type anything but Novilla. The pregnant
                                // count on the next line has no sex or type filter.
                                cvacias = query.Where(x => x.EstadoReproductivoId == (int?)EstadoReproductivo.Vacia && x.Sexo == (int?)Genero.Hembra && x.TipoAnimalId != (int?)TipoAnimal.Novilla).Count();
                                cpreniadas = query.Where(x => x.EstadoReproductivoId == (int?)EstadoReproductivo.Preñada).Count();
                                int cterneros = query.Where(x =>  x.Sexo == (int?)Genero.Hembra &&  x.CondicionNNId == (int?)TipoRecria.Lactante).Count();

                                // This base can be smaller than cCantidad when some animals have
                                // no recognised sex.
                                cAnimales = cMachos + cHembras;


                                lcCantidad.Text = cCantidad.ToString();
                                // Formatted with one decimal in the current culture, so 412.36 is
                                // shown as 412.4.
                                lcPeso.Text = String.Format("{0:0.0}", cPeso);

                                lcCantidadMacho.Text = cMachos.ToString();
                                lcCantidadHembra.Text = cHembras.ToString();
                                lcCantidadVacias.Text = cvacias.ToString();
                                lcCantidadPreniadas.Text = cpreniadas.ToString();
                                lcConTernero.Text = cterneros.ToString();

                                double pMachos = 0;
                                double pHembras = 0;
                                double pVacias = 0;
                                double pPreniadas = 0;

                                // Parsing the string turns the divisor into a double, so the
                                // division is not an integer one. For example, 30 males and 70
                                // females give 30*100/100.0 = 30.0. If no animal has sex 1 or 2
                                // the result is NaN, but both labels then take their "0 %"
                                // branches.
                                pMachos = cMachos * 100 / double.Parse(cAnimales.ToString());
                                pHembras = cHembras * 100 / double.Parse(cAnimales.ToString());
                                // Without this guard the division would be by zero. With 12 empty
                                // and 36 pregnant the results are 25.0 and 75.0.
                                if (cvacias + cpreniadas > 0)
                                {
                                    pVacias = cvacias * 100 / double.Parse((cvacias + cpreniadas).ToString());
                                    pPreniadas = cpreniadas * 100 / double.Parse((cvacias + cpreniadas).ToString());
                                }

                                // Non-zero values use "0.0%" with no space, while the zero case
                                // keeps the designer's "0 %" text.
                                if (cMachos > 0)
                                    lcPorcentajeMacho.Text = String.Format("{0:0.0}%", pMachos);
                                else
                                    lcPorcentajeMacho.Text = "0 %";
                                // The reproductive percentages are only shown when the lot has at
                                // least one female.
                                if (cHembras > 0)
                                {
                                    lcPorcentajeHembra.Text = String.Format("{0:0.0}%", pHembras);
                                    lcPorcentajeVacia.Text = String.Format("{0:0.0}%", pVacias);
                                    lcPorcentajePreniada.Text = String.Format("{0:0.0}%", pPreniadas);
                                }
                                else
                                {
                                    lcPorcentajeHembra.Text = "0 %";
                                    lcPorcentajeVacia.Text = "0 %";
                                    lcPorcentajePreniada.Text = "0 %";
                                }
                            }

                        }
                    }
                }
                else
                {

                    lcCantidad.Text = "0";
                    lcPeso.Text = "0";
                    lcPorcentajeMacho.Text = "0 %";
                    lcPorcentajeHembra.Text = "0 %";
                    lcCantidadHembra.Text = "0";
                    lcCantidadMacho.Text = "0";
                    lcPorcentajeVacia.Text = "0 %";
                    lcPorcentajePreniada.Text = "0 %";
                    lcCantidadVacias.Text = "0";
                    lcCantidadPreniadas.Text = "0";
                    lcConTernero.Text = "0";
                }

            }
        }

        private CDatos.DataModel.Lote lote = null;

        /// <summary>
        /// These counters persist between assignments. They are overwritten only when a lot has
        /// active animals, so after an empty lot they still hold the earlier lot's values.
        /// </summary>
        int cAnimales = 0;
        int cMachos = 0;
        int cHembras = 0;
        int cToros = 0;

        int cTipo1 = 0;
        int cTipo2 = 0;
        int cTipo3 = 0;
        int cTipo4 = 0;
        int cTipo5 = 0;
        int cTipo6 = 0;
        int cTipo7 = 0;
        int cTipo8 = 0;
        int cTipo9 = 0;
        int cTipo10 = 0;

        int cvacias = 0;
        int cpreniadas = 0;

        /// <summary>
        /// The scaling call needs the controls that InitializeComponent creates. lcConTernero keeps
        /// the "0" set by the designer.
        /// </summary>
        public UCLotes()
        {
            InitializeComponent();
            AdaptadorUI.AplicarEscaladoAUserControl(this);
            lcCantidad.Text = "0";
            lcPeso.Text = "0";
            lcPorcentajeMacho.Text = "0 %";
            lcPorcentajeHembra.Text = "0 %";
            lcCantidadHembra.Text = "0";
            lcCantidadMacho.Text = "0";
            lcPorcentajeVacia.Text = "0 %";
            lcPorcentajePreniada.Text = "0 %";
            lcCantidadVacias.Text = "0";
            lcCantidadPreniadas.Text = "0";



        }
        public void PrepararFormulario()
        {

        }


    }
}
