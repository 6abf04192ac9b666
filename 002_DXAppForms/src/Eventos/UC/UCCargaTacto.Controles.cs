/*
 * Binds lookup editors, moves an EventoTacto entity into the editors, and clears, locks or
 * validates them. Diagnoses and lots are read into lists and bound through BindingSource objects
 * with columns built in code. The entity is kept in entidadPrincipal: PrepararParaNuevo puts a new
 * one there, CargarEntidadEnControles copies it into the editors, and LimpiarControles sets it to
 * null. CalcularDG derives the DG day count from a service date, and EstanTodosLosDatosRequeridos
 * checks the values that ObtenerVM reads back.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using Negocio.Clases;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos.UC
{
  public partial class UCCargaTacto : DevExpress.XtraEditors.XtraUserControl
  {
      public void BuscarDiagnostico()
      {
          // Columns are cleared first because every call adds its four columns again, so a
          // repeated call would otherwise show duplicate columns.
          sleDiagnosticos.Properties.View.Columns.Clear();

          // Only diagnoses with at least one group whose ValorReferencia is 1 are offered, and the
          // list is kept in listaDiagnosticos.
          this.listaDiagnosticos = RepositorioParametros.Diagnosticos.Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == 1)).ToList();

          var bindingSource = new BindingSource { DataSource = listaDiagnosticos };

          sleDiagnosticos.Properties.DataSource = bindingSource;
          sleDiagnosticos.Properties.DisplayMember = "Descripcion";
          sleDiagnosticos.Properties.ValueMember = "DiagnosticoId";
          sleDiagnosticos.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
          sleDiagnosticos.Properties.View.Columns.AddVisible("Descripcion").Caption = "Diagnóstico";
          // Dotted field names bind a column to a property of the related TipoDiagnostico or
          // SubTipoDiagnostico object of each row.
          sleDiagnosticos.Properties.View.Columns.AddVisible("TipoDiagnostico.Descripcion").Caption = "Tipo";
          sleDiagnosticos.Properties.View.Columns.AddVisible("SubTipoDiagnostico.Descripcion").Caption = "Subtipo";
      }

      public void BuscarLotes(System.Int32 EstId)
      {
          sleLote.Properties.View.Columns.Clear();

          // The context is disposed when the using block ends, so Include loads TipoLote up front
          // for the "TipoLote.Descripcion" column.
          using (Model db = ConexionActual.CrearDbContext())
          {
              // Only active lots of the given establishment are listed; for EstId 5 that means
              // lots with EstablecimientoId 5 and Activo true.
              this.listaLotes = db.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == EstId && e.Activo == true).ToList();

              var bindingSource = new BindingSource { DataSource = listaLotes };

              sleLote.Properties.DataSource = bindingSource;
              sleLote.Properties.DisplayMember = "Descripcion";
              sleLote.Properties.ValueMember = "LoteId";
              sleLote.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
              sleLote.Properties.View.Columns.AddVisible("Descripcion").Caption = "Lote";
              sleLote.Properties.View.Columns.AddVisible("TipoLote.Descripcion").Caption = "Tipo";
          }
      }

      private void CargarNuevaEntidadEnPropiedad()
      {
          entidadPrincipal = new CDatos.DataModel.EventoTacto();
      }

      /// <summary>
      /// The new entity is created before ConfigurarVacia runs, and focus then goes to the date
      /// editor.
      /// </summary>
      public void PrepararParaNuevo()
      {
          CargarNuevaEntidadEnPropiedad();
          ConfigurarVacia();
          deFecha.Focus();
      }

      /// <summary>
      /// Requires entidadPrincipal to be set. fechaEntidad keeps the loaded date apart from
      /// whatever the user later types in deFecha.
      /// </summary>
      public void CargarEntidadEnControles()
      {
          deFecha.EditValue = entidadPrincipal.Fecha;
          fechaEntidad = entidadPrincipal.Fecha;
          // An id of zero or less is taken as no value, so the editor is emptied. The same rule is
          // used for action, medication, lot, rejection, service and diagnosis.
          if (entidadPrincipal.ResponsableId > 0)
              sleResponsable.EditValue = entidadPrincipal.ResponsableId;
          else
              sleResponsable.EditValue = null;

          meNotas.Text = entidadPrincipal.Observaciones;
          // A null value leaves the combo's current text as it is rather than clearing it.
          if (entidadPrincipal.Diente != null) cboDiente.Text = entidadPrincipal.Diente;
          if (entidadPrincipal.ScoreUbre != null) cboUbre.Text = entidadPrincipal.ScoreUbre;
          if (entidadPrincipal.ScorePeson != null) cboPeson.Text = entidadPrincipal.ScorePeson;
          if (entidadPrincipal.Pesada != null) sePeso.EditValue = entidadPrincipal.Pesada.Peso;

          // Action, lot and rejection editors take their key from the related object (AccionId,
          // LoteDestinoId, RechazoId), so that object must be loaded whenever its id is positive.
          if (entidadPrincipal.AccionASeguirId > 0)
              sleAccion.EditValue = entidadPrincipal.AccionASeguir.AccionId;
          else
              sleAccion.EditValue = null;

          if (entidadPrincipal.MedicamentoId > 0)
              sleMedicamento.EditValue = entidadPrincipal.MedicamentoId;
          else
              sleMedicamento.EditValue = null;

          if (entidadPrincipal.CambioLoteId > 0)
              sleLote.EditValue = entidadPrincipal.CambioLote.LoteDestinoId;
          else
              sleLote.EditValue = null;

          if (entidadPrincipal.AccionRechazoId > 0)
              sleRechazo.EditValue = entidadPrincipal.AccionRechazo.RechazoId;
          else
              sleRechazo.EditValue = null;

            if (entidadPrincipal.ServicioId > 0)
            {
                // The available services are loaded before ServicioId is assigned to the editor.
                CargarServiciosDisponibles();
                sleServicio.EditValue = entidadPrincipal.ServicioId;
            }
            else
                sleServicio.EditValue = null;

            seCondicionCorporal.EditValue = entidadPrincipal.CondicionCorporal;

            //Actualizacion
            sliActualizacion.Text = "F.Ult. Actualización (" + (string.IsNullOrEmpty(entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) ? string.Empty : entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) + ")";

            if (entidadPrincipal.DiagnosticoId > 0)
              sleDiagnosticos.EditValue = entidadPrincipal.DiagnosticoId;
            else
              sleDiagnosticos.EditValue = null;


            // Resultado 1 checks rbVacia; any other value, 0 included, checks rbPreniada.
            if (entidadPrincipal.Resultado == 1)
              rbVacia.Checked = true;
            else
              rbPreniada.Checked = true;
        }


        /// <summary>
        /// DG is whole days from the service date to the event date; for example, 1 Jan to 10 Mar
        /// of a non-leap year gives 68. A later service date gives a negative count.
        /// </summary>
        public void CalcularDG(DateTime fechaServicio)
        {
            diffechas = deFecha.DateTime - fechaServicio;
            dias = diffechas.Days;
            seDG.EditValue = dias;
            // DGAnterior is parsed back from the editor's text, so it depends on the text the
            // editor shows for the value just set.
            DGAnterior = int.Parse(seDG.Text);
        }
        /// <summary>
        /// Only enabled editors are emptied, so disabled ones keep their values; the entity is then
        /// dropped and all editors are unlocked.
        /// </summary>
        public void LimpiarControles()
      {
          sliActualizacion.Text = "F.Ult. Actualización (" + DateTime.Now.ToString("dd/MM/yyyy") + ")";
          if (sleMedicamento.Enabled)
          {
              sleMedicamento.Text = "";
              sleMedicamento.EditValue = null;
          }
          if (sleRechazo.Enabled)
          {
              sleRechazo.Text = "";
              sleRechazo.EditValue = null;
          }
          if (sleDiagnosticos.Enabled)
          {
              sleDiagnosticos.Text = "";
              sleDiagnosticos.EditValue = null;
          }
          if (sleServicio.Enabled)
          {
              sleServicio.Text = "";
              sleServicio.EditValue = null;
          }
          if (sleToro.Enabled)
          {
              sleToro.Text = "";
              sleToro.EditValue = null;
          }
          if (sleAccion.Enabled)
          {
              sleAccion.Text = "";
              sleAccion.EditValue = null;
          }
          if (sleResponsable.Enabled)
          {
              sleResponsable.Text = "";
              sleResponsable.EditValue = null;
          }
          if (sleLote.Enabled)
          {
              sleLote.Text = "";
              sleLote.EditValue = null;
          }
          if (seCondicionCorporal.Enabled)
              seCondicionCorporal.EditValue = null;
          if (meNotas.Enabled)
              meNotas.Text = "";
          if (seDG.Enabled)
              seDG.EditValue = null;
          if (sePeso.Enabled)
              sePeso.EditValue = null;
          if (cboDiente.Enabled)
              cboDiente.Text = "";
          if (cboPeson.Enabled)
              cboPeson.Text = "";
          if (cboUbre.Enabled)
              cboUbre.Text = "";
          entidadPrincipal = null;
          EstablecerControlesEnSoloLectura(false);
          if (!deFecha.ReadOnly)
          {
              deFecha.Focus();
          }
      }

      /// <summary>
      /// True locks and false unlocks the same fifteen editors; the radio buttons are not included.
      /// </summary>
      public void EstablecerControlesEnSoloLectura(System.Boolean value)
      {
          try
          {
              deFecha.ReadOnly = value;
              meNotas.ReadOnly = value;
              sleAccion.ReadOnly = value;
              sleMedicamento.ReadOnly = value;
              seCondicionCorporal.ReadOnly = value;
              sleResponsable.ReadOnly = value;
              sleLote.ReadOnly = value;
              sleRechazo.ReadOnly = value;
              sePeso.ReadOnly = value;
              cboDiente.ReadOnly = value;
              cboPeson.ReadOnly = value;
              cboUbre.ReadOnly = value;
              sleServicio.ReadOnly = value;
              sleToro.ReadOnly = value;
              seDG.ReadOnly = value;
          }
          catch (Exception)
          {

          }
      }

      /// <summary>
      /// Errors from an earlier check are cleared first so a fixed field no longer shows its old
      /// error.
      /// </summary>
      private Boolean EstanTodosLosDatosRequeridos()
      {
          dxErrorProvider.SetError(deFecha, "");
          dxErrorProvider.SetError(seDG, "");

          Boolean todoBien = true;
          VMUnico vm = ObtenerVM();

          // Both checks always run, so the date and DG errors can be shown together.
          if (!vm.Fecha.HasValue)
          {
              dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
              todoBien = false;
          }
          // DG is required only for a pregnant result; a null, zero or negative value fails.
          if (rbPreniada.Checked == true)
          {
              if (vm.DG == null || vm.DG <= 0)
              {
                  dxErrorProvider.SetError(seDG, resxOwn.GetString("RequeridoDG"));
                  todoBien = false;
              }
          }

          return todoBien;
      }
  }
}
