/*
 * Reacts to the user choosing an event type in the animal filter control by deciding which extra
 * filter fields to show and what each lookup lists. The handler reads the selected id, hides every
 * optional field, and then shows the medication, weight, diagnosis, or bull and service fields
 * that fit that event. For medication and diagnosis it filters the control's full lists,
 * listaMedicamentos and listaDiagnosticos, into listMedicamentos and listDiagnosticos and binds
 * them to their lookups. It ends by stopping the query timer, cancelling any earlier partial query
 * and starting a new one with a fresh token.
 */
using CDatos.DataModel;
using System;
using System.Linq;
using System.Windows.Forms;
using DXApp.Forms.GestionFiltros.Interfaces;
using DevExpress.XtraEditors;
using System.Threading;

namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    public partial class UCFiltrosAnimales : XtraUserControl, IFiltroBusqueda<Animal>, INonGenericFiltroFrmBusqueda
    {
        /// <summary>
        /// Valores de referencia de los tipos de evento, grupos de medicamento y grupos de
        /// diagnóstico que se usan abajo (los mismos números que usa UCFiltrosSoloHembras).
        /// </summary>
        private enum enumEventos { Vacunacion = 5, Desparacitacion = 6, OtraAplicacion = 7, Pesaje = 8, Diagnostico = 9, Itv = 11, ProtocoloReproductivo = 12, ItvAnuncio = 13, AplicacionHormonal = 14, Tratamiento = 16, Medicacion = 17, Vitaminacion = 18 }
        /// <summary>
        /// Group reference values for medications, matched against
        /// GruposMedicamentos.ValorReferencia; groups 1 to 4 are written as literals in the
        /// handler.
        /// </summary>
        private enum enumGruposMedicamento { Hormonal = 5, Tratamiento = 6, Vitamina = 7, ProductosReproductivo = 8 }
        /// <summary>
        /// Group reference values for diagnoses, matched against
        /// GruposDiagnosticos.ValorReferencia.
        /// </summary>
        private enum enumGruposDiagnostico { DiagnosticoReproductivo = 1, DiagnosticoSanitario = 2, DiagnosticoE = 4 }

        /// <summary>
        /// Runs on every change of the event lookup, including clearing it, so each event shows
        /// only its own fields.
        /// </summary>
        private void sleEvento_EditValueChanged(object sender, EventArgs e)
        {
            // Hiding everything first keeps fields from an earlier event visible only if the new
            // event shows them again.
            lciToro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciAtributoServicio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciPeso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciPeso1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciMedicamento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciDiagnostico.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // A null or empty selection leaves the id at 0, which matches no event: all optional
            // fields stay hidden, but the query still restarts.
            int eventoId = 0;
            if (sleEvento.EditValue != null && sleEvento.EditValue.ToString() != "")
            {
                // The edit value is expected to be a numeric id; text that is not an integer makes
                // int.Parse throw.
                eventoId = int.Parse(sleEvento.EditValue.ToString());
            }


            // MEDICAMENTO MOSTRAR PARA VACUNACION, PARA DESPARACITACION, OTROS DPRODUCTOS SANITARIOS Y VITAMINACION
            if (eventoId == (int)enumEventos.Vacunacion || eventoId == (int)enumEventos.Desparacitacion
                || eventoId == (int)enumEventos.OtraAplicacion
                || eventoId == (int)enumEventos.AplicacionHormonal
                || eventoId == (int)enumEventos.Diagnostico
                || eventoId == (int)enumEventos.Itv
                || eventoId == (int)enumEventos.ProtocoloReproductivo
                || eventoId == (int)enumEventos.ItvAnuncio
                || eventoId == (int)enumEventos.Tratamiento
                || eventoId == (int)enumEventos.Medicacion
                || eventoId == (int)enumEventos.Vitaminacion)
            {
                // Each branch keeps only active medications in one group, sorted by description.
                // Vacunación uses group 3, Desparasitación 4 and OtraAplicacion 2. Hormonal,
                // Vitaminación and Tratamiento use their enum groups. ITV, ITV anuncio and
                // protocolo reproductivo share group 8. The final else covers Diagnóstico and
                // Medicación, which get group 1.
                if (eventoId == (int)enumEventos.Vacunacion) listMedicamentos = listaMedicamentos.Where(t => t.Activo && t.GruposMedicamentos.Any(x => x.ValorReferencia == 3))
                        .OrderBy(x => x.Descripcion)
                        .ToList();
                else if (eventoId == (int)enumEventos.Desparacitacion) listMedicamentos = listaMedicamentos.Where(t => t.Activo && t.GruposMedicamentos.Any(x => x.ValorReferencia == 4))
                        .OrderBy(x => x.Descripcion)
                        .ToList();
                else if (eventoId == (int)enumEventos.OtraAplicacion) listMedicamentos = listaMedicamentos.Where(t => t.Activo && t.GruposMedicamentos.Any(x => x.ValorReferencia == 2))
                        .OrderBy(x => x.Descripcion)
                        .ToList();
                else if (eventoId == (int)enumEventos.AplicacionHormonal) listMedicamentos = listaMedicamentos.Where(t => t.Activo && t.GruposMedicamentos.Any(x => x.ValorReferencia == (int)enumGruposMedicamento.Hormonal))
                        .OrderBy(x => x.Descripcion)
                        .ToList();
                else if (eventoId == (int)enumEventos.Vitaminacion) listMedicamentos = listaMedicamentos.Where(t => t.Activo && t.GruposMedicamentos.Any(x => x.ValorReferencia == (int)enumGruposMedicamento.Vitamina))
                        .OrderBy(x => x.Descripcion)
                        .ToList();
                else if (eventoId == (int)enumEventos.Tratamiento) listMedicamentos = listaMedicamentos.Where(t => t.Activo && t.GruposMedicamentos.Any(x => x.ValorReferencia == (int)enumGruposMedicamento.Tratamiento))
                        .OrderBy(x => x.Descripcion)
                        .ToList();
                else if (eventoId == (int)enumEventos.Itv || eventoId == (int)enumEventos.ItvAnuncio || eventoId == (int)enumEventos.ProtocoloReproductivo) listMedicamentos = listaMedicamentos.Where(t => t.Activo && t.GruposMedicamentos.Any(x => x.ValorReferencia == (int)enumGruposMedicamento.ProductosReproductivo))
                        .OrderBy(x => x.Descripcion)
                        .ToList();
                else
                    listMedicamentos = listaMedicamentos.Where(t => t.Activo && t.GruposMedicamentos.Any(x => x.ValorReferencia == 1))
                        .OrderBy(x => x.Descripcion)
                        .ToList();
                // The filtered list is wrapped in a new BindingSource each time, so the lookup
                // shows only the current event's medications.
                BindingSource borrar2 = new BindingSource() { DataSource = listMedicamentos };
                sleMedicamento.Properties.DataSource = borrar2;


                // The medication field is shown only inside this block, so Pesaje (8) never gets
                // it.
                lciMedicamento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            // PESO MOSTRAR PARA PESAJE
            if (eventoId == (int)enumEventos.Pesaje)
            {
                // Both weight layout items belong to Pesaje and are always shown together.
                lciPeso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciPeso1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            // Diagnostico MOSTRAR PARA DIAGNOSTICO, ITV, TRATAMIENTO Y VITAMINACION
            if (eventoId == (int)enumEventos.Diagnostico || eventoId == (int)enumEventos.Itv ||
                eventoId == (int)enumEventos.Tratamiento || eventoId == (int)enumEventos.Vitaminacion)
            {
                // Diagnóstico and Tratamiento both use group 4, ITV uses group 1 (reproductive)
                // and Vitaminación uses group 2 (sanitary). Unlike the medication list, this list
                // is not sorted.
                if (eventoId == (int)enumEventos.Diagnostico)
                    listDiagnosticos = listaDiagnosticos.Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == (int)enumGruposDiagnostico.DiagnosticoE) && p.Activo).ToList();
                else if (eventoId == (int)enumEventos.Itv)
                    listDiagnosticos = listaDiagnosticos.Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == (int)enumGruposDiagnostico.DiagnosticoReproductivo) && p.Activo).ToList();
                else if (eventoId == (int)enumEventos.Tratamiento)
                    listDiagnosticos = listaDiagnosticos.Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == (int)enumGruposDiagnostico.DiagnosticoE) && p.Activo).ToList();
                else if (eventoId == (int)enumEventos.Vitaminacion)
                    listDiagnosticos = listaDiagnosticos.Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == (int)enumGruposDiagnostico.DiagnosticoSanitario) && p.Activo).ToList();

                // Rebinding through a new BindingSource replaces whatever diagnosis list the
                // previous event left in the lookup.
                BindingSource borrado = new BindingSource() { DataSource = listDiagnosticos };
                sleDiagnostico.Properties.DataSource = borrado;

                // Tratamiento and Vitaminación also pass the medication block, so for them both
                // lookups are visible at once.
                lciDiagnostico.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            // TORO MOSTRAR PARA PROTOCOLO REPRODUCTIVO
            if (eventoId == (int)enumEventos.ProtocoloReproductivo)
            {
                // Protocolo reproductivo shows the bull and service attribute fields together with
                // the medication field from the block above.
                lciToro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciAtributoServicio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            // Stopping the timer keeps a pending scheduled query from running in addition to the
            // one started below.
            temporizadorConsulta.Stop();

            // Cancelling the previous source lets a partial query still in progress see
            // cancellation; the null check covers the first selection.
            tokenCancelacion?.Cancel();
            tokenCancelacion = new CancellationTokenSource();
            // The query gets the token of the new source, so only the latest selection can
            // complete uncancelled; the call is not awaited, and the handler returns right away.
            EjecutarConsultaParcialAsync(tokenCancelacion.Token);
        }

    }
}
