using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Windows.Forms;

namespace DXApp.Forms.GestionFiltros
{
    public partial class UCBotonFiltro : DevExpress.XtraEditors.XtraUserControl
    {
        // Evento que se dispara cuando el botón se cierra
        public event EventHandler Closed;

        public UCBotonFiltro()
        {
            InitializeComponent();
        }

        // Manejador de evento del botón Cerrar
        private void btnCerrar_Click(object sender, EventArgs e)
        {
            // Hidden before Closed fires, so handlers see it invisible; removing or disposing it
            // is left to the subscriber.
            this.Visible = false;
            OnClosed(EventArgs.Empty); // Dispara el evento Closed
        }

        // Método para disparar el evento Closed
        protected virtual void OnClosed(EventArgs e)
        {
            // With no subscribers nothing is raised.
            Closed?.Invoke(this, e);
        }
    }
}
