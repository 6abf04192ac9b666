/*
 * Builds one birth-load record (VM_CargasParto) from the form's controls: the mother's data, an
 * optional service, and up to five calves. sbAgregar_Click first requires ValidaInicial to pass.
 * It then copies the controls into the record, looks up the chosen service to get the days since
 * service through CalcularDG, and stamps an order number from the sec counter. The record is
 * validated by RutinasCargas.ValidaCarga_Parto and added to _listalistaEntidades, unless
 * BuscarEnLista already finds the same RP and date. The handler shares form fields with the other
 * methods: bovino (the loaded animal, used as a breed fallback), sec, DG, and
 * serviciosDisponibles. LimpiarControles then resets the form, nulls bovino and disables the add
 * button, so another animal must be loaded before the next add.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CDatos.DataModel;
using CDatos;
using Negocio.Clases;
using DevExpress.XtraSplashScreen;
using System.Security.Cryptography;

namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    public partial class FrmCargaCaravanaParto : DevExpress.XtraBars.TabForm
    {

        /// <summary>
        /// Nothing is built unless ValidaInicial returns true. For each lookup editor below, an id
        /// is parsed only when EditValue is non-null and its text is not empty. int.Parse throws if
        /// that text is not an integer, and no record is added when it does.
        /// </summary>
        private void sbAgregar_Click(object sender, EventArgs e)
        {
            if (ValidaInicial())
            {
                // Display texts are copied as shown whether or not anything is selected, so an
                // unselected lookup leaves an empty string in the text property and a null id.
                VM_CargasParto carga = new VM_CargasParto();
                carga.Responsable = sleResponsable.Text;
                carga.Observaciones = meNotas.Text;
                carga.Accion = sleAccion.Text;
                carga.Tipo = sleTipo.Text;
                carga.Rechazo = sleRechazo.Text;
                carga.Fecha = deFecha.DateTime;
                carga.RP = teRP.Text;
                carga.Toro = sleToro.Text;

                // Servicio text is set here unconditionally, and set again below only when the
                // chosen service row is found.
                carga.Servicio = sleServicio.Text;

                    // Body condition is stored only when the spinner has a value whose text is not
                    // "0". A value of 3.5 becomes CC = 3.5, while 0 leaves CC at its default.
                    if (seCondicionCorporal.EditValue != null && seCondicionCorporal.EditValue.ToString() != "0")
                    carga.CC = (double)seCondicionCorporal.Value;

                if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                    carga.ResponsableId = int.Parse(sleResponsable.EditValue.ToString());

                meNotas.Text = carga.Observaciones;
                if (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "")
                    carga.AccionId = int.Parse(sleAccion.EditValue.ToString());

                if (sleTipo.EditValue != null && sleTipo.EditValue.ToString() != "")
                    carga.TipoId = int.Parse(sleTipo.EditValue.ToString());

                if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "")
                    carga.RechazoId = int.Parse(sleRechazo.EditValue.ToString());


                // The service row is read through a context from ConexionActual.CrearDbContext,
                // which is disposed when the using block ends. If no row has that ServicioId, DG,
                // FechaServicio and ServicioId stay unset.
                if (sleServicio.EditValue != null && sleServicio.EditValue.ToString() != "")
                {
                    int servicioId = int.Parse(sleServicio.EditValue.ToString());

                    using (var db = ConexionActual.CrearDbContext())
                    {
                        var serv = db.Servicios.Where(x => x.ServicioId == servicioId).FirstOrDefault();
                        if (serv != null)
                        {
                            // CalcularDG writes the DG field, which the next line reads, so the
                            // call must come first. A service 280 days before the load date gives
                            // carga.DG = 280.
                            CalcularDG(serv.Fecha);
                            carga.DG = DG;
                            carga.FechaServicio = serv.Fecha;
                            carga.ServicioId = serv.ServicioId;
                            carga.Servicio = sleServicio.Text;
                        }
                    }
                }

                // ToroId is set to null explicitly when no bull is chosen, rather than left at its
                // previous value.
                if (sleToro.EditValue != null && sleToro.EditValue.ToString() != "")
                    carga.ToroId = int.Parse(sleToro.EditValue.ToString());
                else carga.ToroId = null;

                // Empty text becomes null and other text is trimmed. Text made only of spaces
                // passes IsNullOrEmpty and is stored as an empty string after Trim.
                carga.ObservacionesC1 = string.IsNullOrEmpty(meNotasCria1.Text) ? null : meNotasCria1.Text.Trim();
                carga.RPC1 = string.IsNullOrEmpty(teRPCria1.Text) ? null : teRPCria1.Text.Trim();
                carga.TrazabilidadC1 = string.IsNullOrEmpty(teTrazabilidadCria1.Text) ? null : teTrazabilidadCria1.Text.Trim();
                carga.IdentificadorElectronicoC1 = string.IsNullOrEmpty(teIdentificadorElectronicoCria1.Text) ? null : teIdentificadorElectronicoCria1.Text.Trim();
                // Weight follows the same rule as body condition: a value whose text is "0" leaves
                // PesoC1 unset.
                if (sePesoCria1.EditValue != null && sePesoCria1.EditValue.ToString() != "0")
                    carga.PesoC1 = sePesoCria1.EditValue != null ? (double?)sePesoCria1.Value : null;
                // Scale and tape flags are copied straight from the radio buttons, so both can be
                // false.
                carga.BalanzaC1 = rbBalanzaCria1.Checked;
                carga.CintaC1 = rbCintaCria1.Checked;
                // If both boxes are ticked, dead wins (id 2); alive is id 1. If neither is ticked,
                // EstadoC1Id stays null, and that feeds the condition below.
                if (cheMuertoCria1.Checked)
                {
                    carga.EstadoC1Id = 2;
                    carga.EstadoC1 = "Muerto";
                }
                else if (cheVivoCria1.Checked)
                {
                    carga.EstadoC1Id = 1;
                    carga.EstadoC1 = "Vivo";
                }

                // Size, breed, colostrum and sex are recorded when a sex or a state (dead or
                // alive) was ticked for calf 1.
                if (cheHembraCria1.Checked || cheMachoCria1.Checked || carga.EstadoC1Id != null)
                {
                    // Size is recorded as id and text together, only when one is selected.
                    if (sleTamanioCria1.EditValue != null && sleTamanioCria1.EditValue.ToString() != "")
                    {
                        carga.TamañoC1Id = int.Parse(sleTamanioCria1.EditValue.ToString());
                        carga.TamañoC1 = sleTamanioCria1.Text;
                    }
                    // When no breed is chosen, the calf takes the loaded animal's Raza1Id if it is
                    // above 0, with its description looked up in RepositorioParametros.Razas. This
                    // reads bovino, which LimpiarControles sets to null.
                    if (sleRazaCria1.EditValue != null && sleRazaCria1.EditValue.ToString() != "")
                    {
                        carga.RazaC1Id = int.Parse(sleRazaCria1.EditValue.ToString());
                        carga.RazaC1 = sleRazaCria1.Text;
                    }
                    else
                    {
                        if (bovino.Raza1Id > 0)
                        {
                            carga.RazaC1Id = bovino.Raza1Id;
                            carga.RazaC1 = Negocio.Clases.RepositorioParametros.Razas.FirstOrDefault(z => z.RazaId == bovino.Raza1Id).Descripcion;
                        }
                    }
                    // Colostrum is recorded as id and text only when selected.
                    if (sleCalostradoCria1.EditValue != null && sleCalostradoCria1.EditValue.ToString() != "")
                    {
                        carga.CalostradoC1Id = int.Parse(sleCalostradoCria1.EditValue.ToString());
                        carga.CalostradoC1 = sleCalostradoCria1.Text;
                    }
                    // Female wins over male if both are ticked; female is id 2 and male is id 1.
                    // If neither is ticked, sex stays unset even though the block ran because a
                    // state was chosen.
                    if (cheHembraCria1.Checked)
                    {
                        carga.SexoC1Id = 2;
                        carga.SexoC1 = "Hembra";
                    }
                    else if (cheMachoCria1.Checked)
                    {
                        carga.SexoC1Id = 1;
                        carga.SexoC1 = "Macho";
                    }
                }


                // Calf 2 repeats calf 1 with the Cria2 controls and the C2 properties. The five
                // calf blocks are parallel, so a change to one must be repeated in the others.
                carga.ObservacionesC2 = string.IsNullOrEmpty(meNotasCria2.Text) ? null : meNotasCria2.Text.Trim();
                carga.RPC2 = string.IsNullOrEmpty(teRPCria2.Text) ? null : teRPCria2.Text.Trim();
                carga.TrazabilidadC2 = string.IsNullOrEmpty(teTrazabilidadCria2.Text) ? null : teTrazabilidadCria2.Text.Trim();
                carga.IdentificadorElectronicoC2 = string.IsNullOrEmpty(teIdentificadorElectronicoCria2.Text) ? null : teIdentificadorElectronicoCria2.Text.Trim();
                if (sePesoCria2.EditValue != null && sePesoCria2.EditValue.ToString() != "0")
                    carga.PesoC2 = sePesoCria2.EditValue != null ? (double?)sePesoCria2.Value : null;
                carga.BalanzaC2 = rbBalanzaCria2.Checked;
                carga.CintaC2 = rbCintaCria2.Checked;
                if (cheMuertoCria2.Checked)
                {
                    carga.EstadoC2Id = 2;
                    carga.EstadoC2 = "Muerto";
                }
                else if (cheVivoCria2.Checked)
                {
                    carga.EstadoC2Id = 1;
                    carga.EstadoC2 = "Vivo";
                }

                // Same rule as calf 1.
                if (cheHembraCria2.Checked || cheMachoCria2.Checked || carga.EstadoC2Id != null)
                {
                    if (sleTamanioCria2.EditValue != null && sleTamanioCria2.EditValue.ToString() != "")
                    {
                        carga.TamañoC2Id = int.Parse(sleTamanioCria2.EditValue.ToString());
                        carga.TamañoC2 = sleTamanioCria2.Text;
                    }
                    if (sleRazaCria2.EditValue != null && sleRazaCria2.EditValue.ToString() != "")
                    {
                        carga.RazaC2Id = int.Parse(sleRazaCria2.EditValue.ToString());
                        carga.RazaC2 = sleRazaCria2.Text;
                    }
                    else
                    {
                        if (bovino.Raza1Id > 0)
                        {
                            carga.RazaC2Id = bovino.Raza1Id;
                            carga.RazaC2 = Negocio.Clases.RepositorioParametros.Razas.FirstOrDefault(z => z.RazaId == bovino.Raza1Id).Descripcion;
                        }
                    }
                    if (sleCalostradoCria2.EditValue != null && sleCalostradoCria2.EditValue.ToString() != "")
                    {
                        carga.CalostradoC2Id = int.Parse(sleCalostradoCria2.EditValue.ToString());
                        carga.CalostradoC2 = sleCalostradoCria2.Text;
                    }
                    if (cheHembraCria2.Checked)
                    {
                        carga.SexoC2Id = 2;
                        carga.SexoC2 = "Hembra";
                    }
                    else if (cheMachoCria2.Checked)
                    {
                        carga.SexoC2Id = 1;
                        carga.SexoC2 = "Macho";
                    }
                }

                // Calf 3 block, same steps as calf 1 with Cria3 controls and C3 properties.
                carga.ObservacionesC3 = string.IsNullOrEmpty(meNotasCria3.Text) ? null : meNotasCria3.Text.Trim();
                carga.RPC3 = string.IsNullOrEmpty(teRPCria3.Text) ? null : teRPCria3.Text.Trim();
                carga.TrazabilidadC3 = string.IsNullOrEmpty(teTrazabilidadCria3.Text) ? null : teTrazabilidadCria3.Text.Trim();
                carga.IdentificadorElectronicoC3 = string.IsNullOrEmpty(teIdentificadorElectronicoCria3.Text) ? null : teIdentificadorElectronicoCria3.Text.Trim();
                if (sePesoCria3.EditValue != null && sePesoCria3.EditValue.ToString() != "0")
                    carga.PesoC3 = sePesoCria3.EditValue != null ? (double?)sePesoCria3.Value : null;
                carga.BalanzaC3 = rbBalanzaCria3.Checked;
                carga.CintaC3 = rbCintaCria3.Checked;
                if (cheMuertoCria3.Checked)
                {
                    carga.EstadoC3Id = 2;
                    carga.EstadoC3 = "Muerto";
                }
                else if (cheVivoCria3.Checked)
                {
                    carga.EstadoC3Id = 1;
                    carga.EstadoC3 = "Vivo";
                }

                // Same rule as calf 1.
                if (cheHembraCria3.Checked || cheMachoCria3.Checked || carga.EstadoC3Id != null)
                {
                    if (sleTamanioCria3.EditValue != null && sleTamanioCria3.EditValue.ToString() != "")
                    {
                        carga.TamañoC3Id = int.Parse(sleTamanioCria3.EditValue.ToString());
                        carga.TamañoC3 = sleTamanioCria3.Text;
                    }
                    if (sleRazaCria3.EditValue != null && sleRazaCria3.EditValue.ToString() != "")
                    {
                        carga.RazaC3Id = int.Parse(sleRazaCria3.EditValue.ToString());
                        carga.RazaC3 = sleRazaCria3.Text;
                    }
                    else
                    {
                        if (bovino.Raza1Id > 0)
                        {
                            carga.RazaC3Id = bovino.Raza1Id;
                            carga.RazaC3 = Negocio.Clases.RepositorioParametros.Razas.FirstOrDefault(z => z.RazaId == bovino.Raza1Id).Descripcion;
                        }
                    }
                    if (sleCalostradoCria3.EditValue != null && sleCalostradoCria3.EditValue.ToString() != "")
                    {
                        carga.CalostradoC3Id = int.Parse(sleCalostradoCria3.EditValue.ToString());
                        carga.CalostradoC3 = sleCalostradoCria3.Text;
                    }
                    if (cheHembraCria3.Checked)
                    {
                        carga.SexoC3Id = 2;
                        carga.SexoC3 = "Hembra";
                    }
                    else if (cheMachoCria3.Checked)
                    {
                        carga.SexoC3Id = 1;
                        carga.SexoC3 = "Macho";
                    }
                }


                // Calf 4 block, same steps as calf 1 with Cria4 controls and C4 properties.
                carga.ObservacionesC4 = string.IsNullOrEmpty(meNotasCria4.Text) ? null : meNotasCria4.Text.Trim();
                carga.RPC4 = string.IsNullOrEmpty(teRPCria4.Text) ? null : teRPCria4.Text.Trim();
                carga.TrazabilidadC4 = string.IsNullOrEmpty(teTrazabilidadCria4.Text) ? null : teTrazabilidadCria4.Text.Trim();
                carga.IdentificadorElectronicoC4 = string.IsNullOrEmpty(teIdentificadorElectronicoCria4.Text) ? null : teIdentificadorElectronicoCria4.Text.Trim();
                if (sePesoCria4.EditValue != null && sePesoCria4.EditValue.ToString() != "0")
                    carga.PesoC4 = sePesoCria4.EditValue != null ? (double?)sePesoCria4.Value : null;
                carga.BalanzaC4 = rbBalanzaCria4.Checked;
                carga.CintaC4 = rbCintaCria4.Checked;
                if (cheMuertoCria4.Checked)
                {
                    carga.EstadoC4Id = 2;
                    carga.EstadoC4 = "Muerto";
                }
                else if (cheVivoCria4.Checked)
                {
                    carga.EstadoC4Id = 1;
                    carga.EstadoC4 = "Vivo";
                }

                // Same rule as calf 1.
                if (cheHembraCria4.Checked || cheMachoCria4.Checked || carga.EstadoC4Id != null)
                {
                    if (sleTamanioCria4.EditValue != null && sleTamanioCria4.EditValue.ToString() != "")
                    {
                        carga.TamañoC4Id = int.Parse(sleTamanioCria4.EditValue.ToString());
                        carga.TamañoC4 = sleTamanioCria4.Text;
                    }
                    if (sleRazaCria4.EditValue != null && sleRazaCria4.EditValue.ToString() != "")
                    {
                        carga.RazaC4Id = int.Parse(sleRazaCria4.EditValue.ToString());
                        carga.RazaC4 = sleRazaCria4.Text;
                    }
                    else
                    {
                        if (bovino.Raza1Id > 0)
                        {
                            carga.RazaC4Id = bovino.Raza1Id;
                            carga.RazaC4 = Negocio.Clases.RepositorioParametros.Razas.FirstOrDefault(z => z.RazaId == bovino.Raza1Id).Descripcion;
                        }
                    }
                    if (sleCalostradoCria4.EditValue != null && sleCalostradoCria4.EditValue.ToString() != "")
                    {
                        carga.CalostradoC4Id = int.Parse(sleCalostradoCria4.EditValue.ToString());
                        carga.CalostradoC4 = sleCalostradoCria4.Text;
                    }
                    if (cheHembraCria4.Checked)
                    {
                        carga.SexoC4Id = 2;
                        carga.SexoC4 = "Hembra";
                    }
                    else if (cheMachoCria4.Checked)
                    {
                        carga.SexoC4Id = 1;
                        carga.SexoC4 = "Macho";
                    }
                }

                // Calf 5 block, same steps as calf 1 with Cria5 controls and C5 properties.
                carga.ObservacionesC5 = string.IsNullOrEmpty(meNotasCria5.Text) ? null : meNotasCria5.Text.Trim(); ;
                carga.RPC5 = string.IsNullOrEmpty(teRPCria5.Text) ? null : teRPCria5.Text.Trim();
                carga.TrazabilidadC5 = string.IsNullOrEmpty(teTrazabilidadCria5.Text) ? null : teTrazabilidadCria5.Text.Trim();
                carga.IdentificadorElectronicoC5 = string.IsNullOrEmpty(teIdentificadorElectronicoCria5.Text) ? null : teIdentificadorElectronicoCria5.Text.Trim();
                if (sePesoCria5.EditValue != null && sePesoCria5.EditValue.ToString() != "0")
                    carga.PesoC5 = sePesoCria5.EditValue != null ? (double?)sePesoCria5.Value : null;
                carga.BalanzaC5 = rbBalanzaCria5.Checked;
                carga.CintaC5 = rbCintaCria5.Checked;
                if (cheMuertoCria5.Checked)
                {
                    carga.EstadoC5Id = 2;
                    carga.EstadoC5 = "Muerto";
                }
                else if (cheVivoCria5.Checked)
                {
                    carga.EstadoC5Id = 1;
                    carga.EstadoC5 = "Vivo";
                }
             
                // Same rule as calf 1.
                if (cheHembraCria5.Checked || cheMachoCria5.Checked || carga.EstadoC5Id != null)
                {
                    if (sleTamanioCria5.EditValue != null && sleTamanioCria5.EditValue.ToString() != "")
                    {
                        carga.TamañoC5Id = int.Parse(sleTamanioCria5.EditValue.ToString());
                        carga.TamañoC5 = sleTamanioCria5.Text;
                    }
                    if (sleRazaCria5.EditValue != null && sleRazaCria5.EditValue.ToString() != "")
                    {
                        carga.RazaC5Id = int.Parse(sleRazaCria5.EditValue.ToString());
                        carga.RazaC5 = sleRazaCria5.Text;
                    }
                    else
                    {
                        if (bovino.Raza1Id > 0)
                        {
                            carga.RazaC5Id = bovino.Raza1Id;
                            carga.RazaC5 = Negocio.Clases.RepositorioParametros.Razas.FirstOrDefault(z => z.RazaId == bovino.Raza1Id).Descripcion;
                        }
                    }
                    if (sleCalostradoCria5.EditValue != null && sleCalostradoCria5.EditValue.ToString() != "")
                    {
                        carga.CalostradoC5Id = int.Parse(sleCalostradoCria5.EditValue.ToString());
                        carga.CalostradoC5 = sleCalostradoCria5.Text;
                    }
                    if (cheHembraCria5.Checked)
                    {
                        carga.SexoC5Id = 2;
                        carga.SexoC5 = "Hembra";
                    }
                    else if (cheMachoCria5.Checked)
                    {
                        carga.SexoC5Id = 1;
                        carga.SexoC5 = "Macho";
                    }

                }

                // The order number is one past the counter, which then advances. With sec = 4 the
                // record gets Orden 5 and sec becomes 5. This happens before the duplicate check,
                // so the counter also advances for a record that is then dropped.
                carga.Orden = sec + 1;
                sec += 1;
                // Estado 0 and OrigenCargaId 1 are fixed for every record added from this form.
                // EntidadOrigen points back to the record itself.
                carga.Estado = 0;

                carga.OrigenCargaId = 1;
                carga.EntidadOrigen = carga;

                // A record whose RP and Fecha BuscarEnLista already finds is dropped without a
                // message. Otherwise it is validated against the loaded animal and the current
                // establishment before it is appended to the list.
                if (!BuscarEnLista(carga.RP, carga.Fecha))
                {
                    RutinasCargas.ValidaCarga_Parto(carga, bovino, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    _listalistaEntidades.Add(carga);
                }
                // The form is cleared whether or not the record was added.
                LimpiarControles();
            }
        }

        /// <summary>
        /// Days since service come from TimeSpan.Days, which keeps whole days and drops the rest.
        /// Ten days and 18 hours gives 10, and a service after the load date gives a negative
        /// count. The result is written to the fields diffechas, dias and DG rather than returned.
        /// </summary>
        public void CalcularDG(DateTime fechaServicio)
        {
            diffechas = deFecha.DateTime - fechaServicio;
            dias = diffechas.Days;
            DG = dias;
        }

        /// <summary>
        /// Only enabled editors are reset, so a selection in a disabled editor carries over to the
        /// next load. Clearing the service also empties serviciosDisponibles.
        /// </summary>
        public void LimpiarControles()
        {
            if (sleRechazo.Enabled)
            {
                sleRechazo.Text = "";
                sleRechazo.EditValue = null;
            }
            if (sleServicio.Enabled)
            {
                sleServicio.Text = "";
                sleServicio.EditValue = null;
                serviciosDisponibles.Clear();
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
            if (sleTipo.Enabled)
            {
                sleTipo.Text = "";
                sleTipo.EditValue = null;
            }
            if (sleResponsable.Enabled)
            {
                sleResponsable.Text = "";
                sleResponsable.EditValue = null;
            }
            if (sleServicio.Enabled)
            {
                sleServicio.Text = "";
                sleServicio.EditValue = null;
            }
            // Body condition is cleared to null, which the add handler treats as "not set".
            if (seCondicionCorporal.Enabled) seCondicionCorporal.EditValue = null;
      

            if (meNotas.Enabled) meNotas.Text = "";
            // DG is reset so a later load with no matching service does not reuse the previous
            // value. Each calf section is then reset through its own LimpiarCria method.
            DG = 0;
            LimpiarCria1();
            LimpiarCria2();
            LimpiarCria3();
            LimpiarCria4();
            LimpiarCria5();
            // The loaded animal is dropped, and the animal-card button and the add button are
            // disabled. RP is emptied and gets focus, so the next animal's RP must be entered
            // before another add.
            bovino = null;
            bbiFichaAnimal.Enabled = false;
            bsFichaReducida.Text = null;
            teRP.Text = null;
            sbAgregar.Enabled = false;
            teRP.Focus();
        }

    }
}
