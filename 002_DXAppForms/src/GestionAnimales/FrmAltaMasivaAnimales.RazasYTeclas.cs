/*
 * Keeps the bulk animal-entry form's editors consistent while the user types, and refreshes the
 * form's pick lists after a related record is created. Three breed lookups and three proportion
 * lookups form a cascade driven by GestorDeEstadosDeRaza: choosing a breed enables the next level
 * and pre-fills its share in sixteenths. Key handlers let Delete clear any lookup and Enter move
 * focus onward. A date key press checks for an existing load for that day. The Mas* helpers open a
 * create dialog modally, then re-query the database and rebind the matching lookup, in that order.
 */
using CDatos;
using CDatos.DataModel;
using Conexion;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DXApp.Razas;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using System.Windows.Forms;
using Entity = CDatos.DataModel;

using DXApp.Forms.GestionPropietariosExternos;
using DXApp.Forms.GestionLotes;
using System.Data.Entity;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraWaitForm;
using DevExpress.XtraEditors.Controls;
using System.Net.Http;
using DevExpress.XtraEditors.Repository;
using DXApp.Forms.GestionResponsables;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Data;

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmAltaMasivaAnimales : RibbonForm
    {

        /// <summary>
        /// Checked means no entry date is recorded: the layout item is hidden and both EditValue
        /// and Text are blanked so no stale date stays behind. Unchecked shows the item again and
        /// focuses it. cheAproximada_KeyDown depends on this through deIngreso.Visible.
        /// </summary>
        private void cheIngreso_EditValueChanged(object sender, EventArgs e)
        {
            if (cheIngreso.Checked)
            {
                lciIngreso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                deIngreso.EditValue = null;
                deIngreso.Text = "";
            }
            else
            {
                lciIngreso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                deIngreso.Focus();
            }
        }
        #region Eventos RAZAS
        /// <summary>
        /// Rebuilds the enabled state and proportion defaults of the three breed levels from the
        /// current selections. Ids read from the editors are resolved against listaRazasN1..N3 and
        /// proporcionesDeRazaN1..N3. Each EditValue must hold an integer id as text, because
        /// int.Parse throws otherwise. An id missing from its list resolves to null and counts as
        /// no selection.
        /// </summary>
        private void GestorDeEstadosDeRaza()
        {
            Entity.Raza raza1 = null;
            Entity.Raza raza2 = null;
            Entity.Raza raza3 = null;

            VM_ProporciónDeRaza proporciónDeRaza1 = null;
            VM_ProporciónDeRaza proporciónDeRaza2 = null;
            VM_ProporciónDeRaza proporciónDeRaza3 = null;

            if (swLUE_RazaN1.EditValue != null && swLUE_RazaN1.EditValue.ToString() != "")
            {
                raza1 = listaRazasN1.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN1.EditValue.ToString()));
            }

            if (swLUE_RazaN2.EditValue != null && swLUE_RazaN2.EditValue.ToString() != "")
            {
                raza2 = listaRazasN2.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN2.EditValue.ToString()));
            }

            if (swLUE_RazaN3.EditValue != null && swLUE_RazaN3.EditValue.ToString() != "")
            {
                raza3 = listaRazasN3.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN3.EditValue.ToString()));
            }


            if (swLUE_ProporciónRaza1.EditValue != null && swLUE_ProporciónRaza1.EditValue.ToString() != "")
            {
                proporciónDeRaza1 = proporcionesDeRazaN1.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza1.EditValue.ToString()));
            }

            if (swLUE_ProporciónRaza2.EditValue != null && swLUE_ProporciónRaza2.EditValue.ToString() != "")
            {
                proporciónDeRaza2 = proporcionesDeRazaN2.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza2.EditValue.ToString()));
            }

            if (swLUE_ProporciónRaza3.EditValue != null && swLUE_ProporciónRaza3.EditValue.ToString() != "")
            {
                proporciónDeRaza3 = proporcionesDeRazaN3.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza3.EditValue.ToString()));
            }

            // The breed handlers are detached while this method writes to the breed editors.
            // Otherwise each EditValue = null below would raise EditValueChanged and re-enter this
            // method partway through. They are attached again at the end.
            swLUE_RazaN1.EditValueChanged -= swLUE_RazaN1_EditValueChanged;
            swLUE_RazaN2.EditValueChanged -= swLUE_RazaN2_EditValueChanged;
            swLUE_RazaN3.EditValueChanged -= swLUE_RazaN3_EditValueChanged;

            // No breed chosen: everything is cleared and only the first breed level stays
            // editable.
            if (raza1 is null && raza2 is null && raza3 is null)
            {
                swLUE_RazaN1.EditValue = null;
                lciRazaN1.Enabled = true;

                swLUE_ProporciónRaza1.EditValue = null;
                lciProporciónRaza1.Enabled = false;

                swLUE_RazaN2.EditValue = null;
                lciRazaN2.Enabled = false;

                swLUE_ProporciónRaza2.EditValue = null;
                lciProporciónRaza2.Enabled = false;

                swLUE_RazaN3.EditValue = null;
                lciRazaN3.Enabled = false;

                swLUE_ProporciónRaza3.EditValue = null;
                lciProporciónRaza3.Enabled = false;
            }
            else if (raza1 != null && raza2 is null && raza3 is null)
            {
                lciRazaN1.Enabled = true;

                swLUE_ProporciónRaza1.EditValue = 16;
                lciProporciónRaza1.Enabled = true;

                swLUE_RazaN2.EditValue = null;
                lciRazaN2.Enabled = true;

                swLUE_ProporciónRaza2.EditValue = null;
                lciProporciónRaza2.Enabled = false;

                swLUE_RazaN3.EditValue = null;
                lciRazaN3.Enabled = false;

                swLUE_ProporciónRaza3.EditValue = null;
                lciProporciónRaza3.Enabled = false;
            }
            else if (raza1 != null && raza2 != null && raza3 is null)
            {
                lciRazaN1.Enabled = true;
                lciProporciónRaza1.Enabled = true;
                lciRazaN2.Enabled = true;


                // If proportion 1 is empty, breed 2 starts at 1/16.
                if (proporciónDeRaza1 != null && proporciónDeRaza1.Id != 16)
                {
                    // Parses the editor text rather than using proporciónDeRaza1.Id. Both hold the
                    // same number once the lookup above has matched.
                    swLUE_ProporciónRaza2.EditValue = 16 - int.Parse(swLUE_ProporciónRaza1.EditValue.ToString());
                }
                else
                {
                    swLUE_ProporciónRaza2.EditValue = 1;
                }

                lciProporciónRaza2.Enabled = true;

                swLUE_RazaN3.EditValue = null;
                lciRazaN3.Enabled = true;

                swLUE_ProporciónRaza3.EditValue = null;
                lciProporciónRaza3.Enabled = false;
            }
            else if (raza1 != null && raza2 != null && raza3 != null)
            {
                lciRazaN1.Enabled = true;
                lciProporciónRaza1.Enabled = true;
                lciRazaN2.Enabled = true;
                lciProporciónRaza2.Enabled = true;
                lciRazaN3.Enabled = true;


                // If proportion 1 or 2 is empty, breed 3 starts at 1/16.
                if (proporciónDeRaza1 != null && proporciónDeRaza2 != null && proporciónDeRaza1.Id + proporciónDeRaza2.Id < 16)
                {
                    // Example: proportions 8 and 4 sum to 12, so breed 3 gets 16 - 12 = 4.
                    swLUE_ProporciónRaza3.EditValue = 16 - (proporciónDeRaza1.Id + proporciónDeRaza2.Id);
                }
                else
                {
                    // If breeds 1 and 2 already add up to 16 or more, breed 3 starts at 1/16.
                    swLUE_ProporciónRaza3.EditValue = 1;
                }

                lciProporciónRaza3.Enabled = true;

            }


            swLUE_RazaN1.EditValueChanged += swLUE_RazaN1_EditValueChanged;
            swLUE_RazaN2.EditValueChanged += swLUE_RazaN2_EditValueChanged;
            swLUE_RazaN3.EditValueChanged += swLUE_RazaN3_EditValueChanged;

        }

        /// <summary>
        /// All three breed editors funnel into the same state rebuild, so a change at any level
        /// re-evaluates the whole cascade.
        /// </summary>
        private void swLUE_RazaN1_EditValueChanged(object sender, EventArgs e)
        {
            GestorDeEstadosDeRaza();
        }

        private void swLUE_RazaN2_EditValueChanged(object sender, EventArgs e)
        {
            GestorDeEstadosDeRaza();
        }

        private void swLUE_RazaN3_EditValueChanged(object sender, EventArgs e)
        {
            GestorDeEstadosDeRaza();
        }


        /// <summary>
        /// Builds the 16 proportion choices. Id is the numerator, from 1 to 16, and the description
        /// shows it over 16. For example, Id 5 gives "es-AR:5/16". GestorDeEstadosDeRaza does its
        /// arithmetic on these Ids.
        /// </summary>
        private List<VM_ProporciónDeRaza> InicializarProporcionesDeRaza()
        {
            List<VM_ProporciónDeRaza> proporcionesDeRaza = new List<VM_ProporciónDeRaza>();

            for (int i = 1; i <= 16; i++)
            {
                VM_ProporciónDeRaza proporciónDeRaza = new VM_ProporciónDeRaza();
                proporciónDeRaza.Id = i;
                proporciónDeRaza.Descripción = string.Format("es-AR:{0}/16", i);

                proporcionesDeRaza.Add(proporciónDeRaza);
            }

            return proporcionesDeRaza;
        }

        #endregion
        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }

        /// <summary>
        /// A click enables the delete button only when the grid has rows and a row is focused. The
        /// button stays enabled afterwards, because nothing in this method turns it off again.
        /// </summary>
        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {

            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                var row = (VM_AltaMasiva)gvResultadosDeBusqueda.GetFocusedRow();

                if (row != null)
                {
                    var entity = row.EntidadOrigen;
                    sbEliminar.Enabled = true;
                }
            }
        }

        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            object entity = null;


            var row = (VM_AltaMasiva)gvResultadosDeBusqueda.GetFocusedRow();
            entity = row?.EntidadOrigen;



            if (entity != null)
            {

            }
        }

        private void gvResultadosDeBusqueda_ColumnPositionChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Records in columnasCargadas the field names of the columns visible at call time, then
        /// hides three columns by control name. The snapshot is taken first, so those three are
        /// still listed if they were visible before the call. Calling again replaces the list
        /// instead of appending to it.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();
            // Obtener una enumeración de las columnas visibles en la grilla
            var columnasVisiblesEnGrilla = gvResultadosDeBusqueda.VisibleColumns
                                                 .Select(c => c.FieldName)
                                                 .ToArray();

            foreach (var col in columnasVisiblesEnGrilla)
            {
                columnasCargadas.Add(col);
            }

            var columnas = gvResultadosDeBusqueda.Columns.ToArray();

            foreach (var col in columnas)
            {
                if (col.Name == "colEstado")
                    col.Visible = false;

                if (col.Name == "colAproximada")
                    col.Visible = false;

                if (col.Name == "colCodigoValidacion")
                    col.Visible = false;
            }

        }

        /// <summary>
        /// Delete clears the lookup: the popup is closed first and the value is then set to null.
        /// The sender is cast with as, so this handler must be attached only to a LookUpEdit; with
        /// any other sender, edit is null and the Delete branch throws. The same pattern and
        /// requirement apply to each KeyUp handler below, with SearchLookUpEdit where declared.
        /// </summary>
        private void sleEstadoReproductivo_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }

        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit edit = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }

        private void sleOrigenBiologico_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }

        private void sleCapitalizacion_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit edit = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }

        private void swLUE_RazaN1_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }

        private void swLUE_RazaN2_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }

        private void swLUE_RazaN3_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }

        private void swLUE_ProporciónRaza1_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }

        private void swLUE_ProporciónRaza2_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }

        private void swLUE_ProporciónRaza3_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }
        private void sleOrigen_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }

        private void sleLotes_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit edit = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }

        private void sleTipoAnimal_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }

        /// <summary>
        /// Unlike the other KeyUp handlers, this one marks every key as handled, not just Delete,
        /// so later KeyUp processing for the mother lookup does not act on the key.
        /// </summary>
        private void sleMadre_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit edit = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Same as the mother lookup: every key, not just Delete, is marked handled.
        /// </summary>
        private void slePadre_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit edit = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
            e.Handled = true;
        }


        private void deNacimiento_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Enter moves to the entry date when it is editable and visible, otherwise to the weight
        /// when it is editable and enabled. If neither qualifies, focus stays where it is.
        /// deIngreso is hidden whenever cheIngreso is checked.
        /// </summary>
        private void cheAproximada_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (!deIngreso.ReadOnly && deIngreso.Visible)
                    deIngreso.Focus();
                else if (!sePeso.ReadOnly && sePeso.Enabled)
                    sePeso.Focus();
            }
        }

        private void deIngreso_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void sleCapitalizacion_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Enter jumps straight to the notes box, unless the notes box is read-only.
        /// </summary>
        private void sleResponsable_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (!meNotas.ReadOnly)
                    meNotas.Focus();
            }
        }

        /// <summary>
        /// Runs on every key press in the date editor, including navigation keys. Each press can
        /// therefore open a database context and show the prompt in BuscarCarga.
        /// </summary>
        private void deFecha_KeyDown(object sender, KeyEventArgs e)
        {
            BuscarCarga();
        }

        /// <summary>
        /// Looks for an already saved load on the selected date, but only while this form has no
        /// load of its own (CargaId &lt;= 0). The load type is the one whose ValorReferencia is 1.
        /// If no such row exists, tipoCarga is null and reading TipoCargaId throws. The search is
        /// scoped to the current establishment.
        /// </summary>
        private void BuscarCarga()
        {
            var tipoCarga = new TipoCarga();

            if (CargaId <= 0)
            {
                Entity.Carga carga = null;

                using (Model db = new Model())
                {
                    tipoCarga = db.TiposCarga.Where(x => x.ValorReferencia == 1).FirstOrDefault();
                }

                // The database context is already disposed here. The lookup by date, type and
                // establishment is delegated to Operatoria.
                carga = Operatoria.BuscarCargaExistente(deFecha.DateTime, tipoCarga.TipoCargaId, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                if (carga != null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    DialogResult result = XtraMessageBox.Show("Hay una Carga de Alta de Animales el mismo día, Desea Seguir Con dicha Carga?", Text,
                     MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);

                    // Yes takes over the existing load through EjecutarBusquedaConsulta. No leaves
                    // the form on its own and flags the date field with an error. If no load is
                    // found, nothing happens and no earlier error is cleared here.
                    if (result == DialogResult.Yes)
                    {
                        EjecutarBusquedaConsulta(carga);
                    }
                    else
                    {
                        this.dxErrorProvider.SetError(this.deFecha, "Carga existente el mismo día");
                        deFecha.Focus();
                    }
                }
            }
        }

        private void sleLotes_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// If a propietario editor is already open as an MDI child of this form, it is brought
        /// forward and nothing is reloaded. Otherwise a create dialog runs modally. After it
        /// closes, active owners are re-read even if nothing was saved. The results replace the
        /// shared RepositorioParametros cache and are bound to sleCapitalizacion through a new
        /// BindingSource.
        /// </summary>
        private void MasPropietario()
        {
            Form existe = MdiChildren.FirstOrDefault(x => x is FrmCRUDPropietarioExterno);

            if (existe != null)
            {
                existe.BringToFront();
            }
            else
            {
                FrmCRUDPropietarioExterno formPropietariosExternos = new FrmCRUDPropietarioExterno();
                PropietarioExterno entity = null;

                formPropietariosExternos.PrepararFormulario(FrmCRUDPropietarioExterno.Verbo.Crear, ref entity);

                formPropietariosExternos.ShowDialog();

                using (Model db = new Model())
                {
                    // Proxy creation is turned off so the cached entities are plain objects that
                    // remain usable after the context is disposed.
                    db.Configuration.ProxyCreationEnabled = false;
                    RepositorioParametros.PropietariosExternos = db.PropietariosExternos.Where(x => x.Activo == true).ToList();
                }

                listaPropietariosExternos = RepositorioParametros.PropietariosExternos.ToList();

                var bsPropietariosExternos = new BindingSource()
                {
                    DataSource = listaPropietariosExternos
                };

                this.sleCapitalizacion.Properties.DataSource = bsPropietariosExternos;
            }
        }

        /// <summary>
        /// Creating a lote needs a current establishment, because both the dialog and the reload
        /// are scoped to its id. After the modal dialog, active lotes of that establishment are
        /// reloaded with TipoLote eager-loaded and rebound to sleLotes. Unlike owners and
        /// responsables, this list is not written back to RepositorioParametros.
        /// </summary>
        private void MasLote()
        {
            if (RepositorioParametros.EstablecimientoActual != null)
            {
                FrmCRUDLote formLotes = new FrmCRUDLote(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                Lote entity = null;

                formLotes.PrepararFormulario(FrmCRUDLote.Verbo.Crear, ref entity);

                formLotes.ShowDialog();
                using (Model db = new Model())
                {
                    listaLotes = db.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true).ToList();
                }

                var bsLotes = new BindingSource()
                {
                    DataSource = listaLotes
                };

                this.sleLotes.Properties.DataSource = bsLotes;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult result = XtraMessageBox.Show("Debe Elegir un establecimiento de Trabajo", Text,
                 MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);

                // Choosing Yes only opens the establishment picker. The lote dialog is not opened
                // afterwards, so the user has to start the action again.
                if (result == DialogResult.Yes)
                {
                    FrmElegirEstablecimiento f = new FrmElegirEstablecimiento();
                    f.ShowDialog();
                }

            }
        }

        /// <summary>
        /// Same create, reload and rebind sequence as MasPropietario, but with no check for an
        /// already open editor. The dialog always opens, and the refreshed active responsables
        /// replace both the shared cache and the sleResponsable data source.
        /// </summary>
        private void MasResponsable()
        {
            FrmCRUDResponsable formResponsables = new FrmCRUDResponsable();
            Responsable entity = null;

            formResponsables.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref entity);

            formResponsables.ShowDialog();

            using (Model db = new Model())
            {
                db.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = db.Responsables.Where(x => x.Activo == true).ToList();
            }

            listaResponsables = RepositorioParametros.Responsables.ToList();

            var bsResponsables = new BindingSource()
            {
                DataSource = listaResponsables
            };

            this.sleResponsable.Properties.DataSource = bsResponsables;
        }

        private void bbiAbrirNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NuevaCarga();
        }

        private void FrmAltaMasivaAnimales_Activated(object sender, EventArgs e)
        {

        }
    }
}
