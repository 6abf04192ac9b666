/*
 * Builds a birth-event view model from the values currently on the form. It reads the animal
 * identifier from teRP and everything else from the embedded ucCargaParto control. It also queries
 * the database once, only when a service is selected, to get that service's date. The gestation
 * days DG are computed from that date or copied from the control, and the results also pass
 * through the form fields diffechas and dias. The same block of reads then runs five times, once
 * per calf slot.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DXApp.Forms.Eventos.UC;
using Negocio;
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Windows.Forms;
namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosPartos : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Only reads controls and returns a new VMUnico_Parto; it does no validation, so required
        /// fields can come back null or unset. Every lookup is handled the same way: it counts as
        /// selected only when its EditValue is non-null and its string is non-empty. The id then
        /// comes from int.Parse of that string, which throws FormatException on a non-numeric key,
        /// and the display name comes from the editor's Text.
        /// </summary>
        private VMUnico_Parto ObtenerVM_Parto()
        {
            VMUnico_Parto vm = new VMUnico_Parto();
            // Trims the text and stores null for blank input, so "   " and "" both become null
            // rather than an empty string.
            vm.RP = string.IsNullOrEmpty(teRP.Text.Trim()) ? null : teRP.Text.Trim();
            // With no date entered, Fecha gets a fixed fallback instead of staying at
            // DateTime.MinValue. Day and month are both 1, so the culture's day/month order does
            // not change the parsed value. When a date is present, .Date drops any time-of-day
            // part.
            if (ucCargaParto.deFecha.EditValue != null && ucCargaParto.deFecha.Text != "")
                vm.Fecha = ucCargaParto.deFecha.DateTime.Date;
            else
                vm.Fecha = DateTime.Parse("01/01/1950");
            if (ucCargaParto.sleResponsable.EditValue != null && ucCargaParto.sleResponsable.EditValue.ToString() != "")
            {
                // The editor's key is converted through its string form, so a key of 7 becomes "7"
                // and then 7.
                vm.ResponsableId = int.Parse(ucCargaParto.sleResponsable.EditValue.ToString());
                vm.Responsable = ucCargaParto.sleResponsable.Text;
            }
            if (ucCargaParto.sleServicio.EditValue != null && ucCargaParto.sleServicio.EditValue.ToString() != "")
            {
                vm.ServicioId = int.Parse(ucCargaParto.sleServicio.EditValue.ToString());
                vm.Servicio = ucCargaParto.sleServicio.Text;
                // The context lives only for this lookup and is disposed before the method goes on
                // to read the calf fields.
                using (Model modelo = new Model())
                {
                    // FirstOrDefault returns null when no stored service has this id, which sends
                    // control to the else branch below.
                    EventoServicio s = modelo.Servicios.Where(x => x.ServicioId == vm.ServicioId).FirstOrDefault();
                    if (s != null)
                    {
                        if (ucCargaParto.deFecha.EditValue != null && ucCargaParto.deFecha.Text != "")
                        {
                            // Unlike Fecha, this uses the editor's full DateTime without .Date, so
                            // a time part on either value shifts the difference. diffechas and
                            // dias are fields of the form, not locals, so this call overwrites
                            // their values for any other code that reads them.
                            diffechas = ucCargaParto.deFecha.DateTime - s.Fecha;
                            // TimeSpan.Days gives whole days, truncated toward zero: a gap of 282
                            // days and 23 hours yields 282. A service date after the birth date
                            // gives a negative number.
                            dias = diffechas.Days;
                            vm.DG = dias;
                        }
                        else
                            vm.DG = ucCargaParto.DG;
                        // FechaServicio is set only on this path; when the service is missing or
                        // unselected it stays at whatever VMUnico_Parto defaults it to.
                        vm.FechaServicio = s.Fecha;
                    }
                    else
                    {
                        // A selected service id with no matching record is handled like having no
                        // service: DG comes from the control and the bull is read from sleToro.
                        vm.DG = ucCargaParto.DG;
                        // The bull is read only when no service record was found. When the service
                        // resolves, ToroId and Toro stay unset even if sleToro has a selection.
                        if (ucCargaParto.sleToro.EditValue != null && ucCargaParto.sleToro.EditValue.ToString() != "")
                        {
                            vm.ToroId = int.Parse(ucCargaParto.sleToro.EditValue.ToString());
                            vm.Toro = ucCargaParto.sleToro.Text;
                        }
                    }
                }
            }
            else
            {
                // Same handling as the missing-record case: with no service chosen, DG and the
                // bull come from the control.
                vm.DG = ucCargaParto.DG;
                if (ucCargaParto.sleToro.EditValue != null && ucCargaParto.sleToro.EditValue.ToString() != "")
                {
                    vm.ToroId = int.Parse(ucCargaParto.sleToro.EditValue.ToString());
                    vm.Toro = ucCargaParto.sleToro.Text;
                }
            }
            // Type, action and rejection are independent optional lookups; each left empty keeps
            // its id and name unset.
            if (ucCargaParto.sleTipo.EditValue != null && ucCargaParto.sleTipo.EditValue.ToString() != "")
            {
                vm.TipoId = int.Parse(ucCargaParto.sleTipo.EditValue.ToString());
                vm.Tipo = ucCargaParto.sleTipo.Text;
            }
            if (ucCargaParto.sleAccion.EditValue != null && ucCargaParto.sleAccion.EditValue.ToString() != "")
            {
                vm.AccionId = int.Parse(ucCargaParto.sleAccion.EditValue.ToString());
                vm.Accion = ucCargaParto.sleAccion.Text;
            }
            if (ucCargaParto.sleRechazo.EditValue != null && ucCargaParto.sleRechazo.EditValue.ToString() != "")
            {
                vm.RechazoId = int.Parse(ucCargaParto.sleRechazo.EditValue.ToString());
                vm.Rechazo = ucCargaParto.sleRechazo.Text;
            }
            // Presence is tested on EditValue, but the number is parsed from the display Text with
            // the current culture's number format. With no value, CC is null rather than 0.
            vm.CC = ucCargaParto.seCondicionCorporal.EditValue != null ? double.Parse(ucCargaParto.seCondicionCorporal.Text) : default(double?);
            // Notes are copied as typed, with no trimming and no null for blank text, unlike the
            // identifier fields.
            vm.Obs = ucCargaParto.meNotas.Text;
            // Female takes priority: if both boxes were checked, only Hembra (id 2) is kept. If
            // neither is checked, SexoCria1Id and SexoCria1 stay unset.
            if (ucCargaParto.cheHembraCria1.Checked == true)
            {
                vm.SexoCria1Id = 2;//HEMBRA
                vm.SexoCria1 = "Hembra";
            }
            else if (ucCargaParto.cheMachoCria1.Checked == true)
            {
                vm.SexoCria1Id = 1;//MACHO
                vm.SexoCria1 = "Macho";
            }
            // Dead takes priority over alive in the same way. Ids are 2 for Muerto and 1 for Vivo,
            // matching the sex numbering, where 1 is the second option tested.
            if (ucCargaParto.cheMuertoCria1.Checked == true)
            {
                vm.EstadoCria1Id = 2;//MUERTO
                vm.EstadoCria1 = "Muerto";
            }
            else if (ucCargaParto.cheVivoCria1.Checked == true)
            {
                vm.EstadoCria1Id = 1;//VIVO
                vm.EstadoCria1 = "Vivo";
            }
            // The calf's RP, traceability code and electronic identifier each use the trim-to-null
            // rule applied to the mother's RP.
            vm.RPCria1 = string.IsNullOrEmpty(ucCargaParto.teRPCria1.Text.Trim()) ? null : ucCargaParto.teRPCria1.Text.Trim();
            vm.TrazabilidadCria1 = string.IsNullOrEmpty(ucCargaParto.teTrazabilidadCria1.Text.Trim()) ? null : ucCargaParto.teTrazabilidadCria1.Text.Trim();
            vm.IdentificadorElectronicoCria1 = string.IsNullOrEmpty(ucCargaParto.teIdentificadorElectronicoCria1.Text.Trim()) ? null : ucCargaParto.teIdentificadorElectronicoCria1.Text.Trim();
            // Weight follows the same EditValue-then-parse-Text rule as CC, giving null when the
            // field has no value.
            vm.PesoCria1 = ucCargaParto.sePesoCria1.EditValue != null ? double.Parse(ucCargaParto.sePesoCria1.Text) : default(double?);
            // Both weighing-method flags are copied separately, so the pair reflects the two radio
            // buttons exactly as they stand, including both false.
            vm.BalanzaCria1 = ucCargaParto.rbBalanzaCria1.Checked;
            vm.CintaCria1 = ucCargaParto.rbCintaCria1.Checked;
            // Size, breed and colostrum status are optional lookups with the same non-null,
            // non-empty test and int.Parse of the key.
            if (ucCargaParto.sleTamanioCria1.EditValue != null && ucCargaParto.sleTamanioCria1.EditValue.ToString() != "")
            {
                vm.TamañoCria1Id = int.Parse(ucCargaParto.sleTamanioCria1.EditValue.ToString());
                vm.TamañoCria1 = ucCargaParto.sleTamanioCria1.Text;
            }
            if (ucCargaParto.sleRazaCria1.EditValue != null && ucCargaParto.sleRazaCria1.EditValue.ToString() != "")
            {
                vm.RazaCria1Id = int.Parse(ucCargaParto.sleRazaCria1.EditValue.ToString());
                vm.RazaCria1 = ucCargaParto.sleRazaCria1.Text;
            }
            if (ucCargaParto.sleCalostradoCria1.EditValue != null && ucCargaParto.sleCalostradoCria1.EditValue.ToString() != "")
            {
                vm.CalostradoCria1Id = int.Parse(ucCargaParto.sleCalostradoCria1.EditValue.ToString());
                vm.CalostradoCria1 = ucCargaParto.sleCalostradoCria1.Text;
            }
            // Calf notes are copied raw, like the mother's notes.
            vm.ObsCria1 = ucCargaParto.meNotasCria1.Text;
            // From here the calf 1 block repeats for calves 2 to 5, one control name and one vm
            // property suffix per slot. A change to one slot's rules must be made in all five, or
            // the slots will map differently.
            if (ucCargaParto.cheHembraCria2.Checked == true)
            {
                vm.SexoCria2Id = 2;//HEMBRA
                vm.SexoCria2 = "Hembra";
            }
            else if (ucCargaParto.cheMachoCria2.Checked == true)
            {
                vm.SexoCria2Id = 1;//MACHO
                vm.SexoCria2 = "Macho";
            }
            if (ucCargaParto.cheMuertoCria2.Checked == true)
            {
                vm.EstadoCria2Id = 2;//MUERTO
                vm.EstadoCria2 = "Muerto";
            }
            else if (ucCargaParto.cheVivoCria2.Checked == true)
            {
                vm.EstadoCria2Id = 1;//VIVO
                vm.EstadoCria2 = "Vivo";
            }
            // Same trim-to-null handling as calf 1 for the identifier fields of slot 2.
            vm.RPCria2 = string.IsNullOrEmpty(ucCargaParto.teRPCria2.Text.Trim()) ? null : ucCargaParto.teRPCria2.Text.Trim();
            vm.TrazabilidadCria2 = string.IsNullOrEmpty(ucCargaParto.teTrazabilidadCria2.Text.Trim()) ? null : ucCargaParto.teTrazabilidadCria2.Text.Trim();
            vm.IdentificadorElectronicoCria2 = string.IsNullOrEmpty(ucCargaParto.teIdentificadorElectronicoCria2.Text.Trim()) ? null : ucCargaParto.teIdentificadorElectronicoCria2.Text.Trim();
            vm.PesoCria2 = ucCargaParto.sePesoCria2.EditValue != null ? double.Parse(ucCargaParto.sePesoCria2.Text) : default(double?);
            vm.BalanzaCria2 = ucCargaParto.rbBalanzaCria2.Checked;
            vm.CintaCria2 = ucCargaParto.rbCintaCria2.Checked;
            if (ucCargaParto.sleTamanioCria2.EditValue != null && ucCargaParto.sleTamanioCria2.EditValue.ToString() != "")
            {
                vm.TamañoCria2Id = int.Parse(ucCargaParto.sleTamanioCria2.EditValue.ToString());
                vm.TamañoCria2 = ucCargaParto.sleTamanioCria2.Text;
            }
            if (ucCargaParto.sleRazaCria2.EditValue != null && ucCargaParto.sleRazaCria2.EditValue.ToString() != "")
            {
                vm.RazaCria2Id = int.Parse(ucCargaParto.sleRazaCria2.EditValue.ToString());
                vm.RazaCria2 = ucCargaParto.sleRazaCria2.Text;
            }
            if (ucCargaParto.sleCalostradoCria2.EditValue != null && ucCargaParto.sleCalostradoCria2.EditValue.ToString() != "")
            {
                vm.CalostradoCria2Id = int.Parse(ucCargaParto.sleCalostradoCria2.EditValue.ToString());
                vm.CalostradoCria2 = ucCargaParto.sleCalostradoCria2.Text;
            }
            vm.ObsCria2 = ucCargaParto.meNotasCria2.Text;
            // Slot 3: the same priorities, Hembra over Macho and Muerto over Vivo, with the same
            // ids.
            if (ucCargaParto.cheHembraCria3.Checked == true)
            {
                vm.SexoCria3Id = 2;//HEMBRA
                vm.SexoCria3 = "Hembra";
            }
            else if (ucCargaParto.cheMachoCria3.Checked == true)
            {
                vm.SexoCria3Id = 1;//MACHO
                vm.SexoCria3 = "Macho";
            }
            if (ucCargaParto.cheMuertoCria3.Checked == true)
            {
                vm.EstadoCria3Id = 2;//MUERTO
                vm.EstadoCria3 = "Muerto";
            }
            else if (ucCargaParto.cheVivoCria3.Checked == true)
            {
                vm.EstadoCria3Id = 1;//VIVO
                vm.EstadoCria3 = "Vivo";
            }
            vm.RPCria3 = string.IsNullOrEmpty(ucCargaParto.teRPCria3.Text.Trim()) ? null : ucCargaParto.teRPCria3.Text.Trim();
            vm.TrazabilidadCria3 = string.IsNullOrEmpty(ucCargaParto.teTrazabilidadCria3.Text.Trim()) ? null : ucCargaParto.teTrazabilidadCria3.Text.Trim();
            vm.IdentificadorElectronicoCria3 = string.IsNullOrEmpty(ucCargaParto.teIdentificadorElectronicoCria3.Text.Trim()) ? null : ucCargaParto.teIdentificadorElectronicoCria3.Text.Trim();
            // Slot 3 weight: presence is tested on EditValue and the number is parsed from Text.
            vm.PesoCria3 = ucCargaParto.sePesoCria3.EditValue != null ? double.Parse(ucCargaParto.sePesoCria3.Text) : default(double?);
            vm.BalanzaCria3 = ucCargaParto.rbBalanzaCria3.Checked;
            vm.CintaCria3 = ucCargaParto.rbCintaCria3.Checked;
            if (ucCargaParto.sleTamanioCria3.EditValue != null && ucCargaParto.sleTamanioCria3.EditValue.ToString() != "")
            {
                vm.TamañoCria3Id = int.Parse(ucCargaParto.sleTamanioCria3.EditValue.ToString());
                vm.TamañoCria3 = ucCargaParto.sleTamanioCria3.Text;
            }
            if (ucCargaParto.sleRazaCria3.EditValue != null && ucCargaParto.sleRazaCria3.EditValue.ToString() != "")
            {
                vm.RazaCria3Id = int.Parse(ucCargaParto.sleRazaCria3.EditValue.ToString());
                vm.RazaCria3 = ucCargaParto.sleRazaCria3.Text;
            }
            if (ucCargaParto.sleCalostradoCria3.EditValue != null && ucCargaParto.sleCalostradoCria3.EditValue.ToString() != "")
            {
                vm.CalostradoCria3Id = int.Parse(ucCargaParto.sleCalostradoCria3.EditValue.ToString());
                vm.CalostradoCria3 = ucCargaParto.sleCalostradoCria3.Text;
            }
            vm.ObsCria3 = ucCargaParto.meNotasCria3.Text;
            // Slot 4 repeats the calf 1 mapping without changes.
            if (ucCargaParto.cheHembraCria4.Checked == true)
            {
                vm.SexoCria4Id = 2;//HEMBRA
                vm.SexoCria4 = "Hembra";
            }
            else if (ucCargaParto.cheMachoCria4.Checked == true)
            {
                vm.SexoCria4Id = 1;//MACHO
                vm.SexoCria4 = "Macho";
            }
            if (ucCargaParto.cheMuertoCria4.Checked == true)
            {
                vm.EstadoCria4Id = 2;//MUERTO
                vm.EstadoCria4 = "Muerto";
            }
            else if (ucCargaParto.cheVivoCria4.Checked == true)
            {
                vm.EstadoCria4Id = 1;//VIVO
                vm.EstadoCria4 = "Vivo";
            }
            vm.RPCria4 = string.IsNullOrEmpty(ucCargaParto.teRPCria4.Text.Trim()) ? null : ucCargaParto.teRPCria4.Text.Trim();
            vm.TrazabilidadCria4 = string.IsNullOrEmpty(ucCargaParto.teTrazabilidadCria4.Text.Trim()) ? null : ucCargaParto.teTrazabilidadCria4.Text.Trim();
            vm.IdentificadorElectronicoCria4 = string.IsNullOrEmpty(ucCargaParto.teIdentificadorElectronicoCria4.Text.Trim()) ? null : ucCargaParto.teIdentificadorElectronicoCria4.Text.Trim();
            // Slot 4 weight follows the same rule, giving null when empty.
            vm.PesoCria4 = ucCargaParto.sePesoCria4.EditValue != null ? double.Parse(ucCargaParto.sePesoCria4.Text) : default(double?);
            vm.BalanzaCria4 = ucCargaParto.rbBalanzaCria4.Checked;
            vm.CintaCria4 = ucCargaParto.rbCintaCria4.Checked;
            if (ucCargaParto.sleTamanioCria4.EditValue != null && ucCargaParto.sleTamanioCria4.EditValue.ToString() != "")
            {
                vm.TamañoCria4Id = int.Parse(ucCargaParto.sleTamanioCria4.EditValue.ToString());
                vm.TamañoCria4 = ucCargaParto.sleTamanioCria4.Text;
            }
            if (ucCargaParto.sleRazaCria4.EditValue != null && ucCargaParto.sleRazaCria4.EditValue.ToString() != "")
            {
                vm.RazaCria4Id = int.Parse(ucCargaParto.sleRazaCria4.EditValue.ToString());
                vm.RazaCria4 = ucCargaParto.sleRazaCria4.Text;
            }
            if (ucCargaParto.sleCalostradoCria4.EditValue != null && ucCargaParto.sleCalostradoCria4.EditValue.ToString() != "")
            {
                vm.CalostradoCria4Id = int.Parse(ucCargaParto.sleCalostradoCria4.EditValue.ToString());
                vm.CalostradoCria4 = ucCargaParto.sleCalostradoCria4.Text;
            }
            vm.ObsCria4 = ucCargaParto.meNotasCria4.Text;
            // Slot 5, the last one, repeats the same mapping; a slot whose controls are all empty
            // yields null or unset fields, not an error.
            if (ucCargaParto.cheHembraCria5.Checked == true)
            {
                vm.SexoCria5Id = 2;//HEMBRA
                vm.SexoCria5 = "Hembra";
            }
            else if (ucCargaParto.cheMachoCria5.Checked == true)
            {
                vm.SexoCria5Id = 1;//MACHO
                vm.SexoCria5 = "Macho";
            }
            if (ucCargaParto.cheMuertoCria5.Checked == true)
            {
                vm.EstadoCria5Id = 2;//MUERTO
                vm.EstadoCria5 = "Muerto";
            }
            else if (ucCargaParto.cheVivoCria5.Checked == true)
            {
                vm.EstadoCria5Id = 1;//VIVO
                vm.EstadoCria5 = "Vivo";
            }
            vm.RPCria5 = string.IsNullOrEmpty(ucCargaParto.teRPCria5.Text.Trim()) ? null : ucCargaParto.teRPCria5.Text.Trim();
            vm.TrazabilidadCria5 = string.IsNullOrEmpty(ucCargaParto.teTrazabilidadCria5.Text.Trim()) ? null : ucCargaParto.teTrazabilidadCria5.Text.Trim();
            vm.IdentificadorElectronicoCria5 = string.IsNullOrEmpty(ucCargaParto.teIdentificadorElectronicoCria5.Text.Trim()) ? null : ucCargaParto.teIdentificadorElectronicoCria5.Text.Trim();
            // Slot 5 weight, parsed from Text with the current culture.
            vm.PesoCria5 = ucCargaParto.sePesoCria5.EditValue != null ? double.Parse(ucCargaParto.sePesoCria5.Text) : default(double?);
            vm.BalanzaCria5 = ucCargaParto.rbBalanzaCria5.Checked;
            vm.CintaCria5 = ucCargaParto.rbCintaCria5.Checked;
            if (ucCargaParto.sleTamanioCria5.EditValue != null && ucCargaParto.sleTamanioCria5.EditValue.ToString() != "")
            {
                vm.TamañoCria5Id = int.Parse(ucCargaParto.sleTamanioCria5.EditValue.ToString());
                vm.TamañoCria5 = ucCargaParto.sleTamanioCria5.Text;
            }
            if (ucCargaParto.sleRazaCria5.EditValue != null && ucCargaParto.sleRazaCria5.EditValue.ToString() != "")
            {
                vm.RazaCria5Id = int.Parse(ucCargaParto.sleRazaCria5.EditValue.ToString());
                vm.RazaCria5 = ucCargaParto.sleRazaCria5.Text;
            }
            if (ucCargaParto.sleCalostradoCria5.EditValue != null && ucCargaParto.sleCalostradoCria5.EditValue.ToString() != "")
            {
                vm.CalostradoCria5Id = int.Parse(ucCargaParto.sleCalostradoCria5.EditValue.ToString());
                vm.CalostradoCria5 = ucCargaParto.sleCalostradoCria5.Text;
            }
            vm.ObsCria5 = ucCargaParto.meNotasCria5.Text;
            // The returned model holds only what was on screen at call time plus the one looked-up
            // service date. Nothing is saved here.
            return vm;
        }
    }
}
