/*
 * Removes the records that one load, idCarga, brought into the database, then the load row itself,
 * while showing progress on pbar; it also holds an Enter-key handler for the teRP box.
 * EliminarCarga first deletes the load's animals, keeping the calves named in its births. It then
 * clears each event table in turn, calling SaveChanges after each. Next it deletes the herd moves
 * that are still their animal's latest, then the animals that are left. A second context
 * afterwards drops the load row when the load reports empty, and any exception makes the method
 * return false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using CDatos;
using CDatos.DataModel;
using System.Windows.Forms;
using Negocio;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using System.Data.Entity;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosPartesDiarios : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Returns true when every step finishes; resultado is never changed, so false comes only
        /// from the catch. Each table is queried by CargaId == idCarga, loaded, removed and saved
        /// on its own, so an exception midway leaves the earlier tables already deleted.
        /// </summary>
        bool EliminarCarga()
        {
            pbar.Visible = true;
            double valorBarra = 0;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {
                    var eventosServ = new List<EventoServicio>();
                    var eventosPart = new List<EventoParto>();
                    var eventosAbor = new List<EventoAborto>();
                    var eventosTact = new List<EventoTacto>();
                    var eventosEvSan = new List<EventoEvSanitario>();
                    var eventosCast = new List<EventoCastracion>();
                    var eventosDesc = new List<EventoDescarte>();
                    var eventosDest = new List<EventoDestete>();
                    var eventosDespar = new List<EventoDesparacitado>();
                    var eventosSupl = new List<EventoSuplemento>();
                    var eventosProfi = new List<EventoProfilaxis>();
                    var eventosUbre = new List<EventoUbre>();
                    var eventosPodal = new List<EventoPodal>();
                    var eventosAccASeguir = new List<EventoAccionASeguir>();
                    var eventosAccRech = new List<EventoAccionRechazo>();
                    var eventosPesada = new List<EventoPesada>();
                    var eventosCambioLote = new List<EventoCambioLote>();
                    // Progress uses a 0 to 3000 scale, and each milestone sets Maximum times a
                    // fraction, e.g. 0.3 gives 900. Some milestones cover two or three tables, so
                    // the bar jumps unevenly.
                    pbar.Maximum = 3000;



                    //Animales
                    var animales = new List<Animal>();
                    // Births are loaded before anything is deleted because their calf ids decide
                    // which animals the first pass keeps. The same list is removed later without a
                    // second query.
                    eventosPart = db.Partos.Where(x => x.CargaId == idCarga).ToList();
                    // Flattens up to three calf ids per birth and drops empty slots and
                    // duplicates, e.g. births with (5, null, null) and (7, 5, null) give [5, 7].
                    var idsCriaEnPartos = eventosPart.SelectMany(p => new List<int?> { p.Cria1Id, p.Cria2Id, p.Cria3Id }).Where(id => id.HasValue).Distinct().ToList();
                    // First animal pass: this load's animals whose id is not among those calves.
                    // The calves stay while the births still point at them through Cria1Id to
                    // Cria3Id.
                    animales = db.Animales.Where(x => x.CargaId == idCarga && !idsCriaEnPartos.Contains(x.AnimalId)).ToList();
                    db.Animales.RemoveRange(animales);
                    db.SaveChanges();

                    eventosServ = db.Servicios.Where(x => x.CargaId == idCarga).ToList();
                    db.Servicios.RemoveRange(eventosServ);
                    db.SaveChanges();
                    valorBarra = pbar.Maximum * 0.1;
                    pbar.Value = (int)valorBarra;

                    // Removes the births loaded at the start, after the first animal pass and the
                    // services have already been saved.
                    db.Partos.RemoveRange(eventosPart);
                    db.SaveChanges();
                    valorBarra = pbar.Maximum * 0.2;
                    pbar.Value = (int)valorBarra;

                    eventosAbor = db.Abortos.Where(x => x.CargaId == idCarga).ToList();
                    db.Abortos.RemoveRange(eventosAbor);
                    db.SaveChanges();
                    valorBarra = pbar.Maximum * 0.3;
                    pbar.Value = (int)valorBarra;

                    eventosTact = db.Tactos.Where(x => x.CargaId == idCarga).ToList();
                    db.Tactos.RemoveRange(eventosTact);
                    db.SaveChanges();
                    valorBarra = pbar.Maximum * 0.4;
                    pbar.Value = (int)valorBarra;

                    eventosEvSan = db.EvSanitarios.Where(x => x.CargaId == idCarga).ToList();
                    db.EvSanitarios.RemoveRange(eventosEvSan);
                    db.SaveChanges();

                    eventosCast = db.Castraciones.Where(x => x.CargaId == idCarga).ToList();
                    db.Castraciones.RemoveRange(eventosCast);
                    db.SaveChanges();
                    valorBarra = pbar.Maximum * 0.5;
                    pbar.Value = (int)valorBarra;

                    eventosDesc = db.Descartes.Where(x => x.CargaId == idCarga).ToList();
                    db.Descartes.RemoveRange(eventosDesc);
                    db.SaveChanges();
                    valorBarra = pbar.Maximum * 0.6;
                    pbar.Value = (int)valorBarra;

                    eventosDest = db.Destetes.Where(x => x.CargaId == idCarga).ToList();
                    db.Destetes.RemoveRange(eventosDest);
                    db.SaveChanges();

                    eventosDespar = db.Desparacitados.Where(x => x.CargaId == idCarga).ToList();
                    db.Desparacitados.RemoveRange(eventosDespar);
                    db.SaveChanges();
                    valorBarra = pbar.Maximum * 0.7;
                    pbar.Value = (int)valorBarra;

                    eventosSupl = db.Suplementos.Where(x => x.CargaId == idCarga).ToList();
                    db.Suplementos.RemoveRange(eventosSupl);
                    db.SaveChanges();

                    eventosProfi = db.Profilaxis.Where(x => x.CargaId == idCarga).ToList();
                    db.Profilaxis.RemoveRange(eventosProfi);
                    db.SaveChanges();
                    valorBarra = pbar.Maximum * 0.8;
                    pbar.Value = (int)valorBarra;

                    eventosUbre = db.Ubres.Where(x => x.CargaId == idCarga).ToList();
                    db.Ubres.RemoveRange(eventosUbre);
                    db.SaveChanges();

                    eventosPodal = db.Podales.Where(x => x.CargaId == idCarga).ToList();
                    db.Podales.RemoveRange(eventosPodal);
                    db.SaveChanges();

                    eventosAccASeguir = db.AccionesASeguir.Where(x => x.CargaId == idCarga).ToList();
                    db.AccionesASeguir.RemoveRange(eventosAccASeguir);
                    db.SaveChanges();
                    valorBarra = pbar.Maximum * 0.9;
                    pbar.Value = (int)valorBarra;

                    eventosAccRech = db.AccionesRechazos.Where(x => x.CargaId == idCarga).ToList();
                    db.AccionesRechazos.RemoveRange(eventosAccRech);
                    db.SaveChanges();

                    eventosPesada = db.Pesadas.Where(x => x.CargaId == idCarga).ToList();
                    db.Pesadas.RemoveRange(eventosPesada);
                    db.SaveChanges();

                    //CAMBIO LOTE
                    eventosCambioLote = db.CambiosLote.Where(x => x.CargaId == idCarga).ToList();

                    // Nueva lista para guardar eventos que no se pueden borrar
                    var clANoBorrar = new List<EventoCambioLote>();
                    // Decides per herd move whether to keep it. A move survives only if its animal
                    // still exists and a later move is the animal's most recent one.
                    foreach (var cl in eventosCambioLote)
                    {
                        // Include loads all of the animal's herd moves, from any load, so the most
                        // recent can be picked in memory.
                        var animal = db.Animales
                            .Include(x => x.CambiosLote)
                            .Where(x => x.AnimalId == cl.AnimalId)
                            .FirstOrDefault();

                        // Animals deleted in the first pass are no longer found here, so their
                        // moves are not added to clANoBorrar and get deleted.
                        if (animal != null)
                        {
                            if (animal.CambiosLote != null && animal.CambiosLote.Count > 0)
                            {
                                // Example: an animal has this load's move at an earlier Fecha and
                                // another move at a later Fecha. The later one is picked, the ids
                                // differ, and this load's move is kept.
                                var ev = animal.CambiosLote.OrderByDescending(x => x.Fecha).FirstOrDefault();
                                if (ev.CambioLoteId != cl.CambioLoteId)
                                {
                                    clANoBorrar.Add(cl);
                                }
                            }
                        }
                    }

                    // Nueva lista para borrado, sin modificar la original mientras la recorremos
                    var eventosCambioLoteParaBorrar = eventosCambioLote
                        .Where(cl => !clANoBorrar.Any(clnb => clnb.CambioLoteId == cl.CambioLoteId))
                        .ToList();

                    // Deletes only the moves that were their animal's latest, or whose animal was
                    // already gone.
                    db.CambiosLote.RemoveRange(eventosCambioLoteParaBorrar);
                    db.SaveChanges();

                    // This second animal pass also takes the calves kept back in the first pass,
                    // since their births are deleted by now. Any animal still referenced by a kept
                    // herd move is left in place.
                    var idsAnimalConCLRetenido = clANoBorrar.Select(c => c.AnimalId).Distinct().ToList();
                    // Distinct collapses repeated animals, e.g. retained moves for animals 12, 12
                    // and 30 give [12, 30], and both animals stay even though they belong to this
                    // load.
                    animales = db.Animales.Where(x => x.CargaId == idCarga && !idsAnimalConCLRetenido.Contains(x.AnimalId)).ToList();
                    db.Animales.RemoveRange(animales);
                    db.SaveChanges();
                }

                // A fresh context is opened only after the first is disposed, so all deletions are
                // saved before the emptiness check. CargaVacia receives just the id, not this
                // context.
                using(Model db2 = ConexionActual.CrearDbContext())
                {
                    //SE BORRA LA CARGA SI ESTA VACIA
                    if (Negocio.Clases.Validaciones.CargaVacia(idCarga))
                    {
                        // The load row is removed only when it is found; a missing row is skipped
                        // and the method still returns true.
                        var carga = db2.Cargas.Where(x => x.CargaId == idCarga).FirstOrDefault();
                        if (carga != null)
                        {
                            db2.Cargas.Remove(carga);
                            db2.SaveChanges();
                        }
                    }
                }
                
                // Sets the bar to the full 3000 before hiding it, since the last milestone reached
                // only 2700.
                pbar.Value = pbar.Maximum;
                pbar.Visible = false;
                Cursor.Current = Cursors.Default;
                return resultado;
            }
            catch (Exception Ex)
            {
                // Any exception from the database work or the emptiness check ends here, and the
                // caller only sees false.
                return false;
            }
        }
        /// <summary>
        /// Pressing Enter in teRP runs BuscarAnimal and then moves focus to sleEvento; other keys
        /// do nothing.
        /// </summary>
        private void teRP_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode.Equals(Keys.Return))
            {
                BuscarAnimal();
                sleEvento.Focus();
            }
        }
        private void tlpEvento_Leave(object sender, EventArgs e)
        {

        }
    }
}
