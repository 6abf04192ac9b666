/*
 * Part of a DevExpress tab form for setting up mobile parameters. BuscarResponsablesUsados reads
 * four event tables (tactos, EvSanitarios, services, births) over the last p years. Each
 * responsible person found is added once to listaResponsablesEst and taken out of
 * listaResponsablesEstablecimiento, so the person ends up in the first list and not the second. A
 * button handler asks for confirmation, then calls GuardarToros for every establishment in lista.
 * The exit element disposes the form, and the Dispose override releases the designer components
 * before the base form.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DXApp.Forms.GestionResponsables;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.Movil.Configurar
{
    public partial class FrmParametrizarMovil : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// p is a number of years counted back from the current time; for example p = 2 gives a
        /// window from two years ago up to now, and p = 0 gives a window that begins at the current
        /// moment.
        /// </summary>
        void BuscarResponsablesUsados(int p)
        {
            using (Model db = ConexionActual.CrearDbContext())
            {
                DateTime ffin = DateTime.Now.AddYears(-p);
                {
                    // Include loads Responsable with each row so Nombre can be read after ToList
                    // ends the query. The ResponsableId != null filter makes the .Value call below
                    // safe.
                    var tactos = db.Tactos.Include(x => x.Responsable).Where(x => x.Fecha >= ffin && x.Fecha <= DateTime.Now && x.ResponsableId != null)
                        .ToList();
                    foreach (EventoTacto t in tactos)
                    {
                        VM_Responsables res = new VM_Responsables();
                        res.ResponsableId = t.ResponsableId.Value;
                        res.Nombre = t.Responsable.Nombre;
                        // Matching by id keeps one entry per person, even when the same person
                        // appears in many events or in several tables.
                        if (listaResponsablesEst.FirstOrDefault(x => x.ResponsableId == res.ResponsableId) == null)
                        {
                            listaResponsablesEst.Add(res);
                        }
                        // Remove gets the first item with this id, so only one entry per id is
                        // taken out on each pass.
                        if (listaResponsablesEstablecimiento.FirstOrDefault(x => x.ResponsableId == res.ResponsableId) != null)
                        {
                            listaResponsablesEstablecimiento.Remove(listaResponsablesEstablecimiento.FirstOrDefault(x => x.ResponsableId == res.ResponsableId));
                        }
                    }
                    // Same steps for EvSanitarios; ecografias holds every row of that table in the
                    // window, with no filter on the kind of event.
                    var ecografias = db.EvSanitarios.Include(x => x.Responsable).Where(x => x.Fecha >= ffin && x.Fecha <= DateTime.Now && x.ResponsableId != null)
                        .ToList();
                    foreach (EventoEvSanitario t in ecografias)
                    {
                        VM_Responsables res = new VM_Responsables();
                        res.ResponsableId = t.ResponsableId.Value;
                        res.Nombre = t.Responsable.Nombre;
                        if (listaResponsablesEst.FirstOrDefault(x => x.ResponsableId == res.ResponsableId) == null)
                        {
                            listaResponsablesEst.Add(res);
                        }
                        if (listaResponsablesEstablecimiento.FirstOrDefault(x => x.ResponsableId == res.ResponsableId) != null)
                        {
                            listaResponsablesEstablecimiento.Remove(listaResponsablesEstablecimiento.FirstOrDefault(x => x.ResponsableId == res.ResponsableId));
                        }
                    }
                    // Same steps for services, so a person used only in services also moves
                    // between the lists.
                    var servicios = db.Servicios.Include(x => x.Responsable).Where(x => x.Fecha >= ffin && x.Fecha <= DateTime.Now && x.ResponsableId != null)
                        .ToList();
                    foreach (EventoServicio t in servicios)
                    {
                        VM_Responsables res = new VM_Responsables();
                        res.ResponsableId = t.ResponsableId.Value;
                        res.Nombre = t.Responsable.Nombre;
                        if (listaResponsablesEst.FirstOrDefault(x => x.ResponsableId == res.ResponsableId) == null)
                        {
                            listaResponsablesEst.Add(res);
                        }
                        if (listaResponsablesEstablecimiento.FirstOrDefault(x => x.ResponsableId == res.ResponsableId) != null)
                        {
                            listaResponsablesEstablecimiento.Remove(listaResponsablesEstablecimiento.FirstOrDefault(x => x.ResponsableId == res.ResponsableId));
                        }
                    }
                    // Same steps for births, the last of the four sources scanned.
                    var partos = db.Partos.Include(x => x.Responsable).Where(x => x.Fecha >= ffin && x.Fecha <= DateTime.Now && x.ResponsableId != null)
                        .ToList();
                    foreach (EventoParto t in partos)
                    {
                        VM_Responsables res = new VM_Responsables();
                        res.ResponsableId = t.ResponsableId.Value;
                        res.Nombre = t.Responsable.Nombre;
                        if (listaResponsablesEst.FirstOrDefault(x => x.ResponsableId == res.ResponsableId) == null)
                        {
                            listaResponsablesEst.Add(res);
                        }
                        if (listaResponsablesEstablecimiento.FirstOrDefault(x => x.ResponsableId == res.ResponsableId) != null)
                        {
                            listaResponsablesEstablecimiento.Remove(listaResponsablesEstablecimiento.FirstOrDefault(x => x.ResponsableId == res.ResponsableId));
                        }
                    }
                }
            }
        }

        private void sbAplicarTorosAEstablecimientos_Click(object sender, EventArgs e)
        {
            XtraMessageBox.SmartTextWrap = true;
            var result = XtraMessageBox.Show("Esta Seguro de Asignar los toros a todos los Establecimientos? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
            // Any answer other than Yes, including closing the box, leaves every establishment
            // unchanged.
            if (result == DialogResult.Yes)
            {
                foreach (Establecimiento est in lista)
                {
                    // Each establishment gets its own context, which is disposed right after its
                    // GuardarToros call, so no tracked state carries over between establishments.
                    using (Model db = ConexionActual.CrearDbContext())
                    {
                        GuardarToros(db, est.EstablecimientoId);
                    }
                }
            }
        }

        private void bbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Disposing the form closes it and leads to the Dispose(bool) override below.
            this.Dispose();
        }


        protected override void Dispose(bool disposing)
        {
            // disposing is false when called from the finalizer, where managed components must not
            // be touched; components is null when the designer created none.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
