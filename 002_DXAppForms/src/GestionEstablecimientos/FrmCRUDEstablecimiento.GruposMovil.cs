/*
 * Links mobile groups to the establishment being edited and shows them in a grid; it also handles
 * the lot and contact buttons. BuscarGruposMovil reads the link rows for entidadPrincipal from the
 * database. It looks up each one in the in-memory RutinasMovil.gruposMovil list, wraps each match
 * in a VMGruposMovil and binds the result to the grid. Adding or removing a group writes or
 * deletes one GrupoMovilEstablecimiento row in a short-lived Model context, then calls
 * BuscarGruposMovil to rebuild the grid. The lot and contact buttons act on whichever row has
 * focus in their own grids.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout.Utils;
using Negocio;
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using DevExpress.XtraEditors.Repository;
using System.Net.Http;
using System.Data.Entity.ModelConfiguration.Configuration;
using DXApp.Forms.Movil.Configurar;
using DXApp.Movil;

namespace DXApp.Forms.GestionEstablecimientos
{
    public partial class FrmCRUDEstablecimiento : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void BuscarGruposMovil()
        {
            InicializarEstadoDeColumnas();
            // Column state is reset first, so the field names handed to LlenarVM reflect the
            // current visible layout.
            var arrayColumnasVisibles = gridViewGrupoMovil.VisibleColumns
              .Select(c => c.FieldName)
              .ToArray();
            List<GrupoMovilEstablecimiento> lmf = new List<GrupoMovilEstablecimiento>();

            gridControlGrupoMovil.BeginUpdate();
            // The focus handler is detached while the list is cleared and rebound, so intermediate
            // focus changes do not fire it. It is reattached below and then called once by hand
            // with null arguments.
            gridViewGrupoMovil.FocusedRowChanged -= gridViewGrupoMovil_FocusedRowChanged;
            listaEntidades.Clear();

            using (var db = new Model())
            {
            // The context is disposed right after the query, so the grid is bound to a detached
            // list.
            lmf =  db.GrupoMovilEstablecimientos.Where(x => x.EstablecimientoId == entidadPrincipal.EstablecimientoId).ToList();
            }

            foreach (GrupoMovilEstablecimiento grupo in lmf)
            {
                 GrupoMovil gm = new GrupoMovil();                 
                 // A link whose group id is not in RutinasMovil.gruposMovil yields null and is
                 // skipped, so the grid can show fewer rows than the database holds.
                 gm = DXApp.Movil.RutinasMovil.gruposMovil.Where(x => x.GrupoId == grupo.grupo).FirstOrDefault();
                if (gm != null)
                {
                    VMGruposMovil nuevaPlantillaLista = new VMGruposMovil();
                    LlenarVM(nuevaPlantillaLista, gm, arrayColumnasVisibles);
                    listaEntidades.Add(nuevaPlantillaLista);
                }
            }

            gridControlGrupoMovil.DataSource = listaEntidades;
            gridViewGrupoMovil.FocusedRowChanged += gridViewGrupoMovil_FocusedRowChanged;
            gridControlGrupoMovil.EndUpdate();
            gridViewGrupoMovil_FocusedRowChanged(this, null);
            PonerTotales();
            if (listaEntidades != null)
            {
                gridViewGrupoMovil.SelectRow(0);
            }
        }

        private void tbiNuevoGrupo_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
        }


        private void gridControlGrupoMovil_Click(object sender, EventArgs e)
        {
            // Clicking the grid marks an item as selected and enables the new and delete buttons.
            CambiarEstado(EstadoBusqueda.ItemSeleccionado);
            sbNuevoGrupo.Enabled = true;
            sbEliminarGrupo.Enabled = true;
        }

        private void tbiBorrarGrupo_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
        }

        private void sbModificarLote_Click(object sender, EventArgs e)
        {
            Lote l = (Lote)gvResultadoDeBusquedaLotes.GetFocusedRow();
            if (l != null)
                ModificarRegistro(l);
        }

        private void sbConsultarLote_Click(object sender, EventArgs e)
        {
            Lote l = (Lote)gvResultadoDeBusquedaLotes.GetFocusedRow();
            if (l != null)
                ConsultarRegistro(l);
        }

        private void sbNuevoLote_Click(object sender, EventArgs e)
        {
            NuevoRegistro();
        }

        private void sbNuevoGrupo_Click(object sender, EventArgs e)
        {
            FrmGruposMovil fm = new FrmGruposMovil();
            fm.ShowDialog();
            // The dialog's choice is read from the static FrmGruposMovil.Respuesta after the modal
            // form closes. Null means nothing was picked and nothing is saved.
            GrupoMovil nuevaPlantillaSeleccionada = FrmGruposMovil.Respuesta;
            if (nuevaPlantillaSeleccionada != null)
            {                           
                using (Model db = new Model())
                {
                     // A group is linked only if this establishment has no existing link for it.
                     // Picking an already linked group saves nothing but still refreshes the grid.
                     GrupoMovilEstablecimiento lmf =   db.GrupoMovilEstablecimientos.Where(x =>x.grupo == nuevaPlantillaSeleccionada.GrupoId && x.EstablecimientoId== entidadPrincipal.EstablecimientoId).FirstOrDefault();
                    if (lmf == null)
                    {
                        GrupoMovilEstablecimiento grupofinca = new GrupoMovilEstablecimiento();
                        grupofinca.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                        grupofinca.grupo = nuevaPlantillaSeleccionada.GrupoId;
                        db.GrupoMovilEstablecimientos.Add(grupofinca);
                        db.SaveChanges();
                    }
                }
                BuscarGruposMovil();
            }
        }

        private void sbEliminarGrupo_Click(object sender, EventArgs e)
        {
            object nmf = null;
            // With no focused row the null-conditional yields null and the delete is skipped.
            // Otherwise EntidadOrigen holds the GrupoMovil shown in that row.
            nmf = ((VMGruposMovil)gridViewGrupoMovil.GetFocusedRow())?.EntidadOrigen;
            GrupoMovil gm = (GrupoMovil)nmf;
            if (nmf != null)
            {
                using (Model db = new Model())
                {
                     // Only the first matching link row is removed. If none exists, nothing is
                     // saved, but the grid is reloaded anyway.
                     GrupoMovilEstablecimiento lmf =   db.GrupoMovilEstablecimientos.Where(x =>x.grupo == gm.GrupoId && x.EstablecimientoId == entidadPrincipal.EstablecimientoId).FirstOrDefault();
                    if(lmf != null)
                    {
                        db.GrupoMovilEstablecimientos.Remove(lmf);
                        db.SaveChanges();
                    }
                }
                BuscarGruposMovil();
            }
        }

        private void sbConsultarContacto_Click(object sender, EventArgs e)
        {
            // The focused contact is kept in the form field contactoEstablecimiento before the
            // consult view is opened.
            contactoEstablecimiento = (ContactoEstablecimiento)gvResultadosDeBusquedaContacto.GetFocusedRow();
            if (contactoEstablecimiento != null)
            {
                ConsultarRegistroContacto((ContactoEstablecimiento)contactoEstablecimiento);
                
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
