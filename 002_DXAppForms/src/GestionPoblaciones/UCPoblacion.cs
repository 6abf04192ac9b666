using System.Linq;

namespace DXApp.Forms.UserControl
{
    /// <summary>
    /// Side panel of the population list: how many animals the selected population holds, and how
    /// many of them are females and males.
    /// </summary>
    public partial class UCPoblacion : DevExpress.XtraEditors.XtraUserControl
    {
        private CDatos.DataModel.Poblacion poblacionAni;

        public UCPoblacion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every assignment queries the population's animals again; null sets the counts to zero.
        /// </summary>
        public CDatos.DataModel.Poblacion PoblacionAni
        {
            get { return poblacionAni; }
            set
            {
                poblacionAni = value;
                int animales = 0, hembras = 0, machos = 0;
                if (poblacionAni != null)
                {
                    using (CDatos.Model context = CDatos.ConexionActual.CrearDbContext())
                    {
                        var sexos = context.AnimalesPoblacion.Where(x => x.PoblacionId == poblacionAni.PoblacionId && x.Animal != null)
                                                             .Select(x => x.Animal.Sexo).ToList();
                        animales = sexos.Count;
                        hembras = sexos.Count(s => s == 2);
                        machos = sexos.Count(s => s == 1);
                    }
                }
                lcTitulo.Text = poblacionAni != null ? poblacionAni.Descripcion : string.Empty;
                lcCantidad.Text = animales.ToString();
                lcCantidadHembra.Text = hembras.ToString();
                lcCantidadMacho.Text = machos.ToString();
            }
        }
    }
}
