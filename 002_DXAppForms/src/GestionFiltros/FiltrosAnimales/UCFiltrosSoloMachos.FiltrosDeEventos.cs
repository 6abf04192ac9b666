/*
 * Handles the change events of a filter panel's editors and holds the second half of its designer
 * setup. Date editors turn a value equal to CTrabajo.FECHA_NULA into null. Weight editors turn 0
 * into DBNull. Clearing an event, diagnosis or medication picker reruns the query by calling
 * TemporizadorConsulta_Tick directly. The level chosen in sleFiltro shows or hides the layout
 * groups that hold these editors. InitializeComponentPart2 sets the editors' look and attaches
 * most of these handlers, so none of those handlers fire before it has run.
 */
using System;
using System.Data.SqlClient;
using CDatos.DataModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DXApp.Forms.GestionFiltros.Interfaces;
using Negocio;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;

namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    public partial class UCFiltrosSoloMachos : DevExpress.XtraEditors.XtraUserControl,IFiltroBusqueda<Animal>, INonGenericFiltroFrmBusqueda
    {
        #region EDITDATETIME EMPTY
        /// <summary>
        /// The date editors use DateTime(0) as their NullDate. A value equal to CTrabajo.FECHA_NULA
        /// is also reset to null, so an unset bound is held as null rather than as that date. The
        /// five handlers below follow the same rule.
        /// </summary>
        void deEventoDesde_EditValueChanged(object sender, EventArgs e)
        {
            if (deEventoDesde.DateTime == CTrabajo.FECHA_NULA)
                deEventoDesde.EditValue = null;
        }

        void deEventoHasta_EditValueChanged(object sender, EventArgs e)
        {
            if (deEventoHasta.DateTime == CTrabajo.FECHA_NULA)
                deEventoHasta.EditValue = null;
        }

        void deEvento2Desde_EditValueChanged(object sender, EventArgs e)
        {
            if (deEvento2Desde.DateTime == CTrabajo.FECHA_NULA)
                deEvento2Desde.EditValue = null;
        }

        void deEvento2Hasta_EditValueChanged(object sender, EventArgs e)
        {
            if (deEvento2Hasta.DateTime == CTrabajo.FECHA_NULA)
                deEvento2Hasta.EditValue = null;
        }

        void deSinEventoDesde_EditValueChanged(object sender, EventArgs e)
        {
            if (deSinEventoDesde.DateTime == CTrabajo.FECHA_NULA)
                deSinEventoDesde.EditValue = null;
        }

        void deSinEventoHasta_EditValueChanged(object sender, EventArgs e)
        {
            if (deSinEventoHasta.DateTime == CTrabajo.FECHA_NULA)
                deSinEventoHasta.EditValue = null;
        }

        /// <summary>
        /// The birth-date pair uses the same reset from FECHA_NULA to null as the event ranges.
        /// </summary>
        void deNacidoDesde_EditValueChanged(object sender, EventArgs e)
        {
            if (deNacidoDesde.DateTime == CTrabajo.FECHA_NULA)
                deNacidoDesde.EditValue = null;
        }

        void deNacidoHasta_EditValueChanged(object sender, EventArgs e)
        {
            if (deNacidoHasta.DateTime == CTrabajo.FECHA_NULA)
                deNacidoHasta.EditValue = null;
        }
        #endregion

        #region NIVEL DE FILTRO
        /// <summary>
        /// Nivel del panel (1 Inicial, 2 Intermedio, 3 Avanzado): cada nivel muestra sus grupos.
        /// </summary>
        void sleFiltro_EditValueChanged(object sender, EventArgs e)
        {
            // The level comes from FiltroDeEventos.Clave, and the two comparisons below act as
            // thresholds. A level of 1, or any value under 2, hides all four groups. A level of 2
            // shows only lcgIntermedio. A level of 3 or more shows all four.
            int nivel = FiltroDeEventos.Clave(sleFiltro.EditValue);
            var intermedio = nivel >= 2 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            var avanzado = nivel >= 3 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lcgIntermedio.Visibility = intermedio;
            lcgEventos.Visibility = avanzado;
            lcgEventos2.Visibility = avanzado;
            lcgSinEvento.Visibility = avanzado;
        }
        #endregion

        #region EVENTO 1 | CLEAR CHANGED
        /// <summary>
        /// Clearing the first event also clears its from and to dates, so no date range is left
        /// behind for an event that is no longer chosen. The query handler is then called directly.
        /// While an event is selected, this handler does nothing.
        /// </summary>
        void sleEvento_EditValueChanged(object sender, EventArgs e)
        {
            // Both dates are cleared before the query call, so the query never sees a range for
            // the cleared event. Each null assignment also passes through that date editor's own
            // EditValueChanged handler.
            if (sleEvento.EditValue == null)
            {
                deEventoDesde.EditValue = null;
                deEventoHasta.EditValue = null;
                TemporizadorConsulta_Tick(sender, e);
            }
        }
        #endregion

        #region EVENTO 2 | CLEAR CHANGED
        /// <summary>
        /// Same rule for the second event and its own pair of dates.
        /// </summary>
        void sleEvento2_EditValueChanged(object sender, EventArgs e)
        {
            if (sleEvento2.EditValue == null)
            {
                deEvento2Desde.EditValue = null;
                deEvento2Hasta.EditValue = null;
                TemporizadorConsulta_Tick(sender, e);
            }
        }
        #endregion

        #region DIAGNOSTICO | CLEAR CHANGED
        /// <summary>
        /// Only the cleared case is handled here. A non-null diagnosis returns without running the
        /// query. The second diagnosis and both medication pickers below keep the same rule.
        /// </summary>
        void sleDiagnostico_ValueChanged(object sender, EventArgs e)
        {
            if (sleDiagnostico.EditValue == null)
            {
                TemporizadorConsulta_Tick(sender, e);
            }
        }
        #endregion

        #region DIAGNOSTICO 2 | CLEAR CHANGED
        void sleDiagnostico2_ValueChanged(object sender, EventArgs e)
        {
            if (sleDiagnostico2.EditValue == null)
            {
                TemporizadorConsulta_Tick(sender, e);
            }
        }
        #endregion

        #region MEDICAMENTO | CLEAR CHANGED
        void sleMedicamento_ValueChanged(object sender, EventArgs e)
        {
            if (sleMedicamento.EditValue == null)
            {
                TemporizadorConsulta_Tick(sender, e);
            }
        }
        #endregion

        #region MEDICAMENTO 2 | CLEAR CHANGED
        void sleMedicamento2_ValueChanged(object sender, EventArgs e)
        {
            if (sleMedicamento2.EditValue == null)
            {
                TemporizadorConsulta_Tick(sender, e);
            }
        }
        #endregion

        #region PESO
        /// <summary>
        /// A weight of 0 means no bound. This includes a null, which Convert.ToDecimal turns into
        /// 0. The editor is emptied to DBNull and the query is run again. The three weight handlers
        /// below follow the same rule.
        /// </summary>
        void sePesoDesde_ValueChanged(object sender, EventArgs e)
        {
            // Example: an edit value of 0.00 or null converts to 0, so the bound is emptied and
            // the query reruns. A value of 12.5 is left as it is, and this handler does nothing.
            if (Convert.ToDecimal(sePesoDesde.EditValue) == 0)
            {
                sePesoDesde.EditValue = DBNull.Value;
                TemporizadorConsulta_Tick(sender, e);
            }
        }

        void sePesoHasta_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(sePesoHasta.EditValue) == 0)
            {
                sePesoHasta.EditValue = DBNull.Value;
                TemporizadorConsulta_Tick(sender, e);
            }
        }
        #endregion

        #region PESO 2
        /// <summary>
        /// The second weight range keeps the same zero-means-no-bound rule as the first pair.
        /// </summary>
        void sePeso2Desde_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(sePeso2Desde.EditValue) == 0)
            {
                sePeso2Desde.EditValue = DBNull.Value;
                TemporizadorConsulta_Tick(sender, e);
            }
        }

        void sePeso2Hasta_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(sePeso2Hasta.EditValue) == 0)
            {
                sePeso2Hasta.EditValue = DBNull.Value;
                TemporizadorConsulta_Tick(sender, e);
            }
        }
        #endregion

        #region SIN EVENTO
        /// <summary>
        /// Any change of the no-event choice, including clearing it, runs the query again.
        /// </summary>
        void sleSinEvento_ValueChanged(object sender, EventArgs e)
        {
            TemporizadorConsulta_Tick(sender, e);
        }
        #endregion

        #region DESIGNER PART 2
        /// <summary>
        /// Change events are routed in three ways. The weight editors, the diagnosis and medication
        /// pickers, sleSinEvento and both radio buttons send their changes straight to
        /// TemporizadorConsulta_Tick. Each date editor goes through its own reset handler above.
        /// sleEvento and sleEvento2 go through their clear handlers. Every picker with a Delete
        /// button sends ButtonClick to its own _Properties_ButtonClick handler. The date editors
        /// take DateTime(0) as NullDate, and the weight editors use a numeric "f" mask with
        /// allowNull=False.
        /// </summary>
        private void InitializeComponentPart2()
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            // 
            // sePesoHasta
            // 
            sePesoHasta.Properties.AppearanceDisabled.Options.UseFont = true;
            sePesoHasta.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            sePesoHasta.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sePesoHasta.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            sePesoHasta.Properties.AppearanceReadOnly.Options.UseFont = true;
            sePesoHasta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            sePesoHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            sePesoHasta.Properties.DisplayFormat.FormatString = "d";
            sePesoHasta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sePesoHasta.Properties.EditFormat.FormatString = "d";
            sePesoHasta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sePesoHasta.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            sePesoHasta.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            sePesoHasta.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            sePesoHasta.Properties.MaskSettings.Set("mask", "f");
            sePesoHasta.Size = new System.Drawing.Size(326, 24);
            sePesoHasta.StyleController = layoutControl1;
            sePesoHasta.TabIndex = 37;
            sePesoHasta.EditValueChanged += new System.EventHandler(TemporizadorConsulta_Tick);
            // 
            // deEventoDesde
            // 
            deEventoDesde.EditValue = null;
            deEventoDesde.EnterMoveNextControl = true;
            deEventoDesde.Location = new System.Drawing.Point(279, 147);
            deEventoDesde.MaximumSize = new System.Drawing.Size(0, 24);
            deEventoDesde.MinimumSize = new System.Drawing.Size(0, 24);
            deEventoDesde.Name = "deEventoDesde";
            deEventoDesde.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            deEventoDesde.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            deEventoDesde.Properties.Appearance.Options.UseFont = true;
            deEventoDesde.Properties.Appearance.Options.UseForeColor = true;
            deEventoDesde.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            deEventoDesde.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            deEventoDesde.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            deEventoDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            deEventoDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            deEventoDesde.Properties.MaskSettings.Set("mask", "d");
            deEventoDesde.Properties.NullDate = new System.DateTime(0L);
            deEventoDesde.Properties.UseMaskAsDisplayFormat = true;
            deEventoDesde.Size = new System.Drawing.Size(134, 24);
            deEventoDesde.StyleController = layoutControl1;
            deEventoDesde.TabIndex = 30;
            deEventoDesde.EditValueChanged += new System.EventHandler(deEventoDesde_EditValueChanged);
            deEventoDesde.KeyUp += new System.Windows.Forms.KeyEventHandler(deServidaDesde_KeyUp);
            // 
            // deEventoHasta
            // 
            deEventoHasta.EditValue = null;
            deEventoHasta.EnterMoveNextControl = true;
            deEventoHasta.Location = new System.Drawing.Point(439, 147);
            deEventoHasta.MaximumSize = new System.Drawing.Size(0, 24);
            deEventoHasta.MinimumSize = new System.Drawing.Size(0, 24);
            deEventoHasta.Name = "deEventoHasta";
            deEventoHasta.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            deEventoHasta.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            deEventoHasta.Properties.Appearance.Options.UseFont = true;
            deEventoHasta.Properties.Appearance.Options.UseForeColor = true;
            deEventoHasta.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            deEventoHasta.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            deEventoHasta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            deEventoHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            deEventoHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            deEventoHasta.Properties.MaskSettings.Set("mask", "d");
            deEventoHasta.Properties.NullDate = new System.DateTime(0L);
            deEventoHasta.Properties.UseMaskAsDisplayFormat = true;
            deEventoHasta.Size = new System.Drawing.Size(318, 24);
            deEventoHasta.StyleController = layoutControl1;
            deEventoHasta.TabIndex = 30;
            deEventoHasta.EditValueChanged += new System.EventHandler(deEventoHasta_EditValueChanged);
            deEventoHasta.KeyUp += new System.Windows.Forms.KeyEventHandler(deServidaHasta_KeyUp);
            // 
            // sleEvento
            // 
            sleEvento.EnterMoveNextControl = true;
            sleEvento.Location = new System.Drawing.Point(111, 147);
            sleEvento.MaximumSize = new System.Drawing.Size(0, 24);
            sleEvento.MinimumSize = new System.Drawing.Size(0, 24);
            sleEvento.Name = "sleEvento";
            sleEvento.Properties.AllowMouseWheel = false;
            sleEvento.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleEvento.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            sleEvento.Properties.Appearance.Options.UseFont = true;
            sleEvento.Properties.Appearance.Options.UseForeColor = true;
            sleEvento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            sleEvento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            sleEvento.Properties.NullText = "";
            sleEvento.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(sleEvento_Properties_ButtonClick);
            sleEvento.Size = new System.Drawing.Size(124, 24);
            sleEvento.StyleController = layoutControl1;
            sleEvento.TabIndex = 4;
            sleEvento.EditValueChanged += new System.EventHandler(sleEvento_EditValueChanged);
            sleEvento.KeyUp += new System.Windows.Forms.KeyEventHandler(sleTipoAnimal_KeyUp);
            // 
            // sleDiagnostico
            // 
            sleDiagnostico.EnterMoveNextControl = true;
            sleDiagnostico.Location = new System.Drawing.Point(493, 175);
            sleDiagnostico.MaximumSize = new System.Drawing.Size(0, 24);
            sleDiagnostico.MinimumSize = new System.Drawing.Size(0, 24);
            sleDiagnostico.Name = "sleDiagnostico";
            sleDiagnostico.Properties.AllowMouseWheel = false;
            sleDiagnostico.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleDiagnostico.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            sleDiagnostico.Properties.Appearance.Options.UseFont = true;
            sleDiagnostico.Properties.Appearance.Options.UseForeColor = true;
            sleDiagnostico.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            sleDiagnostico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            sleDiagnostico.Properties.NullText = "";
            sleDiagnostico.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(sleDiagnostico_Properties_ButtonClick);
            sleDiagnostico.Size = new System.Drawing.Size(264, 24);
            sleDiagnostico.StyleController = layoutControl1;
            sleDiagnostico.TabIndex = 4;
            sleDiagnostico.EditValueChanged += new System.EventHandler(TemporizadorConsulta_Tick);
            sleDiagnostico.KeyUp += new System.Windows.Forms.KeyEventHandler(sleTipoAnimal_KeyUp);
            // 
            // sleMedicamento
            // 
            sleMedicamento.EnterMoveNextControl = true;
            sleMedicamento.Location = new System.Drawing.Point(111, 175);
            sleMedicamento.MaximumSize = new System.Drawing.Size(0, 24);
            sleMedicamento.MinimumSize = new System.Drawing.Size(0, 24);
            sleMedicamento.Name = "sleMedicamento";
            sleMedicamento.Properties.AllowMouseWheel = false;
            sleMedicamento.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleMedicamento.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            sleMedicamento.Properties.Appearance.Options.UseFont = true;
            sleMedicamento.Properties.Appearance.Options.UseForeColor = true;
            sleMedicamento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            sleMedicamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            sleMedicamento.Properties.NullText = "";
            sleMedicamento.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(sleMedicamento_Properties_ButtonClick);
            sleMedicamento.Size = new System.Drawing.Size(302, 24);
            sleMedicamento.StyleController = layoutControl1;
            sleMedicamento.TabIndex = 4;
            sleMedicamento.EditValueChanged += new System.EventHandler(TemporizadorConsulta_Tick);
            sleMedicamento.KeyUp += new System.Windows.Forms.KeyEventHandler(sleTipoAnimal_KeyUp);
            // 
            // deEvento2Desde
            // 
            deEvento2Desde.EditValue = null;
            deEvento2Desde.EnterMoveNextControl = true;
            deEvento2Desde.Location = new System.Drawing.Point(278, 233);
            deEvento2Desde.MaximumSize = new System.Drawing.Size(0, 24);
            deEvento2Desde.MinimumSize = new System.Drawing.Size(0, 24);
            deEvento2Desde.Name = "deEvento2Desde";
            deEvento2Desde.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            deEvento2Desde.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            deEvento2Desde.Properties.Appearance.Options.UseFont = true;
            deEvento2Desde.Properties.Appearance.Options.UseForeColor = true;
            deEvento2Desde.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            deEvento2Desde.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            deEvento2Desde.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            deEvento2Desde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            deEvento2Desde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            deEvento2Desde.Properties.MaskSettings.Set("mask", "d");
            deEvento2Desde.Properties.NullDate = new System.DateTime(0L);
            deEvento2Desde.Properties.UseMaskAsDisplayFormat = true;
            deEvento2Desde.Size = new System.Drawing.Size(136, 24);
            deEvento2Desde.StyleController = layoutControl1;
            deEvento2Desde.TabIndex = 30;
            deEvento2Desde.EditValueChanged += new System.EventHandler(deEvento2Desde_EditValueChanged);
            // 
            // deEvento2Hasta
            // 
            deEvento2Hasta.EditValue = null;
            deEvento2Hasta.EnterMoveNextControl = true;
            deEvento2Hasta.Location = new System.Drawing.Point(440, 233);
            deEvento2Hasta.MaximumSize = new System.Drawing.Size(0, 24);
            deEvento2Hasta.MinimumSize = new System.Drawing.Size(0, 24);
            deEvento2Hasta.Name = "deEvento2Hasta";
            deEvento2Hasta.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            deEvento2Hasta.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            deEvento2Hasta.Properties.Appearance.Options.UseFont = true;
            deEvento2Hasta.Properties.Appearance.Options.UseForeColor = true;
            deEvento2Hasta.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            deEvento2Hasta.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            deEvento2Hasta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            deEvento2Hasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            deEvento2Hasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            deEvento2Hasta.Properties.MaskSettings.Set("mask", "d");
            deEvento2Hasta.Properties.NullDate = new System.DateTime(0L);
            deEvento2Hasta.Properties.UseMaskAsDisplayFormat = true;
            deEvento2Hasta.Size = new System.Drawing.Size(317, 24);
            deEvento2Hasta.StyleController = layoutControl1;
            deEvento2Hasta.TabIndex = 30;
            deEvento2Hasta.EditValueChanged += new System.EventHandler(deEvento2Hasta_EditValueChanged);
            // 
            // sleEvento2
            // 
            sleEvento2.EnterMoveNextControl = true;
            sleEvento2.Location = new System.Drawing.Point(111, 233);
            sleEvento2.MaximumSize = new System.Drawing.Size(0, 24);
            sleEvento2.MinimumSize = new System.Drawing.Size(0, 24);
            sleEvento2.Name = "sleEvento2";
            sleEvento2.Properties.AllowMouseWheel = false;
            sleEvento2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleEvento2.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            sleEvento2.Properties.Appearance.Options.UseFont = true;
            sleEvento2.Properties.Appearance.Options.UseForeColor = true;
            sleEvento2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            sleEvento2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            sleEvento2.Properties.NullText = "";
            sleEvento2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(sleEvento2_Properties_ButtonClick);
            sleEvento2.Size = new System.Drawing.Size(123, 24);
            sleEvento2.StyleController = layoutControl1;
            sleEvento2.TabIndex = 4;
            sleEvento2.EditValueChanged += new System.EventHandler(sleEvento2_EditValueChanged);
            sleEvento2.KeyUp += new System.Windows.Forms.KeyEventHandler(sleTipoAnimal_KeyUp);
            // 
            // sePeso2Desde
            // 
            sePeso2Desde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            sePeso2Desde.EnterMoveNextControl = true;
            sePeso2Desde.Location = new System.Drawing.Point(112, 290);
            sePeso2Desde.MaximumSize = new System.Drawing.Size(0, 24);
            sePeso2Desde.MinimumSize = new System.Drawing.Size(0, 24);
            sePeso2Desde.Name = "sePeso2Desde";
            sePeso2Desde.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sePeso2Desde.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            sePeso2Desde.Properties.Appearance.Options.UseFont = true;
            sePeso2Desde.Properties.Appearance.Options.UseForeColor = true;
            sePeso2Desde.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            sePeso2Desde.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sePeso2Desde.Properties.AppearanceDisabled.Options.UseBackColor = true;
            sePeso2Desde.Properties.AppearanceDisabled.Options.UseFont = true;
            sePeso2Desde.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            sePeso2Desde.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sePeso2Desde.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            sePeso2Desde.Properties.AppearanceReadOnly.Options.UseFont = true;
            sePeso2Desde.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            sePeso2Desde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            sePeso2Desde.Properties.DisplayFormat.FormatString = "d";
            sePeso2Desde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sePeso2Desde.Properties.EditFormat.FormatString = "d";
            sePeso2Desde.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sePeso2Desde.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            sePeso2Desde.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            sePeso2Desde.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            sePeso2Desde.Properties.MaskSettings.Set("mask", "f");
            sePeso2Desde.Size = new System.Drawing.Size(301, 24);
            sePeso2Desde.StyleController = layoutControl1;
            sePeso2Desde.TabIndex = 37;
            sePeso2Desde.EditValueChanged += new System.EventHandler(TemporizadorConsulta_Tick);
            // 
            // sePeso2Hasta
            // 
            sePeso2Hasta.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            sePeso2Hasta.EnterMoveNextControl = true;
            sePeso2Hasta.Location = new System.Drawing.Point(431, 290);
            sePeso2Hasta.MaximumSize = new System.Drawing.Size(0, 24);
            sePeso2Hasta.MinimumSize = new System.Drawing.Size(0, 24);
            sePeso2Hasta.Name = "sePeso2Hasta";
            sePeso2Hasta.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sePeso2Hasta.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            sePeso2Hasta.Properties.Appearance.Options.UseFont = true;
            sePeso2Hasta.Properties.Appearance.Options.UseForeColor = true;
            sePeso2Hasta.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            sePeso2Hasta.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sePeso2Hasta.Properties.AppearanceDisabled.Options.UseBackColor = true;
            sePeso2Hasta.Properties.AppearanceDisabled.Options.UseFont = true;
            sePeso2Hasta.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            sePeso2Hasta.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sePeso2Hasta.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            sePeso2Hasta.Properties.AppearanceReadOnly.Options.UseFont = true;
            sePeso2Hasta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            sePeso2Hasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            sePeso2Hasta.Properties.DisplayFormat.FormatString = "d";
            sePeso2Hasta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sePeso2Hasta.Properties.EditFormat.FormatString = "d";
            sePeso2Hasta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sePeso2Hasta.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            sePeso2Hasta.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            sePeso2Hasta.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            sePeso2Hasta.Properties.MaskSettings.Set("mask", "f");
            sePeso2Hasta.Size = new System.Drawing.Size(325, 24);
            sePeso2Hasta.StyleController = layoutControl1;
            sePeso2Hasta.TabIndex = 37;
            sePeso2Hasta.EditValueChanged += new System.EventHandler(TemporizadorConsulta_Tick);
            // 
            // sleDiagnostico2
            // 
            sleDiagnostico2.EnterMoveNextControl = true;
            sleDiagnostico2.Location = new System.Drawing.Point(494, 261);
            sleDiagnostico2.MaximumSize = new System.Drawing.Size(0, 24);
            sleDiagnostico2.MinimumSize = new System.Drawing.Size(0, 24);
            sleDiagnostico2.Name = "sleDiagnostico2";
            sleDiagnostico2.Properties.AllowMouseWheel = false;
            sleDiagnostico2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleDiagnostico2.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            sleDiagnostico2.Properties.Appearance.Options.UseFont = true;
            sleDiagnostico2.Properties.Appearance.Options.UseForeColor = true;
            sleDiagnostico2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            sleDiagnostico2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            sleDiagnostico2.Properties.NullText = "";
            sleDiagnostico2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(sleDiagnostico2_Properties_ButtonClick);
            sleDiagnostico2.Size = new System.Drawing.Size(263, 24);
            sleDiagnostico2.StyleController = layoutControl1;
            sleDiagnostico2.TabIndex = 4;
            sleDiagnostico2.EditValueChanged += new System.EventHandler(TemporizadorConsulta_Tick);
            // 
            // sleMedicamento2
            // 
            sleMedicamento2.EnterMoveNextControl = true;
            sleMedicamento2.Location = new System.Drawing.Point(111, 261);
            sleMedicamento2.MaximumSize = new System.Drawing.Size(0, 24);
            sleMedicamento2.MinimumSize = new System.Drawing.Size(0, 24);
            sleMedicamento2.Name = "sleMedicamento2";
            sleMedicamento2.Properties.AllowMouseWheel = false;
            sleMedicamento2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleMedicamento2.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            sleMedicamento2.Properties.Appearance.Options.UseFont = true;
            sleMedicamento2.Properties.Appearance.Options.UseForeColor = true;
            sleMedicamento2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            sleMedicamento2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            sleMedicamento2.Properties.NullText = "";
            sleMedicamento2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(sleMedicamento2_Properties_ButtonClick);
            sleMedicamento2.Size = new System.Drawing.Size(303, 24);
            sleMedicamento2.StyleController = layoutControl1;
            sleMedicamento2.TabIndex = 4;
            sleMedicamento2.EditValueChanged += new System.EventHandler(TemporizadorConsulta_Tick);
            // 
            // sleSinEvento
            // 
            sleSinEvento.EnterMoveNextControl = true;
            sleSinEvento.Location = new System.Drawing.Point(206, 319);
            sleSinEvento.MaximumSize = new System.Drawing.Size(0, 24);
            sleSinEvento.MinimumSize = new System.Drawing.Size(0, 24);
            sleSinEvento.Name = "sleSinEvento";
            sleSinEvento.Properties.AllowMouseWheel = false;
            sleSinEvento.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleSinEvento.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            sleSinEvento.Properties.Appearance.Options.UseFont = true;
            sleSinEvento.Properties.Appearance.Options.UseForeColor = true;
            sleSinEvento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            sleSinEvento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            sleSinEvento.Properties.NullText = "";
            sleSinEvento.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(sleSinEvento_Properties_ButtonClick);
            sleSinEvento.Size = new System.Drawing.Size(125, 24);
            sleSinEvento.StyleController = layoutControl1;
            sleSinEvento.TabIndex = 4;
            sleSinEvento.EditValueChanged += new System.EventHandler(TemporizadorConsulta_Tick);
            sleSinEvento.KeyUp += new System.Windows.Forms.KeyEventHandler(sleTipoAnimal_KeyUp);
            // 
            // deSinEventoDesde
            // 
            deSinEventoDesde.EditValue = null;
            deSinEventoDesde.EnterMoveNextControl = true;
            deSinEventoDesde.Location = new System.Drawing.Point(375, 319);
            deSinEventoDesde.MaximumSize = new System.Drawing.Size(0, 24);
            deSinEventoDesde.MinimumSize = new System.Drawing.Size(0, 24);
            deSinEventoDesde.Name = "deSinEventoDesde";
            deSinEventoDesde.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            deSinEventoDesde.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            deSinEventoDesde.Properties.Appearance.Options.UseFont = true;
            deSinEventoDesde.Properties.Appearance.Options.UseForeColor = true;
            deSinEventoDesde.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            deSinEventoDesde.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            deSinEventoDesde.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            deSinEventoDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            deSinEventoDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            deSinEventoDesde.Properties.MaskSettings.Set("mask", "d");
            deSinEventoDesde.Properties.NullDate = new System.DateTime(0L);
            deSinEventoDesde.Properties.UseMaskAsDisplayFormat = true;
            deSinEventoDesde.Size = new System.Drawing.Size(168, 24);
            deSinEventoDesde.StyleController = layoutControl1;
            deSinEventoDesde.TabIndex = 30;
            deSinEventoDesde.EditValueChanged += new System.EventHandler(deSinEventoDesde_EditValueChanged);
            // 
            // deSinEventoHasta
            // 
            deSinEventoHasta.EditValue = null;
            deSinEventoHasta.EnterMoveNextControl = true;
            deSinEventoHasta.Location = new System.Drawing.Point(569, 319);
            deSinEventoHasta.MaximumSize = new System.Drawing.Size(0, 24);
            deSinEventoHasta.MinimumSize = new System.Drawing.Size(0, 24);
            deSinEventoHasta.Name = "deSinEventoHasta";
            deSinEventoHasta.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            deSinEventoHasta.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            deSinEventoHasta.Properties.Appearance.Options.UseFont = true;
            deSinEventoHasta.Properties.Appearance.Options.UseForeColor = true;
            deSinEventoHasta.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            deSinEventoHasta.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            deSinEventoHasta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            deSinEventoHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            deSinEventoHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            deSinEventoHasta.Properties.MaskSettings.Set("mask", "d");
            deSinEventoHasta.Properties.NullDate = new System.DateTime(0L);
            deSinEventoHasta.Properties.UseMaskAsDisplayFormat = true;
            deSinEventoHasta.Size = new System.Drawing.Size(188, 24);
            deSinEventoHasta.StyleController = layoutControl1;
            deSinEventoHasta.TabIndex = 30;
            deSinEventoHasta.EditValueChanged += new System.EventHandler(deSinEventoHasta_EditValueChanged);
            // 
            // rbActivos
            // 
            rbActivos.EditValue = true;
            rbActivos.Location = new System.Drawing.Point(3, 8);
            rbActivos.Name = "rbActivos";
            rbActivos.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            rbActivos.Properties.Appearance.Options.UseFont = true;
            rbActivos.Properties.Caption = "Activos";
            rbActivos.Size = new System.Drawing.Size(118, 20);
            rbActivos.StyleController = layoutControl1;
            rbActivos.TabIndex = 65;
            rbActivos.CheckedChanged += new System.EventHandler(TemporizadorConsulta_Tick);
            // 
            // rbInactivos
            // 
            rbInactivos.Location = new System.Drawing.Point(125, 8);
            rbInactivos.Name = "rbInactivos";
            rbInactivos.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            rbInactivos.Properties.Appearance.Options.UseFont = true;
            rbInactivos.Properties.Caption = "Descartados";
            rbInactivos.Size = new System.Drawing.Size(632, 20);
            rbInactivos.StyleController = layoutControl1;
            rbInactivos.TabIndex = 64;
            rbInactivos.CheckedChanged += new System.EventHandler(TemporizadorConsulta_Tick);
            // 
            // slePoblacion
            // 
            slePoblacion.EnterMoveNextControl = true;
            slePoblacion.Location = new System.Drawing.Point(445, 61);
        }
        #endregion
    }
}
