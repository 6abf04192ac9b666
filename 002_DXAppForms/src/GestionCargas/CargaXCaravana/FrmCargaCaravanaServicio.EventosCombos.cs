/*
 * Handles the lookup and date editors of the caravan load form. Pressing Delete in any
 * SearchLookUpEdit closes its popup and clears its value. A "MAS" button on a lookup opens a
 * create dialog, then reloads that list from a fresh database context and rebinds the lookup. In
 * the shared RepositorioParametros cache, each reload replaces only that catalogue. The date
 * editor expands short typed dates, and editing the RP text box drops the current animal and
 * disables adding.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Negocio;
using Negocio.Clases;

namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    public partial class FrmCargaCaravanaServicio : TabForm
    {
        /// <summary>
        /// Only the Delete key acts; it closes the popup first and then clears EditValue, leaving
        /// no selection. The other KeyUp handlers below repeat this for their own lookups.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            var _sleResponsable = sender as SearchLookUpEdit;
            if (e.KeyCode != Keys.Delete)
                return;
            _sleResponsable.ClosePopup();
            _sleResponsable.EditValue = null;
        }

        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            var _sleMedicamento = sender as SearchLookUpEdit;
            if (e.KeyCode != Keys.Delete)
                return;
            _sleMedicamento.ClosePopup();
            _sleMedicamento.EditValue = null;
        }

        private void sleTipoSemen_KeyUp(object sender, KeyEventArgs e)
        {
            var _sleSemen = sender as SearchLookUpEdit;
            if (e.KeyCode != Keys.Delete)
                return;
            _sleSemen.ClosePopup();
            _sleSemen.EditValue = null;
        }

        private void sleAtributo_KeyUp(object sender, KeyEventArgs e)
        {
            var _sleAtributo = sender as SearchLookUpEdit;
            if (e.KeyCode != Keys.Delete)
                return;
            _sleAtributo.ClosePopup();
            _sleAtributo.EditValue = null;
        }

        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            var _sleAccion = sender as SearchLookUpEdit;
            if (e.KeyCode != Keys.Delete)
                return;
            _sleAccion.ClosePopup();
            _sleAccion.EditValue = null;
        }

        private void sleTipo_KeyUp(object sender, KeyEventArgs e)
        {
            var _sleTipo = sender as SearchLookUpEdit;
            if (e.KeyCode != Keys.Delete)
                return;
            _sleTipo.ClosePopup();
            _sleTipo.EditValue = null;
        }

       private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
       {
           var _sleRechazo = sender as SearchLookUpEdit;
           if (e.KeyCode != Keys.Delete)
               return;
           _sleRechazo.ClosePopup();
           _sleRechazo.EditValue = null;
       }

       private void sleToro_KeyUp(object sender, KeyEventArgs e)
       {
           var _sleReceptora = sender as SearchLookUpEdit;
           if (e.KeyCode != Keys.Delete)
               return;
           _sleReceptora.ClosePopup();
           _sleReceptora.EditValue = null;
       }

      /// <summary>
      /// Opens the responsable dialog in create mode and waits for it to close. It then reloads all
      /// active responsables into the shared cache and the local list, and binds them with a new
      /// BindingSource. When item comes back non-null, that responsable is selected by its
      /// ResponsableId.
      /// </summary>
      private void MasResponsable()
      {
         var responsable = new Forms.GestionResponsables.FrmCRUDResponsable();
         Responsable item = null;
         responsable.PrepararFormulario(Forms.GestionResponsables.FrmCRUDResponsable.Verbo.Crear, ref item, null);
         responsable.ShowDialog();

         using (var dbContext = ConexionActual.CrearDbContext())
         {
            // Proxy creation is turned off, so the loaded entities are plain objects and stay
            // usable after the context is disposed at the end of the using block.
            dbContext.Configuration.ProxyCreationEnabled = false;

            RepositorioParametros.Responsables = dbContext.Responsables.Where(x => x.Activo == true).ToList();
         }

         // ToList makes the bound list a separate list from the cached one.
         listaResponsables = RepositorioParametros.Responsables.ToList();
         var bindingSource = new BindingSource { DataSource = listaResponsables };
         sleResponsable.Properties.DataSource = bindingSource;
            if (item != null)
            {
                sleResponsable.EditValue = item.ResponsableId;
                sleResponsable.Text = item.Nombre;
            }

        }

       /// <summary>
       /// Reloads only active medicamentos that belong to a group whose ValorReferencia is 1,
       /// ordered by Descripcion. This uses the same value passed to PrepararFormulario. Unlike the
       /// responsable and bull flows, no new entry is selected afterwards.
       /// </summary>
       private void MasMedicamento()
       {
          var medicamento = new Forms.GestionMedicamentos.FrmCRUDMedicamento();
          Medicamento item = null;
          medicamento.PrepararFormulario(Forms.GestionMedicamentos.FrmCRUDMedicamento.Verbo.Crear, ref item, 1, null);
          medicamento.ShowDialog();

          using (var dbContext = ConexionActual.CrearDbContext())
          {
                // Include loads TipoMedicamento in the same query, so it is filled before the
                // context is disposed.
                RepositorioParametros.Medicamentos = dbContext.Medicamentos.Include(t => t.TipoMedicamento)
                .Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 1)).OrderBy(x => x.Descripcion)
                .ToList();
                listaMedicamento = RepositorioParametros.Medicamentos.ToList();
               var bindingSource = new BindingSource { DataSource = listaMedicamento };
               sleMedicamento.Properties.DataSource = bindingSource;
            }
       }

       /// <summary>
       /// After the bull dialog closes, requeries animals with EstadoAnimalId 1, TipoAnimalId 10
       /// and Sexo 1, ordered by Nombre. It then rebuilds listaToros as VMToro rows that carry the
       /// AnimalId and a combined description.
       /// </summary>
       private void MasToro()
       {
          var medicamento = new Forms.GestionAnimalesToros.FrmFichaToroNEW();
            Animal item = null;
          medicamento.PrepararFormulario(Forms.GestionAnimalesToros.FrmFichaToroNEW.Verbo.Crear, ref item);
          medicamento.ShowDialog();

          using (var dbContext = ConexionActual.CrearDbContext())
          {
             dbContext.Configuration.ProxyCreationEnabled = false;
             toros = dbContext.Animales.Where(x => x.EstadoAnimalId == 1 && x.TipoAnimalId == 10 && x.Sexo == 1)
                 .OrderBy(x => x.Nombre).ToList();

             // The list is cleared in place, so rows from the previous load are not kept alongside
             // the new ones.
             listaToros.Clear();

             foreach (var entry in toros)
             {
                // Each non-null identifier adds a "/ label: value" part in a fixed order.
                // Appending to a null Descripcion gives just the new part. For example, Apodo
                // "Rayo" with RP "12" gives "Apodo: Rayo/ RP: 12", while Nombre "Luna" alone gives
                // "/ Nombre: Luna". If every field is null, Descripcion stays null.
                var item1 = new VMToro();
                item1.ToroId = entry.AnimalId;
                if (entry.Apodo != null)
                    item1.Descripcion = "Apodo: " + entry.Apodo;
                if (entry.NumeroHerdBook != null)
                    item1.Descripcion = item1.Descripcion + "/ NAAB: " + entry.NumeroHerdBook;
                if (entry.HBA != null)
                    item1.Descripcion = item1.Descripcion + "/ HBA: " + entry.HBA;
                if (entry.RP != null)
                    item1.Descripcion = item1.Descripcion + "/ RP: " + entry.RP;
                if (entry.Nombre != null)
                    item1.Descripcion = item1.Descripcion + "/ Nombre: " + entry.Nombre;
                if (entry.Trazabilidad != null)
                    item1.Descripcion = item1.Descripcion + "/ Trazab.: " + entry.Trazabilidad;
                if (entry.IdentificadorElectronico != null)
                    item1.Descripcion = item1.Descripcion + "/ ID Elec.: " + entry.IdentificadorElectronico;

                listaToros.Add(item1);
             }
          }
            var bindingSource = new BindingSource { DataSource = listaToros };
            sleToro.Properties.DataSource = bindingSource;
            // A bull returned by the dialog is selected by AnimalId, and its Apodo is shown as
            // text.
            if (item != null)
            {
                sleToro.EditValue = item.AnimalId;
                sleToro.Text = item.Apodo;
            }
        }

       /// <summary>
       /// Reloads every active Accion into the shared cache, ordered by Detalle. The lookup gets
       /// only those marked AplicableAHembra, so the cache can hold entries that this form does not
       /// show.
       /// </summary>
       private void MasAccion()
       {
          var accion = new Forms.GestionAcciones.FrmCRUDAccion();
          Accion item = null;
          accion.PrepararFormulario(Forms.GestionAcciones.FrmCRUDAccion.Verbo.Crear, ref item, null);
          accion.ShowDialog();
          using (var dbContext = ConexionActual.CrearDbContext())
          {
             RepositorioParametros.Acciones = dbContext.Acciones.Where(e => e.Activo == true).OrderBy(z => z.Detalle)
                  .ToList();
             listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAHembra == true).ToList();
             var bindingSource = new BindingSource{DataSource = listaAccion};
             sleAccion.Properties.DataSource = bindingSource;
          }
       }

       /// <summary>
       /// Works like MasAccion for rechazos: all active entries go to the cache, and only those
       /// applicable to females are bound to the lookup.
       /// </summary>
       private void MasRechazo()
       {
          var rechazo = new Forms.GestionAcciones.FrmCRUDRechazo();
          Rechazo item = null;
          rechazo.PrepararFormulario(Forms.GestionAcciones.FrmCRUDRechazo.Verbo.Crear, ref item, null);
          rechazo.ShowDialog();
          using (var dbContext = ConexionActual.CrearDbContext())
          {
                RepositorioParametros.Rechazos = dbContext.Rechazos.Where(e => e.Activo == true).OrderBy(z => z.Detalle)
                    .ToList();
                listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra == true).ToList();
                var bindingSource = new BindingSource { DataSource = listaRechazos };
                sleRechazo.Properties.DataSource = bindingSource;
            }
       }

       /// <summary>
       /// Only a button whose Tag converts to the string "MAS" starts the create-and-reload flow.
       /// Other buttons on the lookup do nothing here. The next four handlers follow the same
       /// pattern for their lookups.
       /// </summary>
       private void sleToro_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
       {
          var motivo = (SearchLookUpEdit) sender;
          var tag = Convert.ToString(e.Button.Tag);
          if (tag == "MAS")
          {
             MasToro();
          }
       }

       private void sleRechazo_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
       {
          var motivo = (SearchLookUpEdit)sender;
          var tag = Convert.ToString(e.Button.Tag);
          if (tag == "MAS")
          {
             MasRechazo();
          }
       }

       private void sleAccion_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
       {
          var motivo = (SearchLookUpEdit)sender;
          var tag = Convert.ToString(e.Button.Tag);
          if (tag == "MAS")
          {
             MasAccion();
          }
       }

        private void sleResponsable_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var motivo = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasResponsable();
            }
        }

        private void sleMedicamento_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var motivo = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasMedicamento();
            }
        }

        /// <summary>
        /// Any previous validation error on deFecha is cleared whenever the value changes, before
        /// the new value is checked.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFecha, "");
            var dateEdit = sender as DateEdit;
            if (dateEdit == null)
                return;
            // The text is rewritten only when the editor holds a real DateTime, so partial input
            // that does not parse is left alone.
            if (dateEdit.EditValue is DateTime)
            {
                var date = (DateTime)dateEdit.EditValue;

                // A two-character entry is shown again as day/month of the parsed date. A
                // five-character entry is expanded to the full day/month/year form.
                if (dateEdit.Text.Length == 2)
                {
                    dateEdit.Text = date.ToString("dd/MM");
                }
                else if (dateEdit.Text.Length == 5)
                {
                    dateEdit.Text = date.ToString("dd/MM/yyyy");
                }
            }
        }

      /// <summary>
      /// Disposing the form closes it without saving anything from this handler.
      /// </summary>
      private void sbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
      {
         Dispose();
      } 

      private void teRP_EditValueChanged(object sender, EventArgs e)
        {
         // Resets the RP text colour to black on any edit and drops the loaded animal until the
         // next lookup.
         teRP.ForeColor = Color.Black;
         bovino = null;
         // Adding stays disabled until another lookup loads an animal into bovino.
         sbAgregar.Enabled = false;
        }
   }
}
