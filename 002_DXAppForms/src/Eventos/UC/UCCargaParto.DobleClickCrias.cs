/*
 * Lets the user turn individual calf editors on or off by double-clicking their layout items,
 * manages the choice of a service (breeding) record, and reveals calf tabs one at a time. Each
 * double-click handler flips the Enabled flag of the editor or editors tied to one layout item for
 * one of the calves numbered 1 to 5. CargarServiciosDisponibles fills the serviciosDisponibles
 * list from the database and binds it to sleServicio; sleServicio_EditValueChanged later reads
 * that same list to check the chosen id, compute the DG values and lock or unlock the bull editor.
 * MasCrias keeps the shared criasVisibles counter, capped by an establishment parameter, and shows
 * the tab group whose number matches it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using System.Data.Entity;
using DXApp.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.LookAndFeel;
using DXApp;
using DevExpress.Data;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;
using Negocio.Clases;
using CDatos;
using CDatos.DataModel;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaParto : DevExpress.XtraEditors.XtraUserControl
    {
        #region Eventos

        //Enable or Disable the editors of the Layout on DoubleClick
        #region Crías1

        //Cria1
        private void lciCintaCria1_DoubleClick(object sender, EventArgs e)
        {
            // Each handler in these regions flips one editor's Enabled flag, so a second
            // double-click on the same layout item restores the earlier state; the editor's
            // current state alone decides the branch.
            if (rbCintaCria1.Enabled)
            {
                rbCintaCria1.Enabled = false;
            }
            else
            {
                rbCintaCria1.Enabled = true;
            }
        }
        /// <summary>
        /// The handler name and the editor name use different spellings of the same word; both are
        /// kept as they are, because the handler is bound by that exact name.
        /// </summary>
        private void lciTamañoCria1_DoubleClick(object sender, EventArgs e)
        {
            if (sleTamanioCria1.Enabled)
                sleTamanioCria1.Enabled = false;
            else
                sleTamanioCria1.Enabled = true;
        }
        private void lciRazaCria1_DoubleClick(object sender, EventArgs e)
        {
            if (sleRazaCria1.Enabled)
                sleRazaCria1.Enabled = false;
            else
                sleRazaCria1.Enabled = true;
        }
        private void lciCalostradoCria1_DoubleClick(object sender, EventArgs e)
        {
            if (sleCalostradoCria1.Enabled)
                sleCalostradoCria1.Enabled = false;
            else
                sleCalostradoCria1.Enabled = true;
        }
        private void lciNotasCria1_DoubleClick(object sender, EventArgs e)
        {
            if (meNotasCria1.Enabled)
                meNotasCria1.Enabled = false;
            else
                meNotasCria1.Enabled = true;
        }
        #endregion
        #region Crías2
        //Cria2
        private void lciHembraCria2_DoubleClick(object sender, EventArgs e)
        {
            if (cheHembraCria2.Enabled)
                cheHembraCria2.Enabled = false;
            else
                cheHembraCria2.Enabled = true;
        }
        private void lciVivoCria2_DoubleClick(object sender, EventArgs e)
        {
            if (cheVivoCria2.Enabled)
                cheVivoCria2.Enabled = false;
            else
                cheVivoCria2.Enabled = true;
        }
        private void lciMuertoCria2_DoubleClick(object sender, EventArgs e)
        {
            if (cheMuertoCria2.Enabled)
                cheMuertoCria2.Enabled = false;
            else
                cheMuertoCria2.Enabled = true;
        }
        private void lciMachoCria2_DoubleClick(object sender, EventArgs e)
        {
            if (cheMachoCria2.Enabled)
                cheMachoCria2.Enabled = false;
            else
                cheMachoCria2.Enabled = true;
        }
        private void lciRPCria2_DoubleClick(object sender, EventArgs e)
        {
            if (teRPCria2.Enabled)
                teRPCria2.Enabled = false;
            else
                teRPCria2.Enabled = true;
        }
        private void lciTrazabilidadCria2_DoubleClick(object sender, EventArgs e)
        {
            if (teTrazabilidadCria2.Enabled)
                teTrazabilidadCria2.Enabled = false;
            else
                teTrazabilidadCria2.Enabled = true;
        }
        private void lciIdentificadorElectronicoCria2_DoubleClick(object sender, EventArgs e)
        {
            if (teIdentificadorElectronicoCria2.Enabled)
                teIdentificadorElectronicoCria2.Enabled = false;
            else
                teIdentificadorElectronicoCria2.Enabled = true;
        }
        /// <summary>
        /// The branch is chosen by sePesoCria2 alone, and both radio buttons are then set to match
        /// it. Example: if rbCintaCria2 was turned off by its own item while sePesoCria2 is on, one
        /// double-click here turns off all three, and a second turns on all three, rbCintaCria2
        /// included.
        /// </summary>
        private void lciPesoCria2_DoubleClick(object sender, EventArgs e)
        {
            if (sePesoCria2.Enabled)
            {
                sePesoCria2.Enabled = false;
                rbBalanzaCria2.Enabled = false;
                rbCintaCria2.Enabled = false;
            }
            else
            {
                sePesoCria2.Enabled = true;
                rbBalanzaCria2.Enabled = true;
                rbCintaCria2.Enabled = true;
            }
        }
        /// <summary>
        /// Toggles only the scale radio button, without touching the weight editor; the Peso
        /// handler can later override it.
        /// </summary>
        private void lciBalanzaCria2_DoubleClick(object sender, EventArgs e)
        {
            if (rbBalanzaCria2.Enabled)
            {
                rbBalanzaCria2.Enabled = false;
            }
            else
            {
                rbBalanzaCria2.Enabled = true;
            }
        }

        /// <summary>
        /// Toggles only the tape radio button; like the scale option, it is reset to match
        /// sePesoCria2 the next time the Peso item is double-clicked.
        /// </summary>
        private void lciCintaCria2_DoubleClick(object sender, EventArgs e)
        {
            if (rbCintaCria2.Enabled)
            {
                rbCintaCria2.Enabled = false;
            }
            else
            {
                rbCintaCria2.Enabled = true;
            }
        }
        private void lciTamañoCria2_DoubleClick(object sender, EventArgs e)
        {
            if (sleTamanioCria2.Enabled)
                sleTamanioCria2.Enabled = false;
            else
                sleTamanioCria2.Enabled = true;
        }
        private void lciRazaCria2_DoubleClick(object sender, EventArgs e)
        {
            if (sleRazaCria2.Enabled)
                sleRazaCria2.Enabled = false;
            else
                sleRazaCria2.Enabled = true;
        }
        private void lciCalostradoCria2_DoubleClick(object sender, EventArgs e)
        {
            if (sleCalostradoCria2.Enabled)
                sleCalostradoCria2.Enabled = false;
            else
                sleCalostradoCria2.Enabled = true;
        }
        private void lciNotasCria2_DoubleClick(object sender, EventArgs e)
        {
            if (meNotasCria2.Enabled)
                meNotasCria2.Enabled = false;
            else
                meNotasCria2.Enabled = true;
        }
        #endregion
        #region Crías3
        //Cria3
        private void lciHembraCria3_DoubleClick(object sender, EventArgs e)
        {
            if (cheHembraCria3.Enabled)
                cheHembraCria3.Enabled = false;
            else
                cheHembraCria3.Enabled = true;
        }
        private void lciVivoCria3_DoubleClick(object sender, EventArgs e)
        {
            if (cheVivoCria3.Enabled)
                cheVivoCria3.Enabled = false;
            else
                cheVivoCria3.Enabled = true;
        }
        private void lciMuertoCria3_DoubleClick(object sender, EventArgs e)
        {
            if (cheMuertoCria3.Enabled)
                cheMuertoCria3.Enabled = false;
            else
                cheMuertoCria3.Enabled = true;
        }
        private void lciMachoCria3_DoubleClick(object sender, EventArgs e)
        {
            if (cheMachoCria3.Enabled)
                cheMachoCria3.Enabled = false;
            else
                cheMachoCria3.Enabled = true;
        }
        private void lciRPCria3_DoubleClick(object sender, EventArgs e)
        {
            if (teRPCria3.Enabled)
                teRPCria3.Enabled = false;
            else
                teRPCria3.Enabled = true;
        }
        private void lciTrazabilidadCria3_DoubleClick(object sender, EventArgs e)
        {
            if (teTrazabilidadCria3.Enabled)
                teTrazabilidadCria3.Enabled = false;
            else
                teTrazabilidadCria3.Enabled = true;
        }
        private void lciIdentificadorElectronicoCria3_DoubleClick(object sender, EventArgs e)
        {
            if (teIdentificadorElectronicoCria3.Enabled)
                teIdentificadorElectronicoCria3.Enabled = false;
            else
                teIdentificadorElectronicoCria3.Enabled = true;
        }
        /// <summary>
        /// Same grouping as for calf 2: the weight editor and its two measuring-method radio
        /// buttons are switched together, following the current state of sePesoCria3.
        /// </summary>
        private void lciPesoCria3_DoubleClick(object sender, EventArgs e)
        {
            if (sePesoCria3.Enabled)
            {
                sePesoCria3.Enabled = false;
                rbBalanzaCria3.Enabled = false;
                rbCintaCria3.Enabled = false;
            }
            else
            {
                sePesoCria3.Enabled = true;
                rbBalanzaCria3.Enabled = true;
                rbCintaCria3.Enabled = true;
            }
        }
        private void lciBalanzaCria3_DoubleClick(object sender, EventArgs e)
        {
            if (rbBalanzaCria3.Enabled)
            {
                rbBalanzaCria3.Enabled = false;
            }
            else
            {
                rbBalanzaCria3.Enabled = true;
            }
        }

        private void lciCintaCria3_DoubleClick(object sender, EventArgs e)
        {
            if (rbCintaCria3.Enabled)
            {
                rbCintaCria3.Enabled = false;
            }
            else
            {
                rbCintaCria3.Enabled = true;
            }
        }
        private void lciTamañoCria3_DoubleClick(object sender, EventArgs e)
        {
            if (sleTamanioCria3.Enabled)
                sleTamanioCria3.Enabled = false;
            else
                sleTamanioCria3.Enabled = true;
        }
        private void lciRazaCria3_DoubleClick(object sender, EventArgs e)
        {
            if (sleRazaCria3.Enabled)
                sleRazaCria3.Enabled = false;
            else
                sleRazaCria3.Enabled = true;
        }
        private void lciCalostradoCria3_DoubleClick(object sender, EventArgs e)
        {
            if (sleCalostradoCria3.Enabled)
                sleCalostradoCria3.Enabled = false;
            else
                sleCalostradoCria3.Enabled = true;
        }
        private void lciNotasCria3_DoubleClick(object sender, EventArgs e)
        {
            if (meNotasCria3.Enabled)
                meNotasCria3.Enabled = false;
            else
                meNotasCria3.Enabled = true;
        }
        #endregion
        #region Crías4
        //Cria4
        private void lciHembraCria4_DoubleClick(object sender, EventArgs e)
        {
            if (cheHembraCria4.Enabled)
                cheHembraCria4.Enabled = false;
            else
                cheHembraCria4.Enabled = true;
        }
        private void lciVivoCria4_DoubleClick(object sender, EventArgs e)
        {
            if (cheVivoCria4.Enabled)
                cheVivoCria4.Enabled = false;
            else
                cheVivoCria4.Enabled = true;
        }
        private void lciMuertoCria4_DoubleClick(object sender, EventArgs e)
        {
            if (cheMuertoCria4.Enabled)
                cheMuertoCria4.Enabled = false;
            else
                cheMuertoCria4.Enabled = true;
        }
        private void lciMachoCria4_DoubleClick(object sender, EventArgs e)
        {
            if (cheMachoCria4.Enabled)
                cheMachoCria4.Enabled = false;
            else
                cheMachoCria4.Enabled = true;
        }
        private void lciRPCria4_DoubleClick(object sender, EventArgs e)
        {
            if (teRPCria4.Enabled)
                teRPCria4.Enabled = false;
            else
                teRPCria4.Enabled = true;
        }
        private void lciTrazabilidadCria4_DoubleClick(object sender, EventArgs e)
        {
            if (teTrazabilidadCria4.Enabled)
                teTrazabilidadCria4.Enabled = false;
            else
                teTrazabilidadCria4.Enabled = true;
        }
        private void lciIdentificadorElectronicoCria4_DoubleClick(object sender, EventArgs e)
        {
            if (teIdentificadorElectronicoCria4.Enabled)
                teIdentificadorElectronicoCria4.Enabled = false;
            else
                teIdentificadorElectronicoCria4.Enabled = true;
        }
        /// <summary>
        /// Calf 4 follows the same rule: the state of sePesoCria4 decides, and both radio buttons
        /// are forced to match it.
        /// </summary>
        private void lciPesoCria4_DoubleClick(object sender, EventArgs e)
        {
            if (sePesoCria4.Enabled)
            {
                sePesoCria4.Enabled = false;
                rbBalanzaCria4.Enabled = false;
                rbCintaCria4.Enabled = false;
            }
            else
            {
                sePesoCria4.Enabled = true;
                rbBalanzaCria4.Enabled = true;
                rbCintaCria4.Enabled = true;
            }
        }
        private void lciBalanzaCria4_DoubleClick(object sender, EventArgs e)
        {
            if (rbBalanzaCria4.Enabled)
            {
                rbBalanzaCria4.Enabled = false;
            }
            else
            {
                rbBalanzaCria4.Enabled = true;
            }
        }

        private void lciCintaCria4_DoubleClick(object sender, EventArgs e)
        {
            if (rbCintaCria4.Enabled)
            {
                rbCintaCria4.Enabled = false;
            }
            else
            {
                rbCintaCria4.Enabled = true;
            }
        }
        private void lciTamañoCria4_DoubleClick(object sender, EventArgs e)
        {
            if (sleTamanioCria4.Enabled)
                sleTamanioCria4.Enabled = false;
            else
                sleTamanioCria4.Enabled = true;
        }
        private void lciRazaCria4_DoubleClick(object sender, EventArgs e)
        {
            if (sleRazaCria4.Enabled)
                sleRazaCria4.Enabled = false;
            else
                sleRazaCria4.Enabled = true;
        }
        private void lciCalostradoCria4_DoubleClick(object sender, EventArgs e)
        {
            if (sleCalostradoCria4.Enabled)
                sleCalostradoCria4.Enabled = false;
            else
                sleCalostradoCria4.Enabled = true;
        }
        private void lciNotasCria4_DoubleClick(object sender, EventArgs e)
        {
            if (meNotasCria4.Enabled)
                meNotasCria4.Enabled = false;
            else
                meNotasCria4.Enabled = true;
        }
        #endregion
        #region Crías5
        //Cria5
        private void lciHembraCria5_DoubleClick(object sender, EventArgs e)
        {
            if (cheHembraCria5.Enabled)
                cheHembraCria5.Enabled = false;
            else
                cheHembraCria5.Enabled = true;
        }
        private void lciVivoCria5_DoubleClick(object sender, EventArgs e)
        {
            if (cheVivoCria5.Enabled)
                cheVivoCria5.Enabled = false;
            else
                cheVivoCria5.Enabled = true;
        }
        private void lciMuertoCria5_DoubleClick(object sender, EventArgs e)
        {
            if (cheMuertoCria5.Enabled)
                cheMuertoCria5.Enabled = false;
            else
                cheMuertoCria5.Enabled = true;
        }
        private void lciMachoCria5_DoubleClick(object sender, EventArgs e)
        {
            if (cheMachoCria5.Enabled)
                cheMachoCria5.Enabled = false;
            else
                cheMachoCria5.Enabled = true;
        }
        private void lciRPCria5_DoubleClick(object sender, EventArgs e)
        {
            if (teRPCria5.Enabled)
                teRPCria5.Enabled = false;
            else
                teRPCria5.Enabled = true;
        }
        private void lciTrazabilidadCria5_DoubleClick(object sender, EventArgs e)
        {
            if (teTrazabilidadCria5.Enabled)
                teTrazabilidadCria5.Enabled = false;
            else
                teTrazabilidadCria5.Enabled = true;
        }
        private void lciIdentificadorElectronicoCria5_DoubleClick(object sender, EventArgs e)
        {
            if (teIdentificadorElectronicoCria5.Enabled)
                teIdentificadorElectronicoCria5.Enabled = false;
            else
                teIdentificadorElectronicoCria5.Enabled = true;
        }
        /// <summary>
        /// Calf 5 follows the same rule: the state of sePesoCria5 decides, and both radio buttons
        /// are forced to match it.
        /// </summary>
        private void lciPesoCria5_DoubleClick(object sender, EventArgs e)
        {
            if (sePesoCria5.Enabled)
            {
                sePesoCria5.Enabled = false;
                rbBalanzaCria5.Enabled = false;
                rbCintaCria5.Enabled = false;
            }
            else
            {
                sePesoCria5.Enabled = true;
                rbBalanzaCria5.Enabled = true;
                rbCintaCria5.Enabled = true;
            }
        }
        private void lciBalanzaCria5_DoubleClick(object sender, EventArgs e)
        {
            if (rbBalanzaCria5.Enabled)
            {
                rbBalanzaCria5.Enabled = false;
            }
            else
            {
                rbBalanzaCria5.Enabled = true;
            }
        }

        private void lciCintaCria5_DoubleClick(object sender, EventArgs e)
        {
            if (rbCintaCria5.Enabled)
            {
                rbCintaCria5.Enabled = false;
            }
            else
            {
                rbCintaCria5.Enabled = true;
            }
        }
        private void lciTamañoCria5_DoubleClick(object sender, EventArgs e)
        {
            if (sleTamanioCria5.Enabled)
                sleTamanioCria5.Enabled = false;
            else
                sleTamanioCria5.Enabled = true;
        }
        private void lciRazaCria5_DoubleClick(object sender, EventArgs e)
        {
            if (sleRazaCria5.Enabled)
                sleRazaCria5.Enabled = false;
            else
                sleRazaCria5.Enabled = true;
        }
        private void lciCalostradoCria5_DoubleClick(object sender, EventArgs e)
        {
            if (sleCalostradoCria5.Enabled)
                sleCalostradoCria5.Enabled = false;
            else
                sleCalostradoCria5.Enabled = true;
        }
        private void lciNotasCria5_DoubleClick(object sender, EventArgs e)
        {
            if (meNotasCria5.Enabled)
                meNotasCria5.Enabled = false;
            else
                meNotasCria5.Enabled = true;
        }
        #endregion

        #endregion
        
        /// <summary>
        /// Runs whenever the chosen service changes. A chosen service triggers the DG calculation
        /// and locks the bull editor; no selection unlocks it.
        /// </summary>
        private void sleServicio_EditValueChanged(object sender, EventArgs e)
        {
            // A null or empty edit value skips parsing and goes straight to the final check. That
            // check then re-enables the bull editor only when the value is null.
            if (sleServicio.EditValue != null && sleServicio.EditValue.ToString()!="")
            {
                // The edit value is expected to be the integer ServicioId that
                // CargarServiciosDisponibles bound as the lookup value; Int32.Parse throws if its
                // text is not an integer.
                int servicioId = Int32.Parse(sleServicio.EditValue.ToString());
                // With an empty list the edit value is left unchanged, so a non-null value keeps
                // the bull editor in its current state, because the final check only reacts to
                // null.
                if (serviciosDisponibles.Count > 0)
                {                   
                    // Writes the value back only when the id is in the loaded list; if the id is
                    // not there, FirstOrDefault yields null and the selection is cleared.
                    sleServicio.EditValue = serviciosDisponibles.FirstOrDefault(x => x.ServicioId == servicioId)?.ServicioId;

                    // A non-null value here means the id was found, so the First call below is
                    // certain to find the same element.
                    if (sleServicio.EditValue != null)
                    {
                        // Passes the chosen service's date to CalcularDG.
                        CalcularDG(serviciosDisponibles.First(x => x.ServicioId == servicioId).Fecha);
                        //busco cual fue el servicio elegido y calculo los dg
                        sleToro.Enabled = false;
                        // Both EditValue and Text of the bull editor are cleared, so no bull value
                        // stays on screen while a service is chosen.
                        sleToro.EditValue = null;
                        sleToro.Text = null;
                    }
                }
            }
            // Covers the case where the selection was cleared above because the id was not in the
            // list, as well as an explicit clear.
            if (sleServicio.EditValue == null)
                sleToro.Enabled = true;

        }
        #region VarioVarios


        /// <summary>
        /// Puts keyboard focus on the date editor when the control loads, since that date is the
        /// reference used for the service search and the DG days.
        /// </summary>
        private void UCCargaParto_Load(object sender, EventArgs e)
        {
            ActiveControl = deFecha;
        
        
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Rebuilds the service choices for the current bovino, using the date in deFecha. Nothing
        /// happens when bovino is null, and in that case the previous list and binding remain in
        /// place.
        /// </summary>
        private void CargarServiciosDisponibles()
        {
            if (bovino != null)
            {
                EventoTacto et = new EventoTacto();
                // Operatoria.EstaPreniada receives fechaUEvReproductivo by ref, and the value it
                // leaves there becomes the lower date bound of the service query below.
                et = global::Negocio.Clases.Operatoria.EstaPreniada(bovino,deFecha.DateTime.Date,ref fechaUEvReproductivo);

                #region Cargo sleServicio
                //Limpio EditValue y Text
                sleServicio.EditValue = null;
                // The selection is cleared before the new list replaces the old one, so no id from
                // the previous animal or date stays selected.
                sleServicio.Text = "";
                // A new list instance is created on each call. The change handler reads this
                // field, so it always checks ids against the latest load.
                serviciosDisponibles = new List<VMServicio>();
                // sfecha keeps only the date part, so x.Fecha <= sfecha includes a service dated
                // at midnight of the chosen day but not one with a later time on that day.
                DateTime sfecha = deFecha.DateTime.Date;
                // The context is disposed at the end of the using block. ToList and Include(t =>
                // t.Toro) load the services and their bulls first, so ele.Toro.Apodo can still be
                // read in the loop after disposal.
                using (Model modelo = ConexionActual.CrearDbContext())
                {
                    // Keeps only this animal's services from fechaUEvReproductivo up to sfecha,
                    // both ends included, with the newest first, so that order carries into the
                    // dropdown.
                    listaServicios = modelo.Servicios.Include(t => t.Toro).Where(x => x.AnimalId == bovino.AnimalId && x.Fecha >= fechaUEvReproductivo && x.Fecha <= sfecha).OrderByDescending(x => x.Fecha).ToList();
                }
                // Each EventoServicio becomes one VMServicio holding its id, date, day count and
                // display text. The id and date are the values the change handler later reads
                // back.
                foreach (EventoServicio ele in listaServicios)
                {
                    VMServicio serv = new VMServicio();
                    serv.ServicioId = ele.ServicioId;
                    string detalle = null;
                    // This uses the full deFecha.DateTime, time included, minus the service date.
                    // Days counts whole days only, so a gap of 280 days and 20 hours gives 280.
                    diffechas = deFecha.DateTime - ele.Fecha;
                    dias = diffechas.Days;
                    // The same day count is stored in Dias and shown in the text. Example: a
                    // service 280 days before the chosen date gets Dias = 280.
                    serv.Dias = dias;
                    serv.Fecha = ele.Fecha;
                    // The display text is the short date, the bull's Apodo and the day count.
                    // Example: "<short date> - <Apodo> - DG (280)".
                    detalle = ele.Fecha.ToShortDateString() + " - " + ele.Toro.Apodo;
                    detalle = detalle + " - DG (" + dias.ToString() + ")";
                    serv.Detalle = detalle;
                    serviciosDisponibles.Add(serv);
                }


                //Asigno Datasource
                BindingSource bsServ = new BindingSource
                {
                    DataSource = serviciosDisponibles
                };

                // The lookup is bound through a BindingSource over serviciosDisponibles, so its
                // items are the VMServicio objects built above.
                sleServicio.Properties.DataSource = bsServ;

                #endregion
            }
        }


        /// <summary>
        /// Each call reveals at most one more calf tab. The tab is chosen by the new value of
        /// criasVisibles, and the top value is the establishment parameter with Referencia 15.
        /// </summary>
        private void MasCrias()
        {
            // The counter is raised before the limit check, so it can briefly go one past the
            // limit before being reset.
            criasVisibles++;
            //si se muestran más crías que las del parámetro se bloquea

            if (criasVisibles > (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 15).Valor)
            {
                // The parameter is looked up again and its Valor is cast to int. First throws if
                // no parameter has Referencia 15. Example: with a limit of 3 and criasVisibles at
                // 3, the count goes to 4, is reset to 3 and the message is shown; branch 3 then
                // finds lcgCria3 already visible and does nothing more.
                criasVisibles = (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 15).Valor;
                MessageBox.Show("No hay mas Crías para agregar!");
            }

            // Only the branch equal to the counter runs, so each call can reveal one tab at most;
            // a counter above 5, if the parameter allows it, matches no branch and nothing is
            // shown.
            if (criasVisibles == 1)
            {
                if (!lcgCria1.Visible)
                {
                    // Showing the group, moving focus to the calf's RP editor and selecting its
                    // tab only happen when the group was hidden, so a repeated call does not move
                    // the focus.
                    lcgCria1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    teRPCria1.Focus();
                    tcgCrias.SelectedTabPage = lcgCria1;
                }
            }

            else if (criasVisibles == 2)
            {
                if (!lcgCria2.Visible)
                {
                    // Same step for calf 2: the group is shown, its RP editor gets focus and its
                    // tab is selected.
                    lcgCria2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    teRPCria2.Focus();
                    tcgCrias.SelectedTabPage = lcgCria2;
                }
            }

            else if (criasVisibles == 3)
            {
                if (!lcgCria3.Visible)
                {
                    // Same step for calf 3: the group is shown, its RP editor gets focus and its
                    // tab is selected.
                    lcgCria3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    teRPCria3.Focus();
                    tcgCrias.SelectedTabPage = lcgCria3;
                }
            }

            else if (criasVisibles == 4)
            {
                if (!lcgCria4.Visible)
                {
                    // Same step for calf 4: the group is shown, its RP editor gets focus and its
                    // tab is selected.
                    lcgCria4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    teRPCria4.Focus();
                    tcgCrias.SelectedTabPage = lcgCria4;
                }
            }
            else if (criasVisibles == 5)
            {
                if (!lcgCria5.Visible)
                {
                    // Same step for calf 5, the highest calf tab these branches can show.
                    lcgCria5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    teRPCria5.Focus();
                    tcgCrias.SelectedTabPage = lcgCria5;
                }
            }
        }
        #endregion
    }
}
