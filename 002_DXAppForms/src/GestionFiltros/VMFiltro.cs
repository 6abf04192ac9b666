/*
 * Holds one filter entry: its name, caption, visibility flag and an untyped source entity.
 */
using System;

namespace DXApp.Forms.GestionFiltros
{
    public class VMFiltro
    {
        public string Nombre { get; set; }
        public string Caption { get; set; }
        public bool Visibilidad { get; set; }
        public Object EntidadOrigen { get; set; }        
    }
}
