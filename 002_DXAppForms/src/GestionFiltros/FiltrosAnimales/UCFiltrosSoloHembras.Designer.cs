using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    public partial class UCFiltrosSoloHembras : DevExpress.XtraEditors.XtraUserControl, DXApp.Forms.GestionFiltros.Interfaces.IFiltroBusqueda<CDatos.DataModel.Animal>, DXApp.Forms.GestionFiltros.Interfaces.INonGenericFiltroFrmBusqueda
    {
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            che4 = new DevExpress.XtraEditors.CheckEdit();
            che2 = new DevExpress.XtraEditors.CheckEdit();
            che5 = new DevExpress.XtraEditors.CheckEdit();
            che3 = new DevExpress.XtraEditors.CheckEdit();
            che1 = new DevExpress.XtraEditors.CheckEdit();
            cheSinEvento = new DevExpress.XtraEditors.CheckEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            deNacidoDesde = new DevExpress.XtraEditors.DateEdit();
            deNacidoHasta = new DevExpress.XtraEditors.DateEdit();
            sleLotes = new DevExpress.XtraEditors.LookUpEdit();
            slePadre = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleMadre = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleOrigen = new DevExpress.XtraEditors.LookUpEdit();
            sleOrigenBiologico = new DevExpress.XtraEditors.LookUpEdit();
            sePesoDesde = new DevExpress.XtraEditors.SpinEdit();
            sePesoHasta = new DevExpress.XtraEditors.SpinEdit();
            sleEstadoReproductivo = new DevExpress.XtraEditors.LookUpEdit();
            deEventoDesde = new DevExpress.XtraEditors.DateEdit();
            deEventoHasta = new DevExpress.XtraEditors.DateEdit();
            sleToro = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView111 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleEvento = new DevExpress.XtraEditors.LookUpEdit();
            sleAtributo = new DevExpress.XtraEditors.LookUpEdit();
            sleDiagnostico = new DevExpress.XtraEditors.LookUpEdit();
            sleMedicamento = new DevExpress.XtraEditors.LookUpEdit();
            deEvento2Desde = new DevExpress.XtraEditors.DateEdit();
            deEvento2Hasta = new DevExpress.XtraEditors.DateEdit();
            sleEvento2 = new DevExpress.XtraEditors.LookUpEdit();
            sePeso2Desde = new DevExpress.XtraEditors.SpinEdit();
            sePeso2Hasta = new DevExpress.XtraEditors.SpinEdit();
            sleDiagnostico2 = new DevExpress.XtraEditors.LookUpEdit();
            sleMedicamento2 = new DevExpress.XtraEditors.LookUpEdit();
            sleToro2 = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView1111 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleAtributo2 = new DevExpress.XtraEditors.LookUpEdit();
            sleSinEvento = new DevExpress.XtraEditors.LookUpEdit();
            deSinEventoDesde = new DevExpress.XtraEditors.DateEdit();
            deSinEventoHasta = new DevExpress.XtraEditors.DateEdit();
            deAParirDesde = new DevExpress.XtraEditors.DateEdit();
            deAParirHasta = new DevExpress.XtraEditors.DateEdit();
            sleCondicionNN = new DevExpress.XtraEditors.LookUpEdit();
            rbActivos = new DevExpress.XtraEditors.CheckEdit();
            rbInactivos = new DevExpress.XtraEditors.CheckEdit();
            slePoblacion = new DevExpress.XtraEditors.LookUpEdit();
            deVaciaFecha = new DevExpress.XtraEditors.DateEdit();
            sleFiltro = new DevExpress.XtraEditors.LookUpEdit();
            lcUnico = new DevExpress.XtraLayout.LayoutControlGroup();
            lcgSinEvento = new DevExpress.XtraLayout.LayoutControlGroup();
            lciSinEvento = new DevExpress.XtraLayout.LayoutControlItem();
            lciEventoDesde2 = new DevExpress.XtraLayout.LayoutControlItem();
            lciServidasHasta2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            lcgIntermedio = new DevExpress.XtraLayout.LayoutControlGroup();
            lciNacidosHasta = new DevExpress.XtraLayout.LayoutControlItem();
            lciPadre = new DevExpress.XtraLayout.LayoutControlItem();
            lciMadre = new DevExpress.XtraLayout.LayoutControlItem();
            lciOrigenBiologico = new DevExpress.XtraLayout.LayoutControlItem();
            lciOrigen = new DevExpress.XtraLayout.LayoutControlItem();
            lciNacidosDesde = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            lcgEventos = new DevExpress.XtraLayout.LayoutControlGroup();
            lciServidasHasta = new DevExpress.XtraLayout.LayoutControlItem();
            lciEvento = new DevExpress.XtraLayout.LayoutControlItem();
            lciPeso = new DevExpress.XtraLayout.LayoutControlItem();
            lciPeso1 = new DevExpress.XtraLayout.LayoutControlItem();
            lciToro = new DevExpress.XtraLayout.LayoutControlItem();
            lciAtributoServicio = new DevExpress.XtraLayout.LayoutControlItem();
            lciMedicamento = new DevExpress.XtraLayout.LayoutControlItem();
            lciDiagnostico = new DevExpress.XtraLayout.LayoutControlItem();
            lciEventoDesde = new DevExpress.XtraLayout.LayoutControlItem();
            lcgEventos2 = new DevExpress.XtraLayout.LayoutControlGroup();
            lciEvento2 = new DevExpress.XtraLayout.LayoutControlItem();
            lciEventoDesde1 = new DevExpress.XtraLayout.LayoutControlItem();
            lciServidasHasta1 = new DevExpress.XtraLayout.LayoutControlItem();
            lciPeso2 = new DevExpress.XtraLayout.LayoutControlItem();
            lciPeso3 = new DevExpress.XtraLayout.LayoutControlItem();
            lciToro1 = new DevExpress.XtraLayout.LayoutControlItem();
            lciAtributoServicio1 = new DevExpress.XtraLayout.LayoutControlItem();
            lciDiagnostico1 = new DevExpress.XtraLayout.LayoutControlItem();
            lciMedicamento1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            lciFiltro = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            lciEstadoReproductivo = new DevExpress.XtraLayout.LayoutControlItem();
            lciAParirDesde = new DevExpress.XtraLayout.LayoutControlItem();
            lciAParirHasta = new DevExpress.XtraLayout.LayoutControlItem();
            lciVaciaAl = new DevExpress.XtraLayout.LayoutControlItem();
            lciLote = new DevExpress.XtraLayout.LayoutControlItem();
            lciCondicionNN = new DevExpress.XtraLayout.LayoutControlItem();
            lciPoblacion = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)che4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)che2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)che5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)che3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)che1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cheSinEvento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deNacidoDesde.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deNacidoDesde.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deNacidoHasta.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deNacidoHasta.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleLotes.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)slePadre.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleMadre.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleOrigen.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleOrigenBiologico.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sePesoDesde.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sePesoHasta.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleEstadoReproductivo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deEventoDesde.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deEventoDesde.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deEventoHasta.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deEventoHasta.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleToro.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView111).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleEvento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleAtributo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleDiagnostico.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleMedicamento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deEvento2Desde.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deEvento2Desde.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deEvento2Hasta.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deEvento2Hasta.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleEvento2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sePeso2Desde.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sePeso2Hasta.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleDiagnostico2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleMedicamento2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleToro2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1111).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleAtributo2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleSinEvento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deSinEventoDesde.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deSinEventoDesde.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deSinEventoHasta.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deSinEventoHasta.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deAParirDesde.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deAParirDesde.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deAParirHasta.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deAParirHasta.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleCondicionNN.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rbActivos.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rbInactivos.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)slePoblacion.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deVaciaFecha.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deVaciaFecha.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleFiltro.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcUnico).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcgSinEvento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciSinEvento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciEventoDesde2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciServidasHasta2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcgIntermedio).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciNacidosHasta).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciPadre).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciMadre).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciOrigenBiologico).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciOrigen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciNacidosDesde).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcgEventos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciServidasHasta).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciEvento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciPeso).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciPeso1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciToro).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciAtributoServicio).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciMedicamento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciDiagnostico).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciEventoDesde).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcgEventos2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciEvento2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciEventoDesde1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciServidasHasta1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciPeso2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciPeso3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciToro1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciAtributoServicio1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciDiagnostico1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciMedicamento1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciFiltro).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem26).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciEstadoReproductivo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciAParirDesde).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciAParirHasta).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciVaciaAl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciLote).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciCondicionNN).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciPoblacion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(che4);
            layoutControl1.Controls.Add(che2);
            layoutControl1.Controls.Add(che5);
            layoutControl1.Controls.Add(che3);
            layoutControl1.Controls.Add(che1);
            layoutControl1.Controls.Add(cheSinEvento);
            layoutControl1.Controls.Add(labelControl1);
            layoutControl1.Controls.Add(deNacidoDesde);
            layoutControl1.Controls.Add(deNacidoHasta);
            layoutControl1.Controls.Add(sleLotes);
            layoutControl1.Controls.Add(slePadre);
            layoutControl1.Controls.Add(sleMadre);
            layoutControl1.Controls.Add(sleOrigen);
            layoutControl1.Controls.Add(sleOrigenBiologico);
            layoutControl1.Controls.Add(sePesoDesde);
            layoutControl1.Controls.Add(sePesoHasta);
            layoutControl1.Controls.Add(sleEstadoReproductivo);
            layoutControl1.Controls.Add(deEventoDesde);
            layoutControl1.Controls.Add(deEventoHasta);
            layoutControl1.Controls.Add(sleToro);
            layoutControl1.Controls.Add(sleEvento);
            layoutControl1.Controls.Add(sleAtributo);
            layoutControl1.Controls.Add(sleDiagnostico);
            layoutControl1.Controls.Add(sleMedicamento);
            layoutControl1.Controls.Add(deEvento2Desde);
            layoutControl1.Controls.Add(deEvento2Hasta);
            layoutControl1.Controls.Add(sleEvento2);
            layoutControl1.Controls.Add(sePeso2Desde);
            layoutControl1.Controls.Add(sePeso2Hasta);
            layoutControl1.Controls.Add(sleDiagnostico2);
            layoutControl1.Controls.Add(sleMedicamento2);
            layoutControl1.Controls.Add(sleToro2);
            layoutControl1.Controls.Add(sleAtributo2);
            layoutControl1.Controls.Add(sleSinEvento);
            layoutControl1.Controls.Add(deSinEventoDesde);
            layoutControl1.Controls.Add(deSinEventoHasta);
            layoutControl1.Controls.Add(deAParirDesde);
            layoutControl1.Controls.Add(deAParirHasta);
            layoutControl1.Controls.Add(sleCondicionNN);
            layoutControl1.Controls.Add(rbActivos);
            layoutControl1.Controls.Add(rbInactivos);
            layoutControl1.Controls.Add(slePoblacion);
            layoutControl1.Controls.Add(deVaciaFecha);
            layoutControl1.Controls.Add(sleFiltro);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(5, 5);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = lcUnico;
            layoutControl1.Size = new Size(777, 401);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // che4
            // 
            che4.Location = new Point(3, 67);
            che4.MaximumSize = new Size(146, 0);
            che4.Name = "che4";
            che4.Properties.Appearance.Font = new Font("Lato", 10F);
            che4.Properties.Appearance.Options.UseFont = true;
            che4.Properties.Caption = "Ternera";
            che4.Size = new Size(125, 20);
            che4.StyleController = layoutControl1;
            che4.TabIndex = 82;
            che4.CheckedChanged += TemporizadorConsulta_Tick;
            // 
            // che2
            // 
            che2.Location = new Point(303, 67);
            che2.Name = "che2";
            che2.Properties.Appearance.Font = new Font("Lato", 10F);
            che2.Properties.Appearance.Options.UseFont = true;
            che2.Properties.Caption = "Vaca Primer Parto";
            che2.Size = new Size(156, 20);
            che2.StyleController = layoutControl1;
            che2.TabIndex = 81;
            che2.CheckedChanged += TemporizadorConsulta_Tick;
            // 
            // che5
            // 
            che5.Location = new Point(619, 67);
            che5.Name = "che5";
            che5.Properties.Appearance.Font = new Font("Lato", 10F);
            che5.Properties.Appearance.Options.UseFont = true;
            che5.Properties.Caption = "Perdonada";
            che5.Size = new Size(138, 20);
            che5.StyleController = layoutControl1;
            che5.TabIndex = 80;
            che5.CheckedChanged += TemporizadorConsulta_Tick;
            // 
            // che3
            // 
            che3.Location = new Point(132, 67);
            che3.Name = "che3";
            che3.Properties.Appearance.Font = new Font("Lato", 10F);
            che3.Properties.Appearance.Options.UseFont = true;
            che3.Properties.Caption = "Vaquillona";
            che3.Size = new Size(167, 20);
            che3.StyleController = layoutControl1;
            che3.TabIndex = 74;
            che3.CheckedChanged += TemporizadorConsulta_Tick;
            // 
            // che1
            // 
            che1.Location = new Point(463, 67);
            che1.Name = "che1";
            che1.Properties.Appearance.Font = new Font("Lato", 10F);
            che1.Properties.Appearance.Options.UseFont = true;
            che1.Properties.Caption = "Vaca + 1 Parto ";
            che1.Size = new Size(152, 20);
            che1.StyleController = layoutControl1;
            che1.TabIndex = 73;
            che1.CheckedChanged += TemporizadorConsulta_Tick;
            // 
            // cheSinEvento
            // 
            cheSinEvento.Location = new Point(3, 379);
            cheSinEvento.MaximumSize = new Size(0, 24);
            cheSinEvento.MinimumSize = new Size(0, 24);
            cheSinEvento.Name = "cheSinEvento";
            cheSinEvento.Properties.Appearance.Font = new Font("Lato", 10F);
            cheSinEvento.Properties.Appearance.Options.UseFont = true;
            cheSinEvento.Properties.Caption = "Sin Ningun Evento";
            cheSinEvento.Size = new Size(128, 24);
            cheSinEvento.StyleController = layoutControl1;
            cheSinEvento.TabIndex = 66;
            cheSinEvento.CheckedChanged += TemporizadorConsulta_Tick;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new Point(3, 407);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(145, 17);
            labelControl1.StyleController = layoutControl1;
            labelControl1.TabIndex = 61;
            labelControl1.Text = "Total: ";
            // 
            // deNacidoDesde
            // 
            deNacidoDesde.EditValue = null;
            deNacidoDesde.EnterMoveNextControl = true;
            deNacidoDesde.Location = new Point(137, 179);
            deNacidoDesde.MaximumSize = new Size(0, 24);
            deNacidoDesde.MinimumSize = new Size(0, 24);
            deNacidoDesde.Name = "deNacidoDesde";
            deNacidoDesde.Properties.Appearance.Font = new Font("Lato", 10F);
            deNacidoDesde.Properties.Appearance.ForeColor = Color.Red;
            deNacidoDesde.Properties.Appearance.Options.UseFont = true;
            deNacidoDesde.Properties.Appearance.Options.UseForeColor = true;
            deNacidoDesde.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            deNacidoDesde.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            deNacidoDesde.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            deNacidoDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deNacidoDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deNacidoDesde.Properties.MaskSettings.Set("mask", "d");
            deNacidoDesde.Properties.NullDate = new DateTime(1, 1, 1, 0, 0, 0, 0);
            deNacidoDesde.Properties.UseMaskAsDisplayFormat = true;
            deNacidoDesde.Size = new Size(117, 24);
            deNacidoDesde.StyleController = layoutControl1;
            deNacidoDesde.TabIndex = 30;
            deNacidoDesde.EditValueChanged += deNacidoDesde_EditValueChanged;
            deNacidoDesde.KeyUp += teNacimientoDesde_KeyUp;
            // 
            // deNacidoHasta
            // 
            deNacidoHasta.EditValue = null;
            deNacidoHasta.EnterMoveNextControl = true;
            deNacidoHasta.Location = new Point(280, 179);
            deNacidoHasta.MaximumSize = new Size(0, 24);
            deNacidoHasta.MinimumSize = new Size(0, 24);
            deNacidoHasta.Name = "deNacidoHasta";
            deNacidoHasta.Properties.Appearance.Font = new Font("Lato", 10F);
            deNacidoHasta.Properties.Appearance.ForeColor = Color.Red;
            deNacidoHasta.Properties.Appearance.Options.UseFont = true;
            deNacidoHasta.Properties.Appearance.Options.UseForeColor = true;
            deNacidoHasta.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            deNacidoHasta.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            deNacidoHasta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            deNacidoHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deNacidoHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deNacidoHasta.Properties.MaskSettings.Set("mask", "d");
            deNacidoHasta.Properties.NullDate = new DateTime(1, 1, 1, 0, 0, 0, 0);
            deNacidoHasta.Properties.UseMaskAsDisplayFormat = true;
            deNacidoHasta.Size = new Size(117, 24);
            deNacidoHasta.StyleController = layoutControl1;
            deNacidoHasta.TabIndex = 30;
            deNacidoHasta.EditValueChanged += deNacidoHasta_EditValueChanged;
            deNacidoHasta.KeyUp += teNacimientoHasta_KeyUp;
            // 
            // sleLotes
            // 
            sleLotes.Location = new Point(137, 119);
            sleLotes.MaximumSize = new Size(0, 24);
            sleLotes.MinimumSize = new Size(0, 24);
            sleLotes.Name = "sleLotes";
            sleLotes.Properties.AllowMouseWheel = false;
            sleLotes.Properties.Appearance.Font = new Font("Lato", 10F);
            sleLotes.Properties.Appearance.ForeColor = Color.Red;
            sleLotes.Properties.Appearance.Options.UseFont = true;
            sleLotes.Properties.Appearance.Options.UseForeColor = true;
            sleLotes.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            sleLotes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleLotes.Properties.NullText = "";
            sleLotes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            sleLotes.Properties.ButtonClick += sleLotes_Properties_ButtonClick;
            sleLotes.Size = new Size(131, 24);
            sleLotes.StyleController = layoutControl1;
            sleLotes.TabIndex = 6;
            sleLotes.EditValueChanged += TemporizadorConsulta_Tick;
            sleLotes.KeyUp += sleLote_KeyUp;
            // 
            // slePadre
            // 
            slePadre.EnterMoveNextControl = true;
            slePadre.Location = new Point(495, 179);
            slePadre.MaximumSize = new Size(0, 24);
            slePadre.MinimumSize = new Size(0, 24);
            slePadre.Name = "slePadre";
            slePadre.Properties.AllowMouseWheel = false;
            slePadre.Properties.Appearance.Font = new Font("Lato", 10F);
            slePadre.Properties.Appearance.ForeColor = Color.Red;
            slePadre.Properties.Appearance.Options.UseFont = true;
            slePadre.Properties.Appearance.Options.UseForeColor = true;
            slePadre.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            slePadre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            slePadre.Properties.NullText = "";
            slePadre.Properties.PopupView = gridView11;
            slePadre.Properties.ButtonClick += slePadre_Properties_ButtonClick;
            slePadre.Size = new Size(149, 24);
            slePadre.StyleController = layoutControl1;
            slePadre.TabIndex = 38;
            slePadre.EditValueChanged += TemporizadorConsulta_Tick;
            slePadre.KeyUp += slePadre_KeyUp;
            // 
            // gridView11
            // 
            gridView11.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView11.Name = "gridView11";
            gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView11.OptionsView.ShowGroupPanel = false;
            // 
            // sleMadre
            // 
            sleMadre.EnterMoveNextControl = true;
            sleMadre.Location = new Point(694, 179);
            sleMadre.MaximumSize = new Size(0, 24);
            sleMadre.MinimumSize = new Size(0, 24);
            sleMadre.Name = "sleMadre";
            sleMadre.Properties.AllowMouseWheel = false;
            sleMadre.Properties.Appearance.Font = new Font("Lato", 10F);
            sleMadre.Properties.Appearance.ForeColor = Color.Red;
            sleMadre.Properties.Appearance.Options.UseFont = true;
            sleMadre.Properties.Appearance.Options.UseForeColor = true;
            sleMadre.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            sleMadre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleMadre.Properties.NullText = "";
            sleMadre.Properties.PopupView = gridView2;
            sleMadre.Properties.ButtonClick += sleMadre_Properties_ButtonClick;
            sleMadre.Size = new Size(63, 24);
            sleMadre.StyleController = layoutControl1;
            sleMadre.TabIndex = 39;
            sleMadre.EditValueChanged += TemporizadorConsulta_Tick;
            sleMadre.KeyUp += sleMadre_KeyUp;
            // 
            // gridView2
            // 
            gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView2.Name = "gridView2";
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // sleOrigen
            // 
            sleOrigen.EnterMoveNextControl = true;
            sleOrigen.Location = new Point(448, 149);
            sleOrigen.MaximumSize = new Size(0, 24);
            sleOrigen.MinimumSize = new Size(0, 24);
            sleOrigen.Name = "sleOrigen";
            sleOrigen.Properties.AllowMouseWheel = false;
            sleOrigen.Properties.Appearance.Font = new Font("Lato", 10F);
            sleOrigen.Properties.Appearance.ForeColor = Color.Red;
            sleOrigen.Properties.Appearance.Options.UseFont = true;
            sleOrigen.Properties.Appearance.Options.UseForeColor = true;
            sleOrigen.Properties.AppearanceDisabled.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sleOrigen.Properties.AppearanceDisabled.Options.UseFont = true;
            sleOrigen.Properties.AppearanceReadOnly.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sleOrigen.Properties.AppearanceReadOnly.Options.UseFont = true;
            sleOrigen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            sleOrigen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleOrigen.Properties.NullText = "";
            sleOrigen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            sleOrigen.Properties.ButtonClick += sleOrigen_Properties_ButtonClick;
            sleOrigen.Size = new Size(309, 24);
            sleOrigen.StyleController = layoutControl1;
            sleOrigen.TabIndex = 60;
            sleOrigen.EditValueChanged += TemporizadorConsulta_Tick;
            sleOrigen.KeyUp += sleOrigen_KeyUp;
            // 
            // sleOrigenBiologico
            // 
            sleOrigenBiologico.EnterMoveNextControl = true;
            sleOrigenBiologico.Location = new Point(138, 150);
            sleOrigenBiologico.MaximumSize = new Size(0, 24);
            sleOrigenBiologico.MinimumSize = new Size(0, 24);
            sleOrigenBiologico.Name = "sleOrigenBiologico";
            sleOrigenBiologico.Properties.AllowMouseWheel = false;
            sleOrigenBiologico.Properties.Appearance.Font = new Font("Lato", 10F);
            sleOrigenBiologico.Properties.Appearance.ForeColor = Color.Red;
            sleOrigenBiologico.Properties.Appearance.Options.UseFont = true;
            sleOrigenBiologico.Properties.Appearance.Options.UseForeColor = true;
            sleOrigenBiologico.Properties.AppearanceDisabled.Font = new Font("Microsoft Sans Serif", 9F);
            sleOrigenBiologico.Properties.AppearanceDisabled.Options.UseFont = true;
            sleOrigenBiologico.Properties.AppearanceReadOnly.Font = new Font("Microsoft Sans Serif", 9F);
            sleOrigenBiologico.Properties.AppearanceReadOnly.Options.UseFont = true;
            sleOrigenBiologico.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            sleOrigenBiologico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleOrigenBiologico.Properties.DisplayFormat.FormatString = "d";
            sleOrigenBiologico.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleOrigenBiologico.Properties.EditFormat.FormatString = "d";
            sleOrigenBiologico.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleOrigenBiologico.Properties.NullText = "";
            sleOrigenBiologico.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            sleOrigenBiologico.Properties.ButtonClick += sleOrigenBiologico_Properties_ButtonClick;
            sleOrigenBiologico.Size = new Size(258, 24);
            sleOrigenBiologico.StyleController = layoutControl1;
            sleOrigenBiologico.TabIndex = 37;
            sleOrigenBiologico.EditValueChanged += TemporizadorConsulta_Tick;
            sleOrigenBiologico.KeyUp += sleOrigenBiologico_KeyUp;
            // 
            // sePesoDesde
            // 
            sePesoDesde.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            sePesoDesde.EnterMoveNextControl = true;
            sePesoDesde.Location = new Point(138, 264);
            sePesoDesde.MaximumSize = new Size(0, 24);
            sePesoDesde.MinimumSize = new Size(0, 24);
            sePesoDesde.Name = "sePesoDesde";
            sePesoDesde.Properties.Appearance.Font = new Font("Lato", 10F);
            sePesoDesde.Properties.Appearance.ForeColor = Color.Red;
            sePesoDesde.Properties.Appearance.Options.UseFont = true;
            sePesoDesde.Properties.Appearance.Options.UseForeColor = true;
            sePesoDesde.Properties.AppearanceDisabled.BackColor = Color.Gainsboro;
            sePesoDesde.Properties.AppearanceDisabled.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
