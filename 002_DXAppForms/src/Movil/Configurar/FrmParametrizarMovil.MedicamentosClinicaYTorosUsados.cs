/*
 * Builds the lists of medications and bulls actually used by querying the database for events
 * within a given number of years before now. Each method adds each item once to a "used" list and
 * removes it from its counterpart list. This moves items between pairs of list fields that the
 * rest of the form shares. Those lists must already exist before either method runs.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.GestionToros;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.Movil.Configurar
{
    public partial class FrmParametrizarMovil : DevExpress.XtraBars.TabForm
    {
        private void BuscarMedicamentosEvSanitarioUsados(int an)
        {
            using (Model ctx = ConexionActual.CrearDbContext())
            {

                // The window runs from `an` years before now up to now; with `an` = 2, only events
                // from the last two years are kept.
                DateTime ffin = DateTime.Now.AddYears(-an);
                // Including Medicamento lets its Descripcion be read after the query. Excluding
                // null MedicamentoId keeps the `.Value` call below from throwing.
                List<EventoEvSanitario> evSanitarios = ctx.EvSanitarios.Include(p => p.Medicamento).Where(p => p.Fecha >= ffin && p.Fecha <= DateTime.Now && p.MedicamentoId != null).ToList();

                foreach (var prev in evSanitarios)
                {
                    // The type description comes from the cached parameters only when the id is
                    // positive. An id with no match there also gives null.
                    VM_Medicamentos diag = new VM_Medicamentos
                    {
                        MedicamentoId = prev.MedicamentoId.Value,
                        Descripcion = prev.Medicamento.Descripcion,
                        TipoMedicamento = prev.Medicamento.TipoMedicamentoId > 0
                            ? RepositorioParametros.TiposMedicamento.FirstOrDefault(x => x.TipoMedicamentoId == prev.Medicamento.TipoMedicamentoId)?.Descripcion
                            : null
                    };
                    // Several events can share one medication, so this check keeps one entry per
                    // MedicamentoId.
                    if(listaMedTClinica.FirstOrDefault(x => x.MedicamentoId == diag.MedicamentoId) == null)
                    {
                        listaMedTClinica.Add(diag);
                    }
                    // Only the first matching entry is removed.
                    if (listaMedicamentosTClinica.FirstOrDefault(x => x.MedicamentoId == diag.MedicamentoId) != null)
                    {
                        listaMedicamentosTClinica.Remove(listaMedicamentosTClinica.FirstOrDefault(x => x.MedicamentoId == diag.MedicamentoId));
                    }
                }
            }
        }
        private void BuscarTorosUsados(int p)
        {
            using (Model ctx = ConexionActual.CrearDbContext())
            {
                DateTime ffin = DateTime.Now.AddYears(-p);
                // Rows with a null ToroId are excluded, and the included Toro supplies the fields
                // read below.
                List<EventoServicio> sers = ctx.Servicios.Include(x => x.Toro).Where(x => x.Fecha >= ffin && x.Fecha <= DateTime.Now && x.ToroId != null).ToList();
                foreach (EventoServicio ser in sers)
                {
                    // RP takes the first non-null identifier in order, falling back to "-".
                    VM_Toros toro = new VM_Toros
                    {
                        AnimalId = ser.Toro.AnimalId,
                        RP = ser.Toro.RP ?? ser.Toro.Apodo ?? ser.Toro.NumeroHerdBook ?? ser.Toro.Nombre ?? ser.Toro.HBA ?? "-"
                    };
                    // Keeps one entry per AnimalId, however many services used the bull.
                    if (listaTorosEst.FirstOrDefault(x => x.AnimalId == toro.AnimalId) == null)
                    {
                        listaTorosEst.Add(toro);
                    }

                    if (listaTorosEstablecimiento.FirstOrDefault(x => x.AnimalId == toro.AnimalId) != null)
                    {
                        listaTorosEstablecimiento.Remove(listaTorosEstablecimiento.FirstOrDefault(x => x.AnimalId == toro.AnimalId));
                    }
                }
            }
        }
    }
}
