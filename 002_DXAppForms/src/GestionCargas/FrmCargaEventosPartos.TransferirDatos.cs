/*
 * Moves birth-event data between three shapes: a VM_CargasParto record, the form's
 * entidadPrincipal_Parto entity, and the view model that ObtenerVM_Parto returns. The first method
 * loads a VM_CargasParto into the entity and into the ucCargaParto editors. The second copies the
 * editor view model onto the entity. The third fills a VM_CargasParto from that same view model.
 * All three share the form fields entidadPrincipal_Parto, ucCargaParto and bovino, so those must
 * be set before any of them runs. Each calf has five numbered slots copied with the same pattern,
 * and a calf's sixth slot would need each block repeated in all three methods.
 */
#region Using Directives

using System;
using System.Windows.Forms;

using CDatos;

using Negocio.Clases;

using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.DXErrorProvider;

using DXApp.Forms.Eventos.UC;
using CDatos.DataModel;


#endregion

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosPartos : RibbonForm
    {
        #region transferir datos

        #region TransferirDatosDeEntidadAEntidadPrincipal_Parto
        /// <summary>
        /// Copies a stored VM_CargasParto onto entidadPrincipal_Parto and shows it in ucCargaParto.
        /// Entity properties are assigned even when the vm value is null, so nulls clear them.
        /// Editors are set only for non-null values, so an editor whose vm value is null keeps
        /// whatever it already showed. The DG and bull values go only to the editors, and nothing
        /// in this method writes them to the entity.
        /// </summary>
        private void TransferirDatosDeEntidadAEntidadPrincipal_Parto(VM_CargasParto vm)
        {
            // Keeps the RP on the form's own field; the entity has no RP property assigned here.
            this.rp = vm.RP;
            entidadPrincipal_Parto.Fecha = vm.Fecha;
            entidadPrincipal_Parto.Observaciones = vm.Observaciones;
            // Only the date part of the current local time is stored; a load at 14:35 stores
            // midnight of the same day.
            entidadPrincipal_Parto.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_Parto.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_Parto.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_Parto.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Parto.ServicioId = vm.ServicioId;
            entidadPrincipal_Parto.TipoPartoId = vm.TipoId;
            entidadPrincipal_Parto.CondicionCorporal = vm.CC;
            // Establishment and user come from RepositorioParametros' current values rather than
            // from vm, so the entity is stamped with whoever has the form open.
            entidadPrincipal_Parto.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_Parto.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            // AnimalId is read through .Value, so the entity's property takes a plain value; when
            // vm has no animal, the entity keeps the AnimalId it already had.
            if (vm.AnimalId != null)
            {
                entidadPrincipal_Parto.AnimalId = vm.AnimalId.Value;
            }

            // This is the field that TransferirDatosVM_Alta_Parto fills with the fixed value 1
            // when building a new record.
            entidadPrincipal_Parto.OrigenEntradaEventoId = vm.OrigenCargaId;

            // propiedades del PARTO
            if (vm.AccionId != null)
                ucCargaParto.sleAccion.EditValue = vm.AccionId;
            // Each parto lookup editor is set only when its id has a value, and the other editors
            // are left as they are.
            if (vm.RechazoId != null)
                ucCargaParto.sleRechazo.EditValue = vm.RechazoId;
            if (vm.ServicioId != null)
                ucCargaParto.sleServicio.EditValue = vm.ServicioId;
            if (vm.ResponsableId != null)
                ucCargaParto.sleResponsable.EditValue = vm.ResponsableId;
            if (vm.TipoId != null)
                ucCargaParto.sleTipo.EditValue = vm.TipoId;
            // DG is nullable in the vm and is unwrapped with .Value, which the null check makes
            // safe to call.
            if (vm.DG != null)
                ucCargaParto.DG = vm.DG.Value;
            // The bull id reaches only the editor; no entity property for it is set in this
            // method.
            if (vm.ToroId != null)
                ucCargaParto.sleToro.EditValue = vm.ToroId;

            // propiedades de la CRIA 1
            entidadPrincipal_Parto.SexoCria1 = vm.SexoC1Id;
            // The calf 1 values are copied as they are, so a null in vm overwrites any earlier
            // entity value.
            entidadPrincipal_Parto.EstadoCriaCria1 = vm.EstadoC1Id;
            entidadPrincipal_Parto.RPCria1 = vm.RPC1;
            entidadPrincipal_Parto.TrazabilidadCria1 = vm.TrazabilidadC1;
            entidadPrincipal_Parto.IdentificadorElectronicoCria1 = vm.IdentificadorElectronicoC1;
            entidadPrincipal_Parto.PesoCria1 = vm.PesoC1;
            entidadPrincipal_Parto.BalanzaCria1 = vm.BalanzaC1;
            entidadPrincipal_Parto.CintaCria1 = vm.CintaC1;
            entidadPrincipal_Parto.TamanioCria1Id = vm.TamañoC1Id;
            entidadPrincipal_Parto.RazaCria1Id = vm.RazaC1Id;
            entidadPrincipal_Parto.CalostradoCria1Id = vm.CalostradoC1Id;
            entidadPrincipal_Parto.NotasCria1 = vm.ObservacionesC1;

            // After the entity, the calf 1 editors are synced, again only for non-null ids.
            if (vm.TamañoC1Id != null)
                ucCargaParto.sleTamanioCria1.EditValue = vm.TamañoC1Id;
            if (vm.EstadoC1Id != null)
            {
                // A state id of 1 checks the alive box, and any other non-null id, such as 2,
                // checks the dead box. Only the chosen box is set to true; the opposite box is not
                // touched here.
                if (vm.EstadoC1Id == 1)
                    ucCargaParto.cheVivoCria1.Checked = true;
                else
                    ucCargaParto.cheMuertoCria1.Checked = true;
            }
            if (vm.SexoC1Id != null)
            {
                // A sex id of 1 checks male, and any other non-null id checks female; as with
                // state, the opposite box is not cleared here.
                if (vm.SexoC1Id == 1)
                    ucCargaParto.cheMachoCria1.Checked = true;
                else
                    ucCargaParto.cheHembraCria1.Checked = true;
            }
            // The colostrum and breed editors for calf 1 follow the same null-guarded pattern.
            if (vm.CalostradoC1Id != null)
                ucCargaParto.sleCalostradoCria1.EditValue = vm.CalostradoC1Id;
            if (vm.RazaC1Id != null)
                ucCargaParto.sleRazaCria1.EditValue = vm.RazaC1Id;

            // propiedades de la CRIA 2
            entidadPrincipal_Parto.SexoCria2 = vm.SexoC2Id;
            // Calf 2 repeats the calf 1 block: the entity copy is unconditional and the editor
            // sync is null-guarded.
            entidadPrincipal_Parto.EstadoCriaCria2 = vm.EstadoC2Id;
            entidadPrincipal_Parto.RPCria2 = vm.RPC2;
            entidadPrincipal_Parto.TrazabilidadCria2 = vm.TrazabilidadC2;
            entidadPrincipal_Parto.IdentificadorElectronicoCria2 = vm.IdentificadorElectronicoC2;
            entidadPrincipal_Parto.PesoCria2 = vm.PesoC2;
            entidadPrincipal_Parto.BalanzaCria2 = vm.BalanzaC2;
            entidadPrincipal_Parto.CintaCria2 = vm.CintaC2;
            entidadPrincipal_Parto.TamanioCria2Id = vm.TamañoC2Id;
            entidadPrincipal_Parto.RazaCria2Id = vm.RazaC2Id;
            entidadPrincipal_Parto.CalostradoCria2Id = vm.CalostradoC2Id;
            entidadPrincipal_Parto.NotasCria2 = vm.ObservacionesC2;
            // The calf 2 editors are synced only for ids that have a value.
            if (vm.TamañoC2Id != null)
                ucCargaParto.sleTamanioCria2.EditValue = vm.TamañoC2Id;
            if (vm.EstadoC2Id != null)
            {
                // Calf 2 state: 1 means alive, any other value means dead.
                if (vm.EstadoC2Id == 1)
                    ucCargaParto.cheVivoCria2.Checked = true;
                else
                    ucCargaParto.cheMuertoCria2.Checked = true;
            }
            if (vm.SexoC2Id != null)
            {
                // Calf 2 sex: 1 means male, any other value means female.
                if (vm.SexoC2Id == 1)
                    ucCargaParto.cheMachoCria2.Checked = true;
                else
                    ucCargaParto.cheHembraCria2.Checked = true;
            }
            if (vm.CalostradoC2Id != null)
                ucCargaParto.sleCalostradoCria2.EditValue = vm.CalostradoC2Id;
            if (vm.RazaC2Id != null)
                ucCargaParto.sleRazaCria2.EditValue = vm.RazaC2Id;

            // propiedades de la CRIA 3
            entidadPrincipal_Parto.SexoCria3 = vm.SexoC3Id;
            // Calf 3 repeats the same entity copy, which clears fields whose vm value is null.
            entidadPrincipal_Parto.EstadoCriaCria3 = vm.EstadoC3Id;
            entidadPrincipal_Parto.RPCria3 = vm.RPC3;
            entidadPrincipal_Parto.TrazabilidadCria3 = vm.TrazabilidadC3;
            entidadPrincipal_Parto.IdentificadorElectronicoCria3 = vm.IdentificadorElectronicoC3;
            entidadPrincipal_Parto.PesoCria3 = vm.PesoC3;
            entidadPrincipal_Parto.BalanzaCria3 = vm.BalanzaC3;
            entidadPrincipal_Parto.CintaCria3 = vm.CintaC3;
            entidadPrincipal_Parto.TamanioCria3Id = vm.TamañoC3Id;
            entidadPrincipal_Parto.RazaCria3Id = vm.RazaC3Id;
            entidadPrincipal_Parto.CalostradoCria3Id = vm.CalostradoC3Id;
            entidadPrincipal_Parto.NotasCria3 = vm.ObservacionesC3;

            // The calf 3 editors are set only for non-null ids.
            if (vm.TamañoC3Id != null)
                ucCargaParto.sleTamanioCria3.EditValue = vm.TamañoC3Id;
            if (vm.EstadoC3Id != null)
            {
                // Calf 3 state uses the same rule of 1 for alive, otherwise dead.
                if (vm.EstadoC3Id == 1)
                    ucCargaParto.cheVivoCria3.Checked = true;
                else
                    ucCargaParto.cheMuertoCria3.Checked = true;
            }
            if (vm.SexoC3Id != null)
            {
                // Calf 3 sex uses the same rule of 1 for male, otherwise female.
                if (vm.SexoC3Id == 1)
                    ucCargaParto.cheMachoCria3.Checked = true;
                else
                    ucCargaParto.cheHembraCria3.Checked = true;
            }
            if (vm.CalostradoC3Id != null)
                ucCargaParto.sleCalostradoCria3.EditValue = vm.CalostradoC3Id;
            if (vm.RazaC3Id != null)
                ucCargaParto.sleRazaCria3.EditValue = vm.RazaC3Id;

            // propiedades de la CRIA 4
            entidadPrincipal_Parto.SexoCria4 = vm.SexoC4Id;
            // Calf 4 entity properties are copied unconditionally.
            entidadPrincipal_Parto.EstadoCriaCria4 = vm.EstadoC4Id;
            entidadPrincipal_Parto.RPCria4 = vm.RPC4;
            entidadPrincipal_Parto.TrazabilidadCria4 = vm.TrazabilidadC4;
            entidadPrincipal_Parto.IdentificadorElectronicoCria4 = vm.IdentificadorElectronicoC4;
            entidadPrincipal_Parto.PesoCria4 = vm.PesoC4;
            entidadPrincipal_Parto.BalanzaCria4 = vm.BalanzaC4;
            entidadPrincipal_Parto.CintaCria4 = vm.CintaC4;
            entidadPrincipal_Parto.TamanioCria4Id = vm.TamañoC4Id;
            entidadPrincipal_Parto.RazaCria4Id = vm.RazaC4Id;
            entidadPrincipal_Parto.CalostradoCria4Id = vm.CalostradoC4Id;
            entidadPrincipal_Parto.NotasCria4 = vm.ObservacionesC4;

            // The calf 4 editors follow the null-guarded sync.
            if (vm.TamañoC4Id != null)
                ucCargaParto.sleTamanioCria4.EditValue = vm.TamañoC4Id;
            if (vm.EstadoC4Id != null)
            {
                // Calf 4 state: 1 checks alive, and any other value checks dead.
                if (vm.EstadoC4Id == 1)
                    ucCargaParto.cheVivoCria4.Checked = true;
                else
                    ucCargaParto.cheMuertoCria4.Checked = true;
            }
            if (vm.SexoC4Id != null)
            {
                // Calf 4 sex: 1 checks male, and any other value checks female.
                if (vm.SexoC4Id == 1)
                    ucCargaParto.cheMachoCria4.Checked = true;
                else
                    ucCargaParto.cheHembraCria4.Checked = true;
            }
            if (vm.CalostradoC4Id != null)
                ucCargaParto.sleCalostradoCria4.EditValue = vm.CalostradoC4Id;
            if (vm.RazaC4Id != null)
                ucCargaParto.sleRazaCria4.EditValue = vm.RazaC4Id;
            // propiedades de la CRIA 5
            entidadPrincipal_Parto.SexoCria5 = vm.SexoC5Id;
            // Calf 5 is the last slot the entity holds, and it is copied unconditionally like the
            // others.
            entidadPrincipal_Parto.EstadoCriaCria5 = vm.EstadoC5Id;
            entidadPrincipal_Parto.RPCria5 = vm.RPC5;
            entidadPrincipal_Parto.TrazabilidadCria5 = vm.TrazabilidadC5;
            entidadPrincipal_Parto.IdentificadorElectronicoCria5 = vm.IdentificadorElectronicoC5;
            entidadPrincipal_Parto.PesoCria5 = vm.PesoC5;
            entidadPrincipal_Parto.BalanzaCria5 = vm.BalanzaC5;
            entidadPrincipal_Parto.CintaCria5 = vm.CintaC5;
            entidadPrincipal_Parto.TamanioCria5Id = vm.TamañoC5Id;
            entidadPrincipal_Parto.RazaCria5Id = vm.RazaC5Id;
            entidadPrincipal_Parto.CalostradoCria5Id = vm.CalostradoC5Id;
            entidadPrincipal_Parto.NotasCria5 = vm.ObservacionesC5;

            // The calf 5 editors are set only when each id has a value.
            if (vm.TamañoC5Id != null)
                ucCargaParto.sleTamanioCria5.EditValue = vm.TamañoC5Id;
            if (vm.EstadoC5Id != null)
            {
                // Calf 5 state: 1 means alive, otherwise dead.
                if (vm.EstadoC5Id == 1)
                    ucCargaParto.cheVivoCria5.Checked = true;
                else
                    ucCargaParto.cheMuertoCria5.Checked = true;
            }
            if (vm.SexoC5Id != null)
            {
                // Calf 5 sex: 1 means male, otherwise female.
                if (vm.SexoC5Id == 1)
                    ucCargaParto.cheMachoCria5.Checked = true;
                else
                    ucCargaParto.cheHembraCria5.Checked = true;
            }
            if (vm.CalostradoC5Id != null)
                ucCargaParto.sleCalostradoCria5.EditValue = vm.CalostradoC5Id;
            if (vm.RazaC5Id != null)
                ucCargaParto.sleRazaCria5.EditValue = vm.RazaC5Id;
        }
        #endregion

        #region TransferirDatosDeVMAEntidad_Parto
        /// <summary>
        /// Writes the current editor view model onto entidadPrincipal_Parto. Unlike the load
        /// method, it takes the establishment from the view model and leaves FechaActualizacion,
        /// CodigoValidacion, ErrorValidacion and OrigenEntradaEventoId unchanged. Those keep
        /// whatever an earlier load or the entity's creation gave them.
        /// </summary>
        private void TransferirDatosDeVMAEntidad_Parto()
        {
            // The view model is fetched once, so every property below comes from a single snapshot
            // of the editors.
            var vm = ObtenerVM_Parto();

            entidadPrincipal_Parto.CondicionCorporal = vm.CC;
            entidadPrincipal_Parto.Fecha = vm.Fecha;
            entidadPrincipal_Parto.EstablecimientoId = vm.EstablecimientoId;
            // The view model's observations property is Obs, while VM_CargasParto names the same
            // value Observaciones.
            entidadPrincipal_Parto.Observaciones = vm.Obs;
            entidadPrincipal_Parto.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Parto.ServicioId = vm.ServicioId;
            entidadPrincipal_Parto.TipoPartoId = vm.TipoId;
            // The user always comes from the current session, not from the view model.
            entidadPrincipal_Parto.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            // The animal comes from the form's bovino field; when no animal is selected, the
            // entity's existing AnimalId stays.
            if (bovino != null)
            {
                entidadPrincipal_Parto.AnimalId = bovino.AnimalId;
            }

            // The calf 1 values are copied unconditionally, so empty editors clear the entity's
            // calf 1 data.
            entidadPrincipal_Parto.SexoCria1 = vm.SexoCria1Id;
            entidadPrincipal_Parto.EstadoCriaCria1 = vm.EstadoCria1Id;
            entidadPrincipal_Parto.RPCria1 = vm.RPCria1;
            entidadPrincipal_Parto.TrazabilidadCria1 = vm.TrazabilidadCria1;
            entidadPrincipal_Parto.IdentificadorElectronicoCria1 = vm.IdentificadorElectronicoCria1;
            entidadPrincipal_Parto.PesoCria1 = vm.PesoCria1;
            entidadPrincipal_Parto.BalanzaCria1 = vm.BalanzaCria1;
            entidadPrincipal_Parto.CintaCria1 = vm.CintaCria1;
            entidadPrincipal_Parto.TamanioCria1Id = vm.TamañoCria1Id;
            entidadPrincipal_Parto.RazaCria1Id = vm.RazaCria1Id;
            entidadPrincipal_Parto.CalostradoCria1Id = vm.CalostradoCria1Id;
            entidadPrincipal_Parto.NotasCria1 = vm.ObsCria1;

            // Calf 2 follows the same property-by-property copy.
            entidadPrincipal_Parto.SexoCria2 = vm.SexoCria2Id;
            entidadPrincipal_Parto.EstadoCriaCria2 = vm.EstadoCria2Id;
            entidadPrincipal_Parto.RPCria2 = vm.RPCria2;
            entidadPrincipal_Parto.TrazabilidadCria2 = vm.TrazabilidadCria2;
            entidadPrincipal_Parto.IdentificadorElectronicoCria2 = vm.IdentificadorElectronicoCria2;
            entidadPrincipal_Parto.PesoCria2 = vm.PesoCria2;
            entidadPrincipal_Parto.BalanzaCria2 = vm.BalanzaCria2;
            entidadPrincipal_Parto.CintaCria2 = vm.CintaCria2;
            entidadPrincipal_Parto.TamanioCria2Id = vm.TamañoCria2Id;
            entidadPrincipal_Parto.RazaCria2Id = vm.RazaCria2Id;
            entidadPrincipal_Parto.CalostradoCria2Id = vm.CalostradoCria2Id;
            entidadPrincipal_Parto.NotasCria2 = vm.ObsCria2;

            // Calf 3 follows the same property-by-property copy.
            entidadPrincipal_Parto.SexoCria3 = vm.SexoCria3Id;
            entidadPrincipal_Parto.EstadoCriaCria3 = vm.EstadoCria3Id;
            entidadPrincipal_Parto.RPCria3 = vm.RPCria3;
            entidadPrincipal_Parto.TrazabilidadCria3 = vm.TrazabilidadCria3;
            entidadPrincipal_Parto.IdentificadorElectronicoCria3 = vm.IdentificadorElectronicoCria3;
            entidadPrincipal_Parto.PesoCria3 = vm.PesoCria3;
            entidadPrincipal_Parto.BalanzaCria3 = vm.BalanzaCria3;
            entidadPrincipal_Parto.CintaCria3 = vm.CintaCria3;
            entidadPrincipal_Parto.TamanioCria3Id = vm.TamañoCria3Id;
            entidadPrincipal_Parto.RazaCria3Id = vm.RazaCria3Id;
            entidadPrincipal_Parto.CalostradoCria3Id = vm.CalostradoCria3Id;
            entidadPrincipal_Parto.NotasCria3 = vm.ObsCria3;

            // Calf 4 follows the same property-by-property copy.
            entidadPrincipal_Parto.SexoCria4 = vm.SexoCria4Id;
            entidadPrincipal_Parto.EstadoCriaCria4 = vm.EstadoCria4Id;
            entidadPrincipal_Parto.RPCria4 = vm.RPCria4;
            entidadPrincipal_Parto.TrazabilidadCria4 = vm.TrazabilidadCria4;
            entidadPrincipal_Parto.IdentificadorElectronicoCria4 = vm.IdentificadorElectronicoCria4;
            entidadPrincipal_Parto.PesoCria4 = vm.PesoCria4;
            entidadPrincipal_Parto.BalanzaCria4 = vm.BalanzaCria4;
            entidadPrincipal_Parto.CintaCria4 = vm.CintaCria4;
            entidadPrincipal_Parto.TamanioCria4Id = vm.TamañoCria4Id;
            entidadPrincipal_Parto.RazaCria4Id = vm.RazaCria4Id;
            entidadPrincipal_Parto.CalostradoCria4Id = vm.CalostradoCria4Id;
            entidadPrincipal_Parto.NotasCria4 = vm.ObsCria4;

            // Calf 5 is the last slot and is copied the same way.
            entidadPrincipal_Parto.SexoCria5 = vm.SexoCria5Id;
            entidadPrincipal_Parto.EstadoCriaCria5 = vm.EstadoCria5Id;
            entidadPrincipal_Parto.RPCria5 = vm.RPCria5;
            entidadPrincipal_Parto.TrazabilidadCria5 = vm.TrazabilidadCria5;
            entidadPrincipal_Parto.IdentificadorElectronicoCria5 = vm.IdentificadorElectronicoCria5;
            entidadPrincipal_Parto.PesoCria5 = vm.PesoCria5;
            entidadPrincipal_Parto.BalanzaCria5 = vm.BalanzaCria5;
            entidadPrincipal_Parto.CintaCria5 = vm.CintaCria5;
            entidadPrincipal_Parto.TamanioCria5Id = vm.TamañoCria5Id;
            entidadPrincipal_Parto.RazaCria5Id = vm.RazaCria5Id;
            entidadPrincipal_Parto.CalostradoCria5Id = vm.CalostradoCria5Id;
            entidadPrincipal_Parto.NotasCria5 = vm.ObsCria5;
        }
        #endregion

        #region TransferirDatosVM_Alta_Parto
        /// <summary>
        /// Fills the caller's VM_CargasParto from the editor view model for a new record. For each
        /// lookup it copies both the id and its text, for example ResponsableId and Responsable.
        /// The result therefore carries display values as well as keys. It is the inverse of
        /// TransferirDatosDeEntidadAEntidadPrincipal_Parto, whose vm names, such as SexoC1Id and
        /// TamañoC1Id, this method writes.
        /// </summary>
        private void TransferirDatosVM_Alta_Parto(VM_CargasParto entidadPrincipal)
        {
            // All of the values below come from one call, so they reflect the editors at a single
            // moment.
            var vm = ObtenerVM_Parto();

            entidadPrincipal.RP = vm.RP;
            entidadPrincipal.Fecha = vm.Fecha;
            entidadPrincipal.ResponsableId = vm.ResponsableId;
            entidadPrincipal.Responsable = vm.Responsable;
            entidadPrincipal.TipoId = vm.TipoId;
            entidadPrincipal.Tipo = vm.Tipo;
            entidadPrincipal.ServicioId = vm.ServicioId;
            entidadPrincipal.Servicio = vm.Servicio;
            entidadPrincipal.ToroId = vm.ToroId;
            entidadPrincipal.Toro = vm.Toro;
            // This value is replaced a few lines below by a date derived from DG.
            entidadPrincipal.FechaServicio = vm.FechaServicio;
            entidadPrincipal.AccionId = vm.AccionId;
            entidadPrincipal.Accion = vm.Accion;
            entidadPrincipal.RechazoId = vm.RechazoId;
            entidadPrincipal.Rechazo = vm.Rechazo;
            entidadPrincipal.CC = vm.CC;
            entidadPrincipal.DG = vm.DG;
            // The service date is recomputed as Fecha minus DG days. With DG at 280, FechaServicio
            // lands 280 days before Fecha. DG must have a value here, because .Value on an empty
            // nullable throws InvalidOperationException.
            entidadPrincipal.FechaServicio = vm.Fecha.AddDays(-vm.DG.Value);

            // The view model's Obs becomes Observaciones, which the load method later copies back
            // onto the entity.
            entidadPrincipal.Observaciones = vm.Obs;

            entidadPrincipal.OrigenCargaId = 1; // Origen Manual
            entidadPrincipal.Estado = 0;    // Como movimiento Eventos lo dejamos Pendiente

            // The animal id comes from the form's selected bovino; with none selected, the record
            // keeps the AnimalId it was given by the caller.
            if(bovino != null)
            {
                entidadPrincipal.AnimalId = bovino.AnimalId;
            }

            // Each calf block copies the id and the text for sex, state, size, breed and
            // colostrum, plus the free-form measurements and notes.
            entidadPrincipal.SexoC1Id = vm.SexoCria1Id;
            entidadPrincipal.SexoC1 = vm.SexoCria1;
            entidadPrincipal.EstadoC1Id = vm.EstadoCria1Id;
            entidadPrincipal.EstadoC1 = vm.EstadoCria1;
            entidadPrincipal.RPC1 = vm.RPCria1;
            entidadPrincipal.TrazabilidadC1 = vm.TrazabilidadCria1;
            entidadPrincipal.IdentificadorElectronicoC1 = vm.IdentificadorElectronicoCria1;
            entidadPrincipal.PesoC1 = vm.PesoCria1;
            entidadPrincipal.BalanzaC1 = vm.BalanzaCria1;
            entidadPrincipal.CintaC1 = vm.CintaCria1;
            entidadPrincipal.TamañoC1Id = vm.TamañoCria1Id;
            entidadPrincipal.TamañoC1 = vm.TamañoCria1;
            entidadPrincipal.RazaC1Id = vm.RazaCria1Id;
            entidadPrincipal.RazaC1 = vm.RazaCria1;
            entidadPrincipal.CalostradoC1Id = vm.CalostradoCria1Id;
            entidadPrincipal.CalostradoC1 = vm.CalostradoCria1;
            entidadPrincipal.ObservacionesC1 = vm.ObsCria1;

            // Calf 2 uses the same id-plus-text copy.
            entidadPrincipal.SexoC2Id = vm.SexoCria2Id;
            entidadPrincipal.SexoC2 = vm.SexoCria2;
            entidadPrincipal.EstadoC2Id = vm.EstadoCria2Id;
            entidadPrincipal.EstadoC2 = vm.EstadoCria2;
            entidadPrincipal.RPC2 = vm.RPCria2;
            entidadPrincipal.TrazabilidadC2 = vm.TrazabilidadCria2;
            entidadPrincipal.IdentificadorElectronicoC2 = vm.IdentificadorElectronicoCria2;
            entidadPrincipal.PesoC2 = vm.PesoCria2;
            entidadPrincipal.BalanzaC2 = vm.BalanzaCria2;
            entidadPrincipal.CintaC2 = vm.CintaCria2;
            entidadPrincipal.TamañoC2Id = vm.TamañoCria2Id;
            entidadPrincipal.TamañoC2 = vm.TamañoCria2;
            entidadPrincipal.RazaC2Id = vm.RazaCria2Id;
            entidadPrincipal.RazaC2 = vm.RazaCria2;
            entidadPrincipal.CalostradoC2Id = vm.CalostradoCria2Id;
            entidadPrincipal.CalostradoC2 = vm.CalostradoCria2;
            entidadPrincipal.ObservacionesC2 = vm.ObsCria2;

            // Calf 3 uses the same id-plus-text copy.
            entidadPrincipal.SexoC3Id = vm.SexoCria3Id;
            entidadPrincipal.SexoC3 = vm.SexoCria3;
            entidadPrincipal.EstadoC3Id = vm.EstadoCria3Id;
            entidadPrincipal.EstadoC3 = vm.EstadoCria3;
            entidadPrincipal.RPC3 = vm.RPCria3;
            entidadPrincipal.TrazabilidadC3 = vm.TrazabilidadCria3;
            entidadPrincipal.IdentificadorElectronicoC3 = vm.IdentificadorElectronicoCria3;
            entidadPrincipal.PesoC3 = vm.PesoCria3;
            entidadPrincipal.BalanzaC3 = vm.BalanzaCria3;
            entidadPrincipal.CintaC3 = vm.CintaCria3;
            entidadPrincipal.TamañoC3Id = vm.TamañoCria3Id;
            entidadPrincipal.TamañoC3 = vm.TamañoCria3;
            entidadPrincipal.RazaC3Id = vm.RazaCria3Id;
            entidadPrincipal.RazaC3 = vm.RazaCria3;
            entidadPrincipal.CalostradoC3Id = vm.CalostradoCria3Id;
            entidadPrincipal.CalostradoC3 = vm.CalostradoCria3;
            entidadPrincipal.ObservacionesC3 = vm.ObsCria3;

            // Calf 4 uses the same id-plus-text copy.
            entidadPrincipal.SexoC4Id = vm.SexoCria4Id;
            entidadPrincipal.SexoC4 = vm.SexoCria4;
            entidadPrincipal.EstadoC4Id = vm.EstadoCria4Id;
            entidadPrincipal.EstadoC4 = vm.EstadoCria4;
            entidadPrincipal.RPC4 = vm.RPCria4;
            entidadPrincipal.TrazabilidadC4 = vm.TrazabilidadCria4;
            entidadPrincipal.IdentificadorElectronicoC4 = vm.IdentificadorElectronicoCria4;
            entidadPrincipal.PesoC4 = vm.PesoCria4;
            entidadPrincipal.BalanzaC4 = vm.BalanzaCria4;
            entidadPrincipal.CintaC4 = vm.CintaCria4;
            entidadPrincipal.TamañoC4Id = vm.TamañoCria4Id;
            entidadPrincipal.TamañoC4 = vm.TamañoCria4;
            entidadPrincipal.RazaC4Id = vm.RazaCria4Id;
            entidadPrincipal.RazaC4 = vm.RazaCria4;
            entidadPrincipal.CalostradoC4Id = vm.CalostradoCria4Id;
            entidadPrincipal.CalostradoC4 = vm.CalostradoCria4;
            entidadPrincipal.ObservacionesC4 = vm.ObsCria4;

            // Calf 5 is the last slot the record holds, and it is copied the same way.
            entidadPrincipal.SexoC5Id = vm.SexoCria5Id;
            entidadPrincipal.SexoC5 = vm.SexoCria5;
            entidadPrincipal.EstadoC5Id = vm.EstadoCria5Id;
            entidadPrincipal.EstadoC5 = vm.EstadoCria5;
            entidadPrincipal.RPC5 = vm.RPCria5;
            entidadPrincipal.TrazabilidadC5 = vm.TrazabilidadCria5;
            entidadPrincipal.IdentificadorElectronicoC5 = vm.IdentificadorElectronicoCria5;
            entidadPrincipal.PesoC5 = vm.PesoCria5;
            entidadPrincipal.BalanzaC5 = vm.BalanzaCria5;
            entidadPrincipal.CintaC5 = vm.CintaCria5;
            entidadPrincipal.TamañoC5Id = vm.TamañoCria5Id;
            entidadPrincipal.TamañoC5 = vm.TamañoCria5;
            entidadPrincipal.RazaC5Id = vm.RazaCria5Id;
            entidadPrincipal.RazaC5 = vm.RazaCria5;
            entidadPrincipal.CalostradoC5Id = vm.CalostradoCria5Id;
            entidadPrincipal.CalostradoC5 = vm.CalostradoCria5;
            entidadPrincipal.ObservacionesC5 = vm.ObsCria5;
        }
        #endregion        
        #endregion
    }
}
