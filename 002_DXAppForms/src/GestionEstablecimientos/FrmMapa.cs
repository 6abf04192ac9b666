using System.Globalization;
using DevExpress.XtraEditors;

namespace DXApp.Forms.GestionEstablecimientos
{
    /// <summary>
    /// Shows where an establishment lies: its name, its city and the coordinates the form was
    /// given. No map is drawn; the map engine is not part of this program.
    /// </summary>
    public partial class FrmMapa : XtraForm
    {
        public FrmMapa(string nombre, string ciudad, double latitud, double longitud)
        {
            InitializeComponent();
            lcNombre.Text = nombre;
            lcCiudad.Text = ciudad;
            lcCoordenadas.Text = string.Format(CultureInfo.InvariantCulture, "Latitud {0}, Longitud {1}", latitud, longitud);
        }
    }
}
