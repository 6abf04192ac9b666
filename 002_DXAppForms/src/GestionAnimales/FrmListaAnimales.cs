namespace DXApp.Forms.GestionAnimales
{
    /// <summary>
    /// Ventana que muestra una lista de animales en una GrillaAnimales; quien la abre fija los
    /// filtros de la grilla y la llena.
    /// </summary>
    public partial class FrmListaAnimales : DevExpress.XtraEditors.XtraForm
    {
        public FrmListaAnimales()
        {
            InitializeComponent();
        }
    }
}
