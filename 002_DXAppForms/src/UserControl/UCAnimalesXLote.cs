/*
 * Shows one row of animal counts for a single lot in a twelve-column table built by the designer.
 * Clicking or double-clicking a count opens a filtered animal list. The labels are public fields,
 * so code holding the control can write counts into them; the constructor only swaps the
 * designer's sample texts for zeros. Every handler below takes the same path: it opens a fresh
 * database context, looks up the lot and the establishment by LoteAnimal and EstablecimientoId,
 * builds a title from their names, sets the filters of a new FrmListaAnimales grid, calls
 * CompletarGrilla, and shows the form modally.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace DXApp.Forms.UserControl
{
    public partial class UCAnimalesXLote : DevExpress.XtraEditors.XtraUserControl
    {
        #region DECLARACION VARIABLES INTERNAS

        /// <summary>
        /// Backing field for EstablecimientoId. It starts at -1, and every handler skips the
        /// establishment lookup while it is not above zero. In that case the title shows an empty
        /// name, and -1 still goes to the grid as its EstablecimientoId.
        /// </summary>
        private int establecimientoId = -1;
        /// <summary>
        /// Backing field for LoteAnimal, also -1 until set. A value of 0 or below skips the lot
        /// lookup, but the same value is still passed unchanged to the grid as its LoteAnimal
        /// filter.
        /// </summary>
        private int lote = -1;
        #endregion

        #region DECLARACION PROPIEDADES
        /// <summary>
        /// Lot id read by every handler at click time, not when the control is built. It is used
        /// both to find the lot description for the title and as the grid's LoteAnimal filter, so
        /// it has to be set before the user can click a count.
        /// </summary>
        public int LoteAnimal
        {
            // Plain pass-through with no validation: any int is stored, including 0 or a negative
            // value, and the handlers alone decide what to do with it.
            get { return this.lote; }
            set { this.lote = value; }
        }

        /// <summary>
        /// Establishment id, used the same way as LoteAnimal: it drives the name lookup for the
        /// title and becomes the grid's EstablecimientoId filter.
        /// </summary>
        public int EstablecimientoId
        {
            // The setter accepts any value, so changing it after a list form was opened affects
            // only later clicks, not the form already shown.
            get { return this.establecimientoId; }
            set { this.establecimientoId = value; }
        }


        #endregion
        /// <summary>
        /// Builds the labels through InitializeComponent and then resets their texts.
        /// </summary>
        public UCAnimalesXLote()
        {
            // Must run before the assignments below, because the label fields stay null until
            // InitializeComponent creates them; any assignment before it would throw.
            InitializeComponent();
            //Seteamos los valores por defecto de los controles
            this.lLote.Text = "";

            // The designer leaves sample texts such as "150" and "5" in the labels. These
            // assignments replace the top counts with "0", so an unfilled control shows zeros
            // rather than placeholder numbers.
            this.lTernera.Text = "0";
            this.lVq.Text = "0";
            this.l1parto.Text = "0";
            this.l2parto.Text = "0";
            this.lHembras.Text = "0";

            // Lower-left cells of the split female columns hold plain counts. Each has its own
            // double-click handler that adds EstadoReproductivoId 2 to the filters.
            this.lcVQP.Text = "0";
            this.lcV1P.Text = "0";
            this.lcV2P.Text = "0";

            // Lower-right cells start as "0 %", a number followed by a space and a percent sign,
            // unlike the plain counts beside them. These percentage labels have no click handlers.
            this.lpVQP.Text = "0 %";
            this.lpV1P.Text = "0 %";
            this.lpV2P.Text = "0 %";

            this.lHembras.Text = "0";

            // The shaded pregnant-females cell pairs a clickable count (lPreñadas, single click)
            // with a percentage (lpPreñadas, no handler).
            this.lpPreñadas.Text = "0 %";
            this.lPreñadas.Text = "0";



            // Single-cell male columns and the lMachos total. Each one opens its list on double
            // click.
            this.lTernero.Text = "0";
            this.lMEJ.Text = "0";
            this.lNovillo.Text = "0";
            this.lToro.Text = "0";
            this.lMachos.Text = "0";

            // The rightmost total opens its list on a single click, as wired in the designer, not
            // on a double click.
            this.lcLote.Text = "0";
        }

        #region LLAMADAS A FORMULARIOS
        /// <summary>
        /// Lists animals of the lot with SexoId 2, TipoAnimalId 4 and EstadoReproductivoId -1. The
        /// steps here repeat in every handler of this region; only the title prefix and the three
        /// filter values change from one to the next.
        /// </summary>
        private void lTernera_DoubleClick(object sender, EventArgs e)
        {
            string DeLote = "";
            string DeEstablecimiento = "";
            CDatos.DataModel.Lote queLote = null;
            CDatos.DataModel.Establecimiento queEsta = null;
            // A new context is created for each click and disposed when the using block ends. Both
            // lookups run inside it, and only the Descripcion and Nombre values are read after it
            // closes.
            using (CDatos.Model dbContext = CDatos.ConexionActual.CrearDbContext())
            {
                // An id of 0 or below skips the query and leaves queLote null. A positive id with
                // no matching row also yields null, through FirstOrDefault.
                if (this.LoteAnimal > 0)
                {
                    queLote = dbContext.Lotes
                            .Where(x => x.LoteId == this.LoteAnimal)
                            .FirstOrDefault();
                }

                // The same guard applies to the establishment: the query runs only for a positive
                // id, otherwise queEsta stays null.
                if (this.EstablecimientoId > 0)
                {
                    queEsta = dbContext.Establecimientos
                            .Where(x => x.EstablecimientoId == this.EstablecimientoId)
                            .FirstOrDefault();
                }
            }

            // These resets repeat the initial empty values. When a lookup gave null, the matching
            // name stays empty in the title.
            DeLote = "";
            DeEstablecimiento = "";
            if (queLote != null)
                DeLote = queLote.Descripcion;

            if (queEsta != null)
                DeEstablecimiento = queEsta.Nombre;

            var frm = new Forms.GestionAnimales.FrmListaAnimales();
            frm.grillaAnimales.EstablecimientoId = this.EstablecimientoId;
            // Example: with Descripcion "Norte" and Nombre "Central", the title reads "Terneras
            // del Lote Norte(Est. Central)". If no lot was found, it reads "Terneras del Lote
            // (Est. Central)".
            frm.grillaAnimales.labelControl5.Text = "Terneras del Lote " + DeLote + "(Est. " + DeEstablecimiento + ")";
            // All filters are assigned to the grid before CompletarGrilla is called, and
            // CompletarGrilla runs only once here. A filter added after that call would not be in
            // effect for this single call.
            frm.grillaAnimales.EstadoReproductivoId = -1;
            frm.grillaAnimales.SexoId = 2;
            frm.grillaAnimales.LoteAnimal = this.LoteAnimal;
            frm.grillaAnimales.TipoAnimalId = 4;
            frm.grillaAnimales.CompletarGrilla();
            // ShowDialog is modal, so the handler returns only after the list form is closed.
            frm.ShowDialog();
        }

        /// <summary>
        /// Same path as lTernera_DoubleClick, but with TipoAnimalId 3. SexoId stays 2 and
        /// EstadoReproductivoId stays -1.
        /// </summary>
        private void lVq_DoubleClick(object sender, EventArgs e)
        {
            string DeLote = "";
            string DeEstablecimiento = "";
            CDatos.DataModel.Lote queLote = null;
            CDatos.DataModel.Establecimiento queEsta = null;
            // Each handler opens its own context, so two quick double-clicks on different counts
            // run separate lookups.
            using (CDatos.Model dbContext = CDatos.ConexionActual.CrearDbContext())
            {
                if (this.LoteAnimal > 0)
                {
                    queLote = dbContext.Lotes
                            .Where(x => x.LoteId == this.LoteAnimal)
                            .FirstOrDefault();
                }

                if (this.EstablecimientoId > 0)
                {
                    queEsta = dbContext.Establecimientos
                            .Where(x => x.EstablecimientoId == this.EstablecimientoId)
                            .FirstOrDefault();
                }
            }

            DeLote = "";
            DeEstablecimiento = "";
            if (queLote != null)
                DeLote = queLote.Descripcion;

            if (queEsta != null)
                DeEstablecimiento = queEsta.Nombre;

            var frm = new Forms.GestionAnimales.FrmListaAnimales();
            frm.grillaAnimales.EstablecimientoId = this.EstablecimientoId;
            frm.grillaAnimales.labelControl5.Text = "Vaquillonas del Lote " + DeLote + "(Est. " + DeEstablecimiento + ")";
            frm.grillaAnimales.EstadoReproductivoId = -1;
            frm.grillaAnimales.SexoId = 2;
            frm.grillaAnimales.LoteAnimal = this.LoteAnimal;
            // Type 3 is shared with the lcVQP handler just below; the two differ only in
            // EstadoReproductivoId.
            frm.grillaAnimales.TipoAnimalId = 3;
            frm.grillaAnimales.CompletarGrilla();
            frm.ShowDialog();
        }private void lcVQP_DoubleClick(object sender, EventArgs e)
        {
            // The lcVQP handler uses the same lookup and title steps as lVq_DoubleClick.
            string DeLote = "";
            string DeEstablecimiento = "";
            CDatos.DataModel.Lote queLote = null;
            CDatos.DataModel.Establecimiento queEsta = null;
            using (CDatos.Model dbContext = CDatos.ConexionActual.CrearDbContext())
            {
                if (this.LoteAnimal > 0)
                {
                    queLote = dbContext.Lotes
                            .Where(x => x.LoteId == this.LoteAnimal)
                            .FirstOrDefault();
                }

                if (this.EstablecimientoId > 0)
                {
                    queEsta = dbContext.Establecimientos
                            .Where(x => x.EstablecimientoId == this.EstablecimientoId)
                            .FirstOrDefault();
                }
            }

            DeLote = "";
            DeEstablecimiento = "";
            if (queLote != null)
                DeLote = queLote.Descripcion;

            if (queEsta != null)
                DeEstablecimiento = queEsta.Nombre;

            var frm = new Forms.GestionAnimales.FrmListaAnimales();
            frm.grillaAnimales.EstablecimientoId = this.EstablecimientoId;
            frm.grillaAnimales.labelControl5.Text = "Vaquillonas Preñadas del Lote " + DeLote + "(Est. " + DeEstablecimiento + ")";
            // EstadoReproductivoId 2 here, against -1 in lVq_DoubleClick, is the only filter
            // change between the top count and its lower-left companion.
            frm.grillaAnimales.EstadoReproductivoId = 2;
            frm.grillaAnimales.SexoId = 2;
            frm.grillaAnimales.LoteAnimal = this.LoteAnimal;
            frm.grillaAnimales.TipoAnimalId = 3;
            frm.grillaAnimales.CompletarGrilla();
            frm.ShowDialog();
        }

        /// <summary>
        /// TipoAnimalId 2 with SexoId 2 and EstadoReproductivoId -1. Same path as the other female
        /// handlers.
        /// </summary>
        private void l1parto_DoubleClick(object sender, EventArgs e)
        {
            string DeLote = "";
            string DeEstablecimiento = "";
            CDatos.DataModel.Lote queLote = null;
            CDatos.DataModel.Establecimiento queEsta = null;
            using (CDatos.Model dbContext = CDatos.ConexionActual.CrearDbContext())
            {
                if (this.LoteAnimal > 0)
                {
                    queLote = dbContext.Lotes
                            .Where(x => x.LoteId == this.LoteAnimal)
                            .FirstOrDefault();
                }

                if (this.EstablecimientoId > 0)
                {
                    queEsta = dbContext.Establecimientos
                            .Where(x => x.EstablecimientoId == this.EstablecimientoId)
                            .FirstOrDefault();
                }
            }

            DeLote = "";
            DeEstablecimiento = "";
            if (queLote != null)
                DeLote = queLote.Descripcion;

            if (queEsta != null)
                DeEstablecimiento = queEsta.Nombre;

            var frm = new Forms.GestionAnimales.FrmListaAnimales();
            frm.grillaAnimales.EstablecimientoId = this.EstablecimientoId;
            frm.grillaAnimales.labelControl5.Text = "Vacas Primer Parto del Lote " + DeLote + "(Est. " + DeEstablecimiento + ")";
            frm.grillaAnimales.EstadoReproductivoId = -1;
            frm.grillaAnimales.SexoId = 2;
            frm.grillaAnimales.LoteAnimal = this.LoteAnimal;
            // Type 2 is paired with the lcV1P handler, which adds state 2.
            frm.grillaAnimales.TipoAnimalId = 2;
            frm.grillaAnimales.CompletarGrilla();
            frm.ShowDialog();
        }

        /// <summary>
        /// Companion of l1parto_DoubleClick: the same TipoAnimalId 2 and SexoId 2, with
        /// EstadoReproductivoId 2.
        /// </summary>
        private void lcV1P_DoubleClick(object sender, EventArgs e)
        {
            string DeLote = "";
            string DeEstablecimiento = "";
            CDatos.DataModel.Lote queLote = null;
            CDatos.DataModel.Establecimiento queEsta = null;
            using (CDatos.Model dbContext = CDatos.ConexionActual.CrearDbContext())
            {
                if (this.LoteAnimal > 0)
                {
                    queLote = dbContext.Lotes
                            .Where(x => x.LoteId == this.LoteAnimal)
                            .FirstOrDefault();
                }

                if (this.EstablecimientoId > 0)
                {
                    queEsta = dbContext.Establecimientos
                            .Where(x => x.EstablecimientoId == this.EstablecimientoId)
                            .FirstOrDefault();
                }
            }

            DeLote = "";
            DeEstablecimiento = "";
            if (queLote != null)
                DeLote = queLote.Descripcion;

            if (queEsta != null)
                DeEstablecimiento = queEsta.Nombre;

            var frm = new Forms.GestionAnimales.FrmListaAnimales();
            frm.grillaAnimales.EstablecimientoId = this.EstablecimientoId;
            // Example: with lot "Norte" and establishment "Central", the title is "Vacas Primer
            // Parto Preñadas del Lote Norte(Est. Central)".
            frm.grillaAnimales.labelControl5.Text = "Vacas Primer Parto Preñadas del Lote " + DeLote + "(Est. " + DeEstablecimiento + ")";
            frm.grillaAnimales.EstadoReproductivoId = 2;
            frm.grillaAnimales.SexoId = 2;
            frm.grillaAnimales.LoteAnimal = this.LoteAnimal;
            frm.grillaAnimales.TipoAnimalId = 2;
            frm.grillaAnimales.CompletarGrilla();
            frm.ShowDialog();
        }

        /// <summary>
        /// TipoAnimalId 1, SexoId 2, EstadoReproductivoId -1.
        /// </summary>
        private void l2parto_DoubleClick(object sender, EventArgs e)
        {
            string DeLote = "";
            string DeEstablecimiento = "";
            CDatos.DataModel.Lote queLote = null;
            CDatos.DataModel.Establecimiento queEsta = null;
            using (CDatos.Model dbContext = CDatos.ConexionActual.CrearDbContext())
            {
                if (this.LoteAnimal > 0)
                {
                    queLote = dbContext.Lotes
                            .Where(x => x.LoteId == this.LoteAnimal)
                            .FirstOrDefault();
                }

                if (this.EstablecimientoId > 0)
                {
                    queEsta = dbContext.Establecimientos
                            .Where(x => x.EstablecimientoId == this.EstablecimientoId)
                            .FirstOrDefault();
                }
            }

            DeLote = "";
            DeEstablecimiento = "";
            if (queLote != null)
                DeLote = queLote.Descripcion;

            if (queEsta != null)
                DeEstablecimiento = queEsta.Nombre;

            var frm = new Forms.GestionAnimales.FrmListaAnimales();
            frm.grillaAnimales.EstablecimientoId = this.EstablecimientoId;
            frm.grillaAnimales.labelControl5.Text = "Vacas Mas 1 Parto del Lote " + DeLote + "(Est. " + DeEstablecimiento + ")";
            frm.grillaAnimales.EstadoReproductivoId = -1;
            frm.grillaAnimales.SexoId = 2;
            frm.grillaAnimales.LoteAnimal = this.LoteAnimal;
            frm.grillaAnimales.TipoAnimalId = 1;
            frm.grillaAnimales.CompletarGrilla();
            frm.ShowDialog();
        }

        /// <summary>
        /// Companion of l2parto_DoubleClick: TipoAnimalId 1 and SexoId 2, with EstadoReproductivoId
        /// 2.
        /// </summary>
        private void lcV2P_DoubleClick(object sender, EventArgs e)
        {
            string DeLote = "";
            string DeEstablecimiento = "";
            CDatos.DataModel.Lote queLote = null;
            CDatos.DataModel.Establecimiento queEsta = null;
            using (CDatos.Model dbContext = CDatos.ConexionActual.CrearDbContext())
            {
                if (this.LoteAnimal > 0)
                {
                    queLote = dbContext.Lotes
                            .Where(x => x.LoteId == this.LoteAnimal)
                            .FirstOrDefault();
                }

                if (this.EstablecimientoId > 0)
                {
                    queEsta = dbContext.Establecimientos
                            .Where(x => x.EstablecimientoId == this.EstablecimientoId)
                            .FirstOrDefault();
                }
            }

            DeLote = "";
            DeEstablecimiento = "";
            if (queLote != null)
                DeLote = queLote.Descripcion;

            if (queEsta != null)
                DeEstablecimiento = queEsta.Nombre;

            var frm = new Forms.GestionAnimales.FrmListaAnimales();
            frm.grillaAnimales.EstablecimientoId = this.EstablecimientoId;
            frm.grillaAnimales.labelControl5.Text = "Vacas Mas 1 Parto Preñadas del Lote " + DeLote + "(Est. " + DeEstablecimiento + ")";
            // Of the four state-2 handlers, three narrow by type (3, 2 and 1); only
            // lPreñadas_Click leaves type at -1.
            frm.grillaAnimales.EstadoReproductivoId = 2;
            frm.grillaAnimales.SexoId = 2;
            frm.grillaAnimales.LoteAnimal = this.LoteAnimal;
            frm.grillaAnimales.TipoAnimalId = 1;
            frm.grillaAnimales.CompletarGrilla();
            frm.ShowDialog();
        }

        /// <summary>
        /// Passes TipoAnimalId -1 with SexoId 2 and state -1. Among the SexoId 2 handlers, this one
        /// and lPreñadas_Click are the only ones that set TipoAnimalId to -1; the rest use 4, 3, 2
        /// or 1.
        /// </summary>
        private void lHembras_DoubleClick(object sender, EventArgs e)
        {
            string DeLote = "";
            string DeEstablecimiento = "";
            CDatos.DataModel.Lote queLote = null;
            CDatos.DataModel.Establecimiento queEsta = null;
            using (CDatos.Model dbContext = CDatos.ConexionActual.CrearDbContext())
            {
                if (this.LoteAnimal > 0)
                {
                    queLote = dbContext.Lotes
                            .Where(x => x.LoteId == this.LoteAnimal)
                            .FirstOrDefault();
                }

                if (this.EstablecimientoId > 0)
                {
                    queEsta = dbContext.Establecimientos
                            .Where(x => x.EstablecimientoId == this.EstablecimientoId)
                            .FirstOrDefault();
                }
            }

            DeLote = "";
            DeEstablecimiento = "";
            if (queLote != null)
                DeLote = queLote.Descripcion;

            if (queEsta != null)
                DeEstablecimiento = queEsta.Nombre;

            var frm = new Forms.GestionAnimales.FrmListaAnimales();
            frm.grillaAnimales.EstablecimientoId = this.EstablecimientoId;
            // Same title scheme as the others. The extra space after the equals sign has no effect
            // on the result.
            frm.grillaAnimales.labelControl5.Text =  "Hembras del Lote " + DeLote + "(Est. " + DeEstablecimiento + ")";
            frm.grillaAnimales.EstadoReproductivoId = -1;
            frm.grillaAnimales.SexoId = 2;
            frm.grillaAnimales.LoteAnimal = this.LoteAnimal;
            frm.grillaAnimales.TipoAnimalId = -1;
            frm.grillaAnimales.CompletarGrilla();
            frm.ShowDialog();
        }

        /// <summary>
        /// First of the SexoId 1 handlers, with TipoAnimalId 9 and state -1.
        /// </summary>
        private void lTernero_DoubleClick(object sender, EventArgs e)
        {
            string DeLote = "";
            string DeEstablecimiento = "";
            CDatos.DataModel.Lote queLote = null;
            CDatos.DataModel.Establecimiento queEsta = null;
            using (CDatos.Model dbContext = CDatos.ConexionActual.CrearDbContext())
            {
                if (this.LoteAnimal > 0)
                {
                    queLote = dbContext.Lotes
                            .Where(x => x.LoteId == this.LoteAnimal)
                            .FirstOrDefault();
                }

                if (this.EstablecimientoId > 0)
                {
                    queEsta = dbContext.Establecimientos
                            .Where(x => x.EstablecimientoId == this.EstablecimientoId)
                            .FirstOrDefault();
                }
            }

            DeLote = "";
            DeEstablecimiento = "";
            if (queLote != null)
                DeLote = queLote.Descripcion;

            if (queEsta != null)
                DeEstablecimiento = queEsta.Nombre;

            var frm = new Forms.GestionAnimales.FrmListaAnimales();
            frm.grillaAnimales.EstablecimientoId = this.EstablecimientoId;
            frm.grillaAnimales.labelControl5.Text = "Terneros del Lote " + DeLote + "(Est. " + DeEstablecimiento + ")";
            frm.grillaAnimales.EstadoReproductivoId = -1;
            frm.grillaAnimales.SexoId = 1;
            frm.grillaAnimales.LoteAnimal = this.LoteAnimal;
            // The male handlers pass types 9, 8, 7 and 6, or -1 for the total. None of them sets
            // EstadoReproductivoId to anything but -1.
            frm.grillaAnimales.TipoAnimalId = 9;
            frm.grillaAnimales.CompletarGrilla();
            frm.ShowDialog();
        }

        /// <summary>
        /// SexoId 1 with TipoAnimalId 8 and state -1.
        /// </summary>
        private void lMEJ_DoubleClick(object sender, EventArgs e)
        {
            string DeLote = "";
            string DeEstablecimiento = "";
            CDatos.DataModel.Lote queLote = null;
            CDatos.DataModel.Establecimiento queEsta = null;
            using (CDatos.Model dbContext = CDatos.ConexionActual.CrearDbContext())
            {
                if (this.LoteAnimal > 0)
                {
                    queLote = dbContext.Lotes
                            .Where(x => x.LoteId == this.LoteAnimal)
                            .FirstOrDefault();
                }

                if (this.EstablecimientoId > 0)
                {
                    queEsta = dbContext.Establecimientos
                            .Where(x => x.EstablecimientoId == this.EstablecimientoId)
                            .FirstOrDefault();
                }
            }

            DeLote = "";
            DeEstablecimiento = "";
            if (queLote != null)
                DeLote = queLote.Descripcion;

            if (queEsta != null)
                DeEstablecimiento = queEsta.Nombre;

            var frm = new Forms.GestionAnimales.FrmListaAnimales();
            frm.grillaAnimales.EstablecimientoId = this.EstablecimientoId;
            // Unlike the other titles, this prefix is the label name itself, "MEJ", so it appears
            // as is, for example "MEJ del Lote Norte(Est. Central)".
            frm.grillaAnimales.labelControl5.Text = "MEJ del Lote " + DeLote + "(Est. " + DeEstablecimiento + ")";
            frm.grillaAnimales.EstadoReproductivoId = -1;
            frm.grillaAnimales.SexoId = 1;
            frm.grillaAnimales.LoteAnimal = this.LoteAnimal;
            frm.grillaAnimales.TipoAnimalId = 8;
            frm.grillaAnimales.CompletarGrilla();
            frm.ShowDialog();
        }

        /// <summary>
        /// Male counterpart of lHembras_DoubleClick: SexoId 1 and TipoAnimalId -1, with state -1.
        /// </summary>
        private void lMachos_DoubleClick(object sender, EventArgs e)
        {
            string DeLote = "";
            string DeEstablecimiento = "";
            CDatos.DataModel.Lote queLote = null;
            CDatos.DataModel.Establecimiento queEsta = null;
            using (CDatos.Model dbContext = CDatos.ConexionActual.CrearDbContext())
            {
                if (this.LoteAnimal > 0)
                {
                    queLote = dbContext.Lotes
                            .Where(x => x.LoteId == this.LoteAnimal)
                            .FirstOrDefault();
                }

                if (this.EstablecimientoId > 0)
                {
                    queEsta = dbContext.Establecimientos
                            .Where(x => x.EstablecimientoId == this.EstablecimientoId)
                            .FirstOrDefault();
                }
            }

            DeLote = "";
            DeEstablecimiento = "";
            if (queLote != null)
                DeLote = queLote.Descripcion;

            if (queEsta != null)
                DeEstablecimiento = queEsta.Nombre;

            var frm = new Forms.GestionAnimales.FrmListaAnimales();
            frm.grillaAnimales.EstablecimientoId = this.EstablecimientoId;
            frm.grillaAnimales.labelControl5.Text = "Machos del Lote " + DeLote + "(Est. " + DeEstablecimiento + ")";
            frm.grillaAnimales.EstadoReproductivoId = -1;
            frm.grillaAnimales.SexoId = 1;
            frm.grillaAnimales.LoteAnimal = this.LoteAnimal;
            frm.grillaAnimales.TipoAnimalId = -1;
            frm.grillaAnimales.CompletarGrilla();
            frm.ShowDialog();
        }

        /// <summary>
        /// Wired to Click, not DoubleClick. It is the only handler that passes -1 for SexoId,
        /// TipoAnimalId and EstadoReproductivoId together, so LoteAnimal and EstablecimientoId are
        /// the only values it sets to anything else.
        /// </summary>
        private void lcLote_Click(object sender, EventArgs e)
        {
            string DeLote = "";
            string DeEstablecimiento = "";
            CDatos.DataModel.Lote queLote = null;
            CDatos.DataModel.Establecimiento queEsta = null;
            using (CDatos.Model dbContext = CDatos.ConexionActual.CrearDbContext())
            {
                if (this.LoteAnimal > 0)
                {
                    queLote = dbContext.Lotes
                            .Where(x => x.LoteId == this.LoteAnimal)
                            .FirstOrDefault();
                }

                if (this.EstablecimientoId > 0)
                {
                    queEsta = dbContext.Establecimientos
                            .Where(x => x.EstablecimientoId == this.EstablecimientoId)
                            .FirstOrDefault();
                }
            }

            DeLote = "";
            DeEstablecimiento = "";
            if (queLote != null)
                DeLote = queLote.Descripcion;

            if (queEsta != null)
                DeEstablecimiento = queEsta.Nombre;

            var frm = new Forms.GestionAnimales.FrmListaAnimales();
            frm.grillaAnimales.EstablecimientoId = this.EstablecimientoId;
            // Example: with LoteAnimal 0, the lot query is skipped and the title starts "Animales
            // del Lote (Est. ", while 0 is still passed as the LoteAnimal filter.
            frm.grillaAnimales.labelControl5.Text = "Animales del Lote " + DeLote + "(Est. " + DeEstablecimiento + ")";
            frm.grillaAnimales.EstadoReproductivoId = -1;
            frm.grillaAnimales.SexoId = -1;
            frm.grillaAnimales.LoteAnimal = this.LoteAnimal;
            frm.grillaAnimales.TipoAnimalId = -1;
            frm.grillaAnimales.CompletarGrilla();
            frm.ShowDialog();
        }

        /// <summary>
        /// SexoId 1 with TipoAnimalId 7 and state -1.
        /// </summary>
        private void lNovillo_DoubleClick(object sender, EventArgs e)
        {
            string DeLote = "";
            string DeEstablecimiento = "";
            CDatos.DataModel.Lote queLote = null;
            CDatos.DataModel.Establecimiento queEsta = null;
            using (CDatos.Model dbContext = CDatos.ConexionActual.CrearDbContext())
            {
                if (this.LoteAnimal > 0)
                {
                    queLote = dbContext.Lotes
                            .Where(x => x.LoteId == this.LoteAnimal)
                            .FirstOrDefault();
                }

                if (this.EstablecimientoId > 0)
                {
                    queEsta = dbContext.Establecimientos
                            .Where(x => x.EstablecimientoId == this.EstablecimientoId)
                            .FirstOrDefault();
                }
            }

            DeLote = "";
            DeEstablecimiento = "";
            if (queLote != null)
                DeLote = queLote.Descripcion;

            if (queEsta != null)
                DeEstablecimiento = queEsta.Nombre;

            var frm = new Forms.GestionAnimales.FrmListaAnimales();
            frm.grillaAnimales.EstablecimientoId = this.EstablecimientoId;
            frm.grillaAnimales.labelControl5.Text = "Novillos del Lote " + DeLote + "(Est. " + DeEstablecimiento + ")";
            frm.grillaAnimales.EstadoReproductivoId = -1;
            frm.grillaAnimales.SexoId = 1;
            frm.grillaAnimales.LoteAnimal = this.LoteAnimal;
            frm.grillaAnimales.TipoAnimalId = 7;
            frm.grillaAnimales.CompletarGrilla();
            frm.ShowDialog();
        }

        /// <summary>
        /// SexoId 1 with TipoAnimalId 6 and state -1.
        /// </summary>
        private void lToro_DoubleClick(object sender, EventArgs e)
        {
            string DeLote = "";
            string DeEstablecimiento = "";
            CDatos.DataModel.Lote queLote = null;
            CDatos.DataModel.Establecimiento queEsta = null;
            using (CDatos.Model dbContext = CDatos.ConexionActual.CrearDbContext())
            {
                if (this.LoteAnimal > 0)
                {
                    queLote = dbContext.Lotes
                            .Where(x => x.LoteId == this.LoteAnimal)
                            .FirstOrDefault();
                }

                if (this.EstablecimientoId > 0)
                {
                    queEsta = dbContext.Establecimientos
                            .Where(x => x.EstablecimientoId == this.EstablecimientoId)
                            .FirstOrDefault();
                }
            }

            DeLote = "";
            DeEstablecimiento = "";
            if (queLote != null)
                DeLote = queLote.Descripcion;

            if (queEsta != null)
                DeEstablecimiento = queEsta.Nombre;

            var frm = new Forms.GestionAnimales.FrmListaAnimales();
            frm.grillaAnimales.EstablecimientoId = this.EstablecimientoId;
            frm.grillaAnimales.labelControl5.Text = "Toros del Lote " + DeLote + "(Est. " + DeEstablecimiento + ")";
            frm.grillaAnimales.EstadoReproductivoId = -1;
            frm.grillaAnimales.SexoId = 1;
            frm.grillaAnimales.LoteAnimal = this.LoteAnimal;
            frm.grillaAnimales.TipoAnimalId = 6;
            // Type 6 is the last of the male types used in this region. Reordering the handlers
            // does not matter, since each is bound by name in the designer.
            frm.grillaAnimales.CompletarGrilla();
            frm.ShowDialog();
        }
        /// <summary>
        /// Wired to Click in the designer. It passes SexoId 2 and EstadoReproductivoId 2 with
        /// TipoAnimalId -1, making it the only state-2 handler that does not narrow by type.
        /// </summary>
        private void lPreñadas_Click(object sender, EventArgs e)
        {
            string DeLote = "";
            string DeEstablecimiento = "";
            CDatos.DataModel.Lote queLote = null;
            CDatos.DataModel.Establecimiento queEsta = null;
            using (CDatos.Model dbContext = CDatos.ConexionActual.CrearDbContext())
            {
                if (this.LoteAnimal > 0)
                {
                    queLote = dbContext.Lotes
                            .Where(x => x.LoteId == this.LoteAnimal)
                            .FirstOrDefault();
                }

                if (this.EstablecimientoId > 0)
                {
                    queEsta = dbContext.Establecimientos
                            .Where(x => x.EstablecimientoId == this.EstablecimientoId)
                            .FirstOrDefault();
                }
            }

            DeLote = "";
            DeEstablecimiento = "";
            if (queLote != null)
                DeLote = queLote.Descripcion;

            if (queEsta != null)
                DeEstablecimiento = queEsta.Nombre;

            var frm = new Forms.GestionAnimales.FrmListaAnimales();
            frm.grillaAnimales.EstablecimientoId = this.EstablecimientoId;
            frm.grillaAnimales.labelControl5.Text = "Hembras Preñadas del Lote " + DeLote + "(Est. " + DeEstablecimiento + ")";
            frm.grillaAnimales.EstadoReproductivoId = 2;
            frm.grillaAnimales.SexoId = 2;
            frm.grillaAnimales.LoteAnimal = this.LoteAnimal;
            frm.grillaAnimales.TipoAnimalId = -1;
            frm.grillaAnimales.CompletarGrilla();
            // As in every handler, the new form is created per click and is not kept in a field,
            // so each click opens a separate dialog.
            frm.ShowDialog();
        }

        #endregion

    }
}
