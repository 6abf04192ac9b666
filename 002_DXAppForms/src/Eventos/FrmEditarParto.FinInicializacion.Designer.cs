namespace DXApp.Forms.Eventos
{
    partial class FrmEditarParto
    {
        private void InitializeComponentPart8()
        {
            ((System.ComponentModel.ISupportInitialize)(this.cheMachoCria2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheHembraCria2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrazabilidadCria2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRPCria2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotasCria2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePesoCria2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTamanioCria2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCalostradoCria2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleRazaCria2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCalostradoCria3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleRazaCria3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView121)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIdentificadorElectronicoCria3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePesoCria3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTamanioCria3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRPCria3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheVivoCria3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheMuertoCria3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrazabilidadCria3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheMachoCria3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheHembraCria3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheHembraCria4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheMachoCria4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheVivoCria4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheMuertoCria4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRPCria4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrazabilidadCria4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIdentificadorElectronicoCria4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePesoCria4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTamanioCria4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1011)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleRazaCria4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1211)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCalostradoCria4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotasCria4.Properties)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.meNotasCria5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleRazaCria5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRPCria5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrazabilidadCria5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIdentificadorElectronicoCria5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheHembraCria5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheMachoCria5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheVivoCria5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheMuertoCria5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTamanioCria5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePesoCria5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCalostradoCria5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11111)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.cheHembraCria1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheMachoCria1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheVivoCria1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheMuertoCria1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRPCria1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIdentificadorElectronicoCria1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrazabilidadCria1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleRazaCria1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView121111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotasCria1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTamanioCria1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView101111)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.sleCalostradoCria1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView111111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotasCria3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePesoCria1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbCintaCria3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbBalanzaCria3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbCintaCria2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbBalanzaCria2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbCintaCria1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbBalanzaCria1.Properties)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPesada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciServicio)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupÚnico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRechazo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciToro)).EndInit();

            //Crias
            ((System.ComponentModel.ISupportInitialize)(this.tcgCrias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCria1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHembraCria1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMachoCria1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVivoCria1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMuertoCria1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRPCria1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTamanioCria1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTrazabilidadCria1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaCria1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCalostradoCria1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotasCria1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIdentificadorElectronicoCria1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPesoCria1)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();

            //Crias 2
            ((System.ComponentModel.ISupportInitialize)(this.lcgCria2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotasCria2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPesoCria2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTamanioCria2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRPCria2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVivoCria2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMuertoCria2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTrazabilidadCria2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaCria2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMachoCria2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHembraCria2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCalostradoCria2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIdentificadorElectronicoCria2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();

            //Crias 3
            ((System.ComponentModel.ISupportInitialize)(this.lcgCria3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHembraCria3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMachoCria5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVivoCria3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMuertoCria3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRPCria3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTrazabilidadCria3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPesoCria3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTamanioCria3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaCria3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotasCria3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCalostradoCria3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIdentificadorElectronicoCria3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();

            //Crias 4
            ((System.ComponentModel.ISupportInitialize)(this.lcgCria4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotasCria4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaCria4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRPCria4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTrazabilidadCria4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHembraCria4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMachoCria3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVivoCria4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMuertoCria4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTamanioCria4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPesoCria4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCintaCria4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBalanzaCria4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCalostradoCria4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIdentificadorElectronicoCria4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();

            //Crias 5
            ((System.ComponentModel.ISupportInitialize)(this.lcgCria5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHembraCria5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMachoCria4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVivoCria5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMuertoCria5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRPCria5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPesoCria5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaCria5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotasCria5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCintaCria5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBalanzaCria5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTamanioCria5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCalostradoCria5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIdentificadorElectronicoCria5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTrazabilidadCria5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
             
            this.ResumeLayout(false);
        }

    }
    
}
