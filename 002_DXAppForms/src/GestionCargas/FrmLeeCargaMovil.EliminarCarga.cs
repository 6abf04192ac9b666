/*
 * Deletes a mobile load and, depending on its type, the records created with it, after the user
 * confirms from the form's navigation bar. The click handler asks for confirmation, calls
 * EliminarCarga, and on success hides the form, clears the active-animal cache, reloads bull data
 * and animal indicators, and then disposes the form. EliminarCarga uses the form's tipoCarga to
 * choose the cleanup: type 20 runs EliminarCargaNovedades and type 21 delegates to
 * RutinasCargas.EliminarCargaIdentificadores. It then removes the Carga row itself only if
 * Validaciones.CargaVacia reports it empty. EliminarCargaNovedades deletes event tables in a fixed
 * dependency order and saves after each step, so each step is committed on its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Negocio.Clases;
using DevExpress.XtraBars.Navigation;
using DevExpress.Data;
using CDatos.DataModel;
using CDatos;
using System.Data.Entity;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmLeeCargaMovil : TabForm
    {
        private async void bbiEliminar_ElementClick(object sender, NavElementEventArgs e)
        {
            bool puedeBorrar = true;

            string stext = "";
            // Only types 20 and 21 get a message prefix; any other type leaves stext empty, so the
            // question shows just the date followed by a question mark.
            if (tipoCarga == 20)
                stext = "Desea Borrar la Carga de Novedades Móvil del ";
            else if (tipoCarga == 21)
                stext = "Desea Borrar la Carga de Identificadores y Trazabilidad Móvil del ";
            string stext2 = $"{stext}{deFechaCarga.Text}?";

            XtraMessageBox.SmartTextWrap = true;

            DialogResult dialogResult = XtraMessageBox.Show(stext2, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dialogResult == DialogResult.Yes)
            {
                // With no saved load (idCarga zero or negative), a Yes answer does nothing and
                // shows no message.
                if (idCarga > 0)
                {
                    if (puedeBorrar)
                    {
                        // EliminarCarga returns false only when it caught an exception, so this
                        // error message covers any failure in the child deletions as well as in
                        // removing the Carga row.
                        if (!await EliminarCarga())
                        {
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            // The form is hidden before the awaited refreshes, so it is no longer
                            // visible while the data reloads, and it is disposed only after both
                            // reloads finish.
                            Hide();

                            // The cache is cleared because the deletion may have removed animals
                            // that it still holds.
                            AnimalCache.ClearCacheAnimalesActivos();

                            await DataBases.ActualizarDatosToros();

                            await DataBases.CargarIndicadoresAnimales();

                            this.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true whenever no exception escapes, including when the Carga row is kept because
        /// it is not yet empty.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> EliminarCarga()
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                bool retorno = true;

                // For any tipoCarga other than 20 or 21, no child records are deleted, but the
                // empty-load check below still runs.
                if (tipoCarga == 20)
                    EliminarCargaNovedades();
                else if (tipoCarga == 21)
                    await RutinasCargas.EliminarCargaIdentificadores(idCarga);

                // This context is separate from the one EliminarCargaNovedades opens, so it
                // queries data already saved by that method.
                using (Model datos = ConexionActual.CrearDbContext())
                {
                    // The Carga row is removed only when it has nothing left attached; otherwise
                    // it stays and the method still reports success.
                    if (Negocio.Clases.Validaciones.CargaVacia(idCarga))
                    {
                        CDatos.DataModel.Carga cargaABorrar = (from x in datos.Cargas where x.CargaId == idCarga select x).FirstOrDefault();

                        // A null result means the row no longer exists, which is treated as
                        // nothing to delete.
                        if (cargaABorrar != null)
                        {
                            datos.Cargas.Remove(cargaABorrar);
                            datos.SaveChanges();
                        }
                    }
                }

                Cursor.Current = Cursors.Default;

                return retorno;
            }
            catch (Exception)
            {
                // Deletions already committed by earlier SaveChanges calls remain in the database
                // after an exception.
                return false;
            }
        }

        /// <summary>
        /// Removes everything tied to idCarga from a novelties load. Partos go before the animals
        /// they reference, destete references are cleared from partos before destetes are removed,
        /// and the load's animals are removed last.
        /// </summary>
        private void EliminarCargaNovedades()
        {
            using (Model datos = ConexionActual.CrearDbContext())
            {
                //hay que eliminar los eventos de las novedades
                List<EventoServicio> serviciosUno = new List<EventoServicio>();
                List<EventoParto> partosUno = new List<EventoParto>();
                List<EventoAborto> abortosUno = new List<EventoAborto>();
                List<EventoTacto> tactosUno = new List<EventoTacto>();
                List<EventoEvSanitario> evSanitariosUno = new List<EventoEvSanitario>();
                List<EventoCastracion> castracionesUno = new List<EventoCastracion>();
                List<EventoDescarte> descartesUno = new List<EventoDescarte>();
                List<EventoDestete> desetesUno = new List<EventoDestete>();
                List<EventoDesparacitado> desparacitadosUno = new List<EventoDesparacitado>();
                List<EventoSuplemento> suplementosUno = new List<EventoSuplemento>();
                List<EventoProfilaxis> profilaxisUno = new List<EventoProfilaxis>();
                List<EventoUbre> ubresUno = new List<EventoUbre>();
                List<EventoPodal> podalesUno = new List<EventoPodal>();
                List<EventoAccionASeguir> accionesAsegruirUno = new List<EventoAccionASeguir>();
                List<EventoAccionRechazo> accionesRechazosUno = new List<EventoAccionRechazo>();
                List<EventoPesada> pesadasUno = new List<EventoPesada>();
                List<EventoCambioLote> cambiosLoteUno = new List<EventoCambioLote>();
                List<Animal> animalesAEliminarUno = new List<Animal>();

                //primero borro los tipos de Eventos que dependen de Partos y Destetes
                partosUno = (from x in datos.Partos where x.CargaId == this.idCarga select x).ToList();

                // Gathers the non-null calf ids from the load's partos, without duplicates; for
                // example, two partos with Cria1Id 7 and one with Cria2Id 8 give [7, 8].
                List<int?> idsCriaEnPartos = partosUno.SelectMany(p => new List<int?> { p.Cria1Id, p.Cria2Id, p.Cria3Id }).Where(id => id.HasValue).ToList().Distinct().ToList();

                // Animals from this load that are calves of its partos are held back because the
                // partos still point to them; they are removed at the end, once the partos are
                // gone.
                var animalABorrar = (from x in datos.Animales where x.CargaId == idCarga && !idsCriaEnPartos.Contains(x.AnimalId) select x).ToList();
                datos.Animales.RemoveRange(animalABorrar);
                datos.SaveChanges();

                datos.Partos.RemoveRange(partosUno);
                datos.SaveChanges();

                tactosUno = (from x in datos.Tactos where x.CargaId == this.idCarga select x).ToList();
                datos.Tactos.RemoveRange(tactosUno);
                datos.SaveChanges();

                abortosUno = (from x in datos.Abortos where x.CargaId == this.idCarga select x).ToList();
                datos.Abortos.RemoveRange(abortosUno);
                datos.SaveChanges();

                serviciosUno = (from x in datos.Servicios where x.CargaId == this.idCarga select x).ToList();
                datos.Servicios.RemoveRange(serviciosUno);
                datos.SaveChanges();

                evSanitariosUno = (from x in datos.EvSanitarios where x.CargaId == this.idCarga select x).ToList();
                datos.EvSanitarios.RemoveRange(evSanitariosUno);
                datos.SaveChanges();

                castracionesUno = (from x in datos.Castraciones where x.CargaId == this.idCarga select x).ToList();
                datos.Castraciones.RemoveRange(castracionesUno);
                datos.SaveChanges();

                descartesUno = (from x in datos.Descartes where x.CargaId == this.idCarga select x).ToList();
                datos.Descartes.RemoveRange(descartesUno);
                datos.SaveChanges();

                // Before destetes can be removed, every parto referencing them must be unlinked.
                // This search covers partos from any load, since this load's own partos were
                // already deleted.
                desetesUno = (from x in datos.Destetes where x.CargaId == this.idCarga select x).ToList();

                foreach (var destete in desetesUno)
                {
                    //a los partos que estaban destetados hay que quitarles los datos de destete
                    List<EventoParto> partosDestetados = (from x in datos.Partos where x.DesteteCria1Id == destete.DesteteId || x.DesteteCria2Id == destete.DesteteId || x.DesteteCria3Id == destete.DesteteId
                                                          || x.DesteteCria4Id == destete.DesteteId || x.DesteteCria5Id == destete.DesteteId select x).ToList();

                    foreach (var partoDestetado in partosDestetados)
                    {
                        // Only the calf slots that point to this destete are cleared, but
                        // Destetado and FechaDestetado below are cleared for every parto found.
                        if (partoDestetado.DesteteCria1Id == destete.DesteteId)
                            partoDestetado.DesteteCria1Id = null;
                        if (partoDestetado.DesteteCria2Id == destete.DesteteId)
                            partoDestetado.DesteteCria2Id = null;
                        if (partoDestetado.DesteteCria3Id == destete.DesteteId)
                            partoDestetado.DesteteCria3Id = null;
                        if (partoDestetado.DesteteCria4Id == destete.DesteteId)
                            partoDestetado.DesteteCria4Id = null;
                        if (partoDestetado.DesteteCria5Id == destete.DesteteId)
                            partoDestetado.DesteteCria5Id = null;

                        partoDestetado.Destetado = null;
                        partoDestetado.FechaDestetado = null;

                        // Marks the whole entity as modified and saves it before moving to the
                        // next parto.
                        datos.Partos.Attach(partoDestetado);
                        datos.Entry(partoDestetado).State = EntityState.Modified;
                        datos.SaveChanges();
                    }
                } 

                datos.Destetes.RemoveRange(desetesUno);
                datos.SaveChanges();

                desparacitadosUno = (from x in datos.Desparacitados where x.CargaId == this.idCarga select x).ToList();
                datos.Desparacitados.RemoveRange(desparacitadosUno);
                datos.SaveChanges();

                suplementosUno = (from x in datos.Suplementos where x.CargaId == this.idCarga select x).ToList();
                datos.Suplementos.RemoveRange(suplementosUno);
                datos.SaveChanges();

                profilaxisUno = (from x in datos.Profilaxis where x.CargaId == this.idCarga select x).ToList();
                datos.Profilaxis.RemoveRange(profilaxisUno);
                datos.SaveChanges();

                ubresUno = (from x in datos.Ubres where x.CargaId == this.idCarga select x).ToList();
                datos.Ubres.RemoveRange(ubresUno);
                datos.SaveChanges();

                podalesUno = (from x in datos.Podales where x.CargaId == this.idCarga select x).ToList();
                datos.Podales.RemoveRange(podalesUno);
                datos.SaveChanges();

                accionesAsegruirUno = (from x in datos.AccionesASeguir where x.CargaId == this.idCarga select x).ToList();
                datos.AccionesASeguir.RemoveRange(accionesAsegruirUno);
                datos.SaveChanges();

                accionesRechazosUno = (from x in datos.AccionesRechazos where x.CargaId == this.idCarga select x).ToList();
                datos.AccionesRechazos.RemoveRange(accionesRechazosUno);
                datos.SaveChanges();

                pesadasUno = (from x in datos.Pesadas where x.CargaId == this.idCarga select x).ToList();
                datos.Pesadas.RemoveRange(pesadasUno);
                datos.SaveChanges();

                cambiosLoteUno = (from x in datos.CambiosLote where x.CargaId == this.idCarga select x).ToList();
                //hay lotes que no hay que borrar ya que tienen CambioLote posteriores de otras cargas...
                List<EventoCambioLote> cambiosLoteABorrar = new List<EventoCambioLote>();

                // For each lot change in this load, loads its animal with all of that animal's lot
                // changes to find the most recent one by Fecha.
                foreach (var cl in cambiosLoteUno)
                {
                    Animal mr = (from x in datos.Animales.Include(y=>y.CambiosLote) where x.AnimalId == cl.AnimalId select x).FirstOrDefault();
                    if (mr != null)
                    {
                        if (mr.CambiosLote != null && mr.CambiosLote.Count>0)
                        {
                            var queTieneQueQuedar = mr.CambiosLote.OrderByDescending(x => x.Fecha).FirstOrDefault();
                            // At this point the list holds the changes that are not their animal's
                            // latest. The list is non-empty because Count was checked, so
                            // queTieneQueQuedar is not null.
                            if (queTieneQueQuedar.CambioLoteId != cl.CambioLoteId)
                                cambiosLoteABorrar.Add(cl);
                        }
                    }
                }

                // Reverses the list: the changes deleted are those of this load that are their
                // animal's latest, or whose animal is missing or has no changes. For example, if
                // an animal has change 5 from this load and a later change 9 from another load,
                // change 5 is kept.
                cambiosLoteABorrar = cambiosLoteUno.Where(cl => !cambiosLoteABorrar.Any(clnb => clnb.CambioLoteId == cl.CambioLoteId)).ToList();

                datos.CambiosLote.RemoveRange(cambiosLoteABorrar);
                datos.SaveChanges();

                //Por último hay que eliminar los animales que se hayan creado en ésta carga
                animalesAEliminarUno = (from x in datos.Animales where x.CargaId == this.idCarga select x).ToList();
                // This batch also includes the calves held back earlier, since their partos no
                // longer exist.
                datos.Animales.RemoveRange(animalesAEliminarUno);
                datos.SaveChanges();
            }
        }
    }
}
