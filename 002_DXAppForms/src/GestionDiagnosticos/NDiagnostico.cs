using System;
using System.Linq;
using CDatos;
using CDatos.DataModel;

namespace Negocio.Clases
{
    public class NDiagnostico
    {
        /// <summary>
        /// True when another diagnosis of the same type already has this description, ignoring
        /// case; the diagnosis with this id may keep its own.
        /// </summary>
        public bool ColisionNombre(string MyNombre, int id, int tipoDiagnosticoId)
        {
            Diagnostico encontrado = null;
            using (Model ctx = ConexionActual.CrearDbContext())
            {
                encontrado = ctx.Diagnosticos.Where(d => d.TipoDiagnosticoId == tipoDiagnosticoId && !string.IsNullOrEmpty(d.Descripcion) && d.Descripcion.Equals(MyNombre, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
            }
            return encontrado != null && encontrado.DiagnosticoId != id;
        }
    }
}
