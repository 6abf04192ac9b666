#pragma warning disable
namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    partial class UCFiltrosSoloMachos
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        ///   <c>true</c> si los recursos administrados se deben desechar; de lo contrario, <c>false</c>.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
