/*
 * Checks whether a medicine other than id, of type tipoId, already has the description MyNombre;
 * finding only medicine id itself is not a collision.
 */
using System;
using System.Linq;
using CDatos;
using CDatos.DataModel;
using System.Data;

namespace Negocio.Clases
{
    public class NMedicamento
    {
        public bool ColisionNombre(string MyNombre, int id, int tipoId)
        {
            Medicamento Encontrada = null;
            using (CDatos.Model ctx = ConexionActual.CrearDbContext())
            {
                // Rows with a null or empty Descripcion are never matched.
                Encontrada = ctx.Medicamentos.Where(p => !string.IsNullOrEmpty(p.Descripcion) &&
                                                        p.Descripcion.Equals(MyNombre, StringComparison.OrdinalIgnoreCase)
                                                        && p.TipoMedicamentoId == tipoId).FirstOrDefault();
            }
            if (Encontrada != null)
            {
                if (Encontrada.MedicamentoId != id) { return true; }
            }
            return false;
        }

    }
}
