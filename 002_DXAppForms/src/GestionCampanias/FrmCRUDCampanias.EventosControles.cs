/*
 * Event handlers for the campaign editing form. They show or hide the side panel and filter
 * discarded animals out of the results grid. They remove selected animals from the campaign in the
 * database and open the add-animal dialogs. After each change to membership, the form rebuilds the
 * selected group's pregnancy statistics and refreshes its row. They also lay out the monthly step
 * bar for the bull's entry. The handlers share form state: entidadPrincipal (the campaign),
 * grupoSeleccionado, the grupos list behind gridViewGrupo, listaAnimales and columnasCargadas.
 * ActualizarGrupoSeleccionado runs after every dialog closes and after every deletion so that
 * grid, totals and service panel match the database.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Negocio.Clases;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace DXApp.Forms.GestionCampanias
{
    public partial class FrmCRUDCampanias : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                VM_GrupoLiberadas myCampania = (VM_GrupoLiberadas)gvResultadosDeBusqueda.GetFocusedRow();
                if (myCampania != null)
                {
                    var miCampania = myCampania.EntidadOrigen;
                }
            }
        }
         
        /// <summary>
        /// Gives the first column of tableLayoutPanel5 a third of the width; sbContraer_Click sets
        /// the same column to 0 percent, which hides it.
        /// </summary>
        private void sbExpandir_Click(object sender, EventArgs e)
        {
            tableLayoutPanel5.ColumnStyles[0].SizeType = SizeType.Percent;
            tableLayoutPanel5.ColumnStyles[0].Width = 33;
        }

        private void sbContraer_Click(object sender, EventArgs e)
        {
            tableLayoutPanel5.ColumnStyles[0].SizeType = SizeType.Percent;
            tableLayoutPanel5.ColumnStyles[0].Width = 0;
        }

        private void gvResultadosDeBusqueda_ColumnPositionChanged(object sender, EventArgs e)
        {
            // Only column moves are handled; the field name is kept so each column is recorded
            // once in columnasCargadas.
            if (sender is DevExpress.XtraGrid.Columns.GridColumn column)
            {
                string columnFieldName = column.FieldName;
                if (columnasCargadas != null && !columnasCargadas.Exists(c => c == columnFieldName))
                {
                    // The focused-row handler is detached while the list grows inside
                    // BeginUpdate/EndUpdate. It is then called once directly with null event args,
                    // so that handler must not rely on e.
                    gvResultadosDeBusqueda.BeginUpdate();
                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    columnasCargadas.Add(columnFieldName);
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gvResultadosDeBusqueda.EndUpdate();
                    gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                }
            }
        }

        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
       }


        private void chkDescartes_CheckedChanged(object sender, EventArgs e)
        {
            gvResultadosDeBusqueda.RefreshData();
            gcResultadosDeBusqueda.Enabled = true;

            // Precondition: listaAnimales must hold a BindingList<VM_GrupoLiberadas>, otherwise
            // this cast throws InvalidCastException.
            BindingList<VM_GrupoLiberadas> myList =  (BindingList<VM_GrupoLiberadas>)listaAnimales;
            if (!chkDescartes.Checked)
            {
                // When unchecked, the grid is bound to a new list holding only animals with no
                // discard date (FDescarte). The shared BindingList is left untouched, so checking
                // the box again restores every animal.
                IEnumerable<VM_GrupoLiberadas> listaElementosQuitar = myList.Where(m => !m.FDescarte.HasValue).ToList();
                gcResultadosDeBusqueda.DataSource = listaElementosQuitar;
            }
            else
            {
                myList.ResetBindings();
                gcResultadosDeBusqueda.DataSource = myList;
            }
            // Totals are recomputed after each rebinding so they match whichever list is now
            // shown.
            PonerTotalesAnmales();
        }

        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult resultado = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar"), this.Text,
            MessageBoxButtons.YesNo, MessageBoxIcon.Question,
            DefaultBoolean.True);
            if (resultado == DialogResult.Yes)
            {
            }
        }


        private void sbMenosAnimal_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView vistaGrilla = (DevExpress.XtraGrid.Views.Grid.GridView)gcResultadosDeBusqueda.FocusedView;
            List<Animal> lista = new List<Animal>();
            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult resultado = DevExpress.XtraEditors.XtraMessageBox.Show($"Seguro que desea borrar de la campaña los animales seleccionados?", this.Text,
                      MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                      DefaultBoolean.True);
            if (resultado == DialogResult.Yes)
            {
                // Walks data row handles 0..DataRowCount-1 and keeps only selected rows whose
                // EntidadOrigen is set. Each of those is cast to Animal, so it must hold an
                // Animal.
                for (int i = 0; i < gvResultadosDeBusqueda.DataRowCount; i++)
                {
                    if (gvResultadosDeBusqueda.IsRowSelected(i))
                    {
                        object myAnimal = null;
                        myAnimal = ((VM_GrupoLiberadas)gvResultadosDeBusqueda.GetRow(i)).EntidadOrigen;
                        if (myAnimal != null)
                            lista.Add((Animal)myAnimal);
                    }
                }
                using (Model dbE = new Model())
                {
                    // Each link is looked up by animal and current campaign, and SaveChanges runs
                    // per removal. Animals already missing from the campaign are skipped silently.
                    // A failure partway leaves earlier deletions committed.
                    foreach (Animal myAnimal in lista)
                    {
                        var myCA = dbE.CampaniaAnimales.Where(x => x.AnimalId == myAnimal.AnimalId && x.CampaniaId == this.entidadPrincipal.CampaniaId).FirstOrDefault();
                        if (myCA != null)
                        {
                            dbE.CampaniaAnimales.Remove(myCA);
                            dbE.SaveChanges();
                        }
                    }
                }
                // The group is rebuilt from the database so counts and grid reflect the deletions.
                ActualizarGrupoSeleccionado();
            }
        }

        private void sbAgregar_Click(object sender, EventArgs e)
        {
            // Only one search dialog is created at a time; an existing MDI child is brought
            // forward instead.
            Form formOpened = this.MdiChildren.FirstOrDefault(x => x is FrmBuscarAnimalesCampania);
            if (formOpened != null)
            {
                formOpened.BringToFront();
            }
            else
            {
                FrmBuscarAnimalesCampania myFrm = new FrmBuscarAnimalesCampania();
                myFrm.Campania = entidadPrincipal;
                myFrm.GrupoSeleccionado = grupoSeleccionado;
                
                myFrm.deVacias.DateTime = DateTime.Now;
                myFrm.deLiberadas.DateTime = DateTime.Now;
                // Both date editors allow dates from the campaign start. The upper limit depends
                // on whether the group is still running. If its end date is later than now, the
                // limit is now and the default stays today. Otherwise the limit is the group's end
                // and the default moves to the group's start.
                myFrm.deLiberadas.Properties.MinValue = entidadPrincipal.FechaInicio.Value;

                if(grupoSeleccionado.FechaHasta > DateTime.Now)
                    myFrm.deLiberadas.Properties.MaxValue = DateTime.Now;
                else
                {
                    myFrm.deLiberadas.Properties.MaxValue = grupoSeleccionado.FechaHasta;
                    myFrm.deLiberadas.DateTime = grupoSeleccionado.FechaDesde.Value;
                }
                    

                myFrm.deVacias.Properties.MinValue = entidadPrincipal.FechaInicio.Value;
                if (grupoSeleccionado.FechaHasta > DateTime.Now)
                    myFrm.deVacias.Properties.MaxValue = DateTime.Now;
                else
                {
                    myFrm.deVacias.Properties.MaxValue = grupoSeleccionado.FechaHasta;
                    myFrm.deVacias.DateTime = grupoSeleccionado.FechaDesde.Value;
                }
                // ShowDialog blocks until the dialog closes, so the refresh below sees whatever it
                // saved.
                myFrm.ShowDialog();

                this.ActualizarGrupoSeleccionado();
            }
        }

        /// <summary>
        /// Rebuilds the VM_Grupos entry for grupoSeleccionado from the database and re-focuses its
        /// row. It then reloads the group's animals and pushes its figures to the service panel.
        /// </summary>
        private void ActualizarGrupoSeleccionado()
        {
            Cursor.Current = Cursors.WaitCursor;
            using (Model dbE = new Model())
            {
                var grupo = dbE.CampaniaGrupos.Where(x=>x.CampaniaGrupoId == grupoSeleccionado.CampaniaGrupoId).FirstOrDefault();
                if (grupo != null)
                {
                    //remover de la lista local el grupo actualizado
                    VM_Grupos myGrupo = grupos.Find(x => x.NroSecuencia == grupo.NroSecuencia);  
                    grupos.Remove(myGrupo);

                    //agregarlo de nuevo con los datos refrescados
                    VM_Grupos g = new VM_Grupos();
                    g.NroSecuencia = grupo.NroSecuencia;
                    g.FechaInicio = grupo.FechaDesde;
                    g.FechaFin = grupo.FechaHasta;
                    // Counts are filled only when the group has a start date. Servicios, Partos,
                    // Abortos and Tactos are eager-loaded so the loop below runs in memory without
                    // further queries.
                    if (grupo.FechaDesde.HasValue)
                    {
                        var animalesCampania = dbE.CampaniaAnimales.Include(x => x.Animal)
                            .Include(x => x.Animal.Servicios)
                            .Include(x => x.Animal.Partos)
                            .Include(x => x.Animal.Abortos)
                            .Include(x => x.Animal.Tactos)
                            .Where(x => x.CampaniaGrupoId == grupo.CampaniaGrupoId).ToList();

                        g.Total = animalesCampania.Count;

                        List<Animal> preniadasPorServicios = new List<Animal>();
                        foreach (var animalCampania in animalesCampania)
                        {
                            // A service counts when its date lies within the group's range. If
                            // FechaHasta is null the lifted comparison is false, so no service
                            // qualifies.
                            var serviciosEnRango = animalCampania.Animal.Servicios
                                .Where(servicio => servicio.Fecha >= grupo.FechaDesde && servicio.Fecha <= grupo.FechaHasta)
                                .ToList();

                            if (serviciosEnRango.Any())
                            {
                                // An animal is counted as pregnant once, however many qualifying
                                // events it has. A qualifying event is a tacto with result
                                // Preñada, a parto or an aborto tied to one of its in-range
                                // services.
                                bool isPreniadaPorTacto = animalCampania.Animal.Tactos
                                    .Any(tacto => tacto.Resultado == (int)ResultadoDeTacto.Preñada && serviciosEnRango.Any(servicio => servicio.ServicioId == tacto.ServicioId));

                                bool isPariendoOAbortando = animalCampania.Animal.Partos
                                    .Any(parto => serviciosEnRango.Any(servicio => servicio.ServicioId == parto.ServicioId))
                                    || animalCampania.Animal.Abortos
                                    .Any(aborto => serviciosEnRango.Any(servicio => servicio.ServicioId == aborto.ServicioId));

                                if (isPreniadaPorTacto || isPariendoOAbortando)
                                {
                                    // El animal fue preñado en algún momento
                                    preniadasPorServicios.Add(animalCampania.Animal);
                                }
                            }
                        }
                        g.Preniadas = preniadasPorServicios.Count;

                        // Everything not counted as pregnant is empty. For example, 10 animals
                        // with 4 qualifying gives Preniadas 4 and Vacias 6.
                        g.Vacias = g.Total - g.Preniadas;

                        g.EntidadOrigen = grupo;
                    }

                    grupos.Add(g);
                    // Sorting by NroSecuencia keeps grid order stable. IndexOf(g) after the sort
                    // is the row handle used just below.
                    grupos.Sort((x, y) => x.NroSecuencia.CompareTo(y.NroSecuencia));

                    gridViewGrupo.RefreshData();
                    this.gridControlGrupo.Enabled = true;

                    if (gridViewGrupo.RowCount > 0)
                    {
                        // Focus returns to the row of the group just updated, so
                        // grupoSeleccionado stays that group.
                        gridViewGrupo.FocusedRowHandle = grupos.IndexOf(g);
                        gridViewGrupo.SelectRow(grupos.IndexOf(g));

                        var myCampaniaGrupo = ((VM_Grupos)gridViewGrupo.GetFocusedRow()).EntidadOrigen;
                        // The group entity comes from the context created above, so after the
                        // using block it is no longer tracked by any context.
                        grupoSeleccionado = (CampaniaGrupo)myCampaniaGrupo;
                        CargarAnimalesGrupo((CampaniaGrupo)myCampaniaGrupo);
                        VM_Grupos myK = grupos.Find(x => x.NroSecuencia == grupoSeleccionado.NroSecuencia);

                        // Pregnant, empty and total figures come from the rebuilt view-model. The
                        // service counters and serviciosCampania are copied from the form's fields
                        // as they currently stand.
                        ucServiciosCampanias.Preniadas = myK.Preniadas;
                        ucServiciosCampanias.PPreniada = myK.PPreniez;
                        ucServiciosCampanias.TotalServicios = serviciosCampania.Count;
                        ucServiciosCampanias.TerminadosEnAborto = CantTerminadosEnAborto;
                        ucServiciosCampanias.Efectivos = CantEfectivos;
                        ucServiciosCampanias.NoEfectivos = CantNoEfectivos;
                        ucServiciosCampanias.DudososNoEvaluados = CantDudosoPendienteDeEvaluacion;
                        ucServiciosCampanias.Dudosos = CantDudosos;
                        ucServiciosCampanias.Servicios = serviciosCampania;

                        ucServiciosCampanias.Vacias = myK.Vacias;
                        ucServiciosCampanias.TotalAnimales = myK.Total;

                        

                    }
                    // Group totals are recomputed even when the grid has no rows.
                    PonerTotalesGrupos();
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void sbMasAnimal_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Form formOpened = this.MdiChildren.FirstOrDefault(x => x is FrmAgregarAnimalesIndividual);
            if (formOpened != null)
            {
                formOpened.BringToFront();
            }
            else
            {
                FrmAgregarAnimalesIndividual myFrm = new FrmAgregarAnimalesIndividual();
                myFrm.Campania = entidadPrincipal;
                myFrm.GrupoSeleccionado = grupoSeleccionado;

                // Same pattern as the search dialog. Only the upper limit is set here, and when
                // the group has ended the default date becomes the group's end.
                if (grupoSeleccionado.FechaHasta > DateTime.Now)
                    myFrm.deVacias.Properties.MaxValue = DateTime.Now;
                else
                {
                    myFrm.deVacias.Properties.MaxValue = grupoSeleccionado.FechaHasta;
                    myFrm.deVacias.DateTime = grupoSeleccionado.FechaHasta;
                }

                // The wait cursor is cleared before the modal dialog opens so the user does not
                // see it while working in the dialog.
                Cursor.Current = Cursors.Default;
                myFrm.ShowDialog();

                this.ActualizarGrupoSeleccionado();
            }
        }

        private void bbiModificarGrupo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ConsultarGrupo(grupoSeleccionado);
        }

        /// <summary>
        /// Sets the on/off state of each month step in spbToro. A month is active once today is
        /// past its first day. It is forced inactive when it starts on or after the cut-off, which
        /// is the campaign end minus DiasIT days (0 when unset). For example, with DiasIT 30, any
        /// month starting within the last 30 days of the campaign stays off even if it is in the
        /// past.
        /// </summary>
        private void MarcarItemsPasadosComoActivos(VM_Grupos myG)
        {
            DateTime hoy = DateTime.Now;
            int itConfig = 0;
            if (myG.DiasIT.HasValue)
                itConfig = myG.DiasIT.Value;

            // UltimoFinCampania returns a string; DateTime.Parse throws FormatException if it is
            // empty or not a date.
            string aux = this.UltimoFinCampania();

            DateTime fechaFin = DateTime.Parse(aux);
            DateTime fechaMaxIT = fechaFin.AddDays(-itConfig);

            for (int i = 0; i < spbToro.Items.Count; i++)
            {
                string mesAnio = spbToro.Items[i].Name;
                // Only items named by AgregarItemsPorMes contain "/". Any other item just gets a
                // transparent indicator.
                if (mesAnio.Contains("/"))
                {
                    // The parsed value is the first day of that month, so every day comparison
                    // below uses the month start.
                    DateTime mesAnioDT = DateTime.ParseExact(mesAnio, "MM/yy", System.Globalization.CultureInfo.InvariantCulture);

                    if (hoy > mesAnioDT)
                    {
                        spbToro.Items[i].State = StepProgressBarItemState.Active;
                    }
                    else
                    {
                        spbToro.Items[i].State = StepProgressBarItemState.Inactive;
                    }
                    // caso especial para volver a apagar en caso de estar activo, pero serv campania fue 
                    // en los dias posteriores a que ingreso el toro, entonces no se agrega
                    if (mesAnioDT >= fechaMaxIT)
                    {
                        spbToro.Items[i].State = StepProgressBarItemState.Inactive;
                    }

                    // Months starting before the group's own start keep their state but get a
                    // transparent indicator.
                    if(mesAnioDT.Date < myG.FechaInicio)
                        spbToro.Items[i].Appearance.ActiveIndicatorColor = System.Drawing.Color.Transparent;
                }
                else
                    spbToro.Items[i].Appearance.ActiveIndicatorColor = System.Drawing.Color.Transparent;

            }
          
        }

        /// <summary>
        /// Relabels the existing items of spbToro; it never adds or removes items. Item i becomes
        /// the month fechaInicio plus i months, captioned "MM/yy". Items whose month is not before
        /// fechaFin keep their previous name and caption.
        /// </summary>
        private void AgregarItemsPorMes(DateTime fechaInicio, DateTime fechaFin, DateTime fechaIngresoToro)
        {
            int totalMeses = (fechaFin.Year - fechaInicio.Year) * 12 + fechaFin.Month - fechaInicio.Month;

            for (int i = 0; i < spbToro.Items.Count; i++)
            {
                DateTime currentDate = fechaInicio.AddMonths(i);

                string myCaption = currentDate.ToString("MM/yy");
                if (currentDate < fechaFin)
                {
                    spbToro.Items[i].Name = myCaption;
                    spbToro.Items[i].ContentBlock1.Caption = myCaption;
                    // The month holding the bull's entry date is marked in dark red. Its caption
                    // becomes "IT:" plus that date, while the item Name keeps the "MM/yy" form.
                    if (currentDate.Date.Month == fechaIngresoToro.Date.Month && currentDate.Date.Year == fechaIngresoToro.Date.Year)
                    {
                        spbToro.Items[i].Appearance.ActiveIndicatorColor = System.Drawing.Color.DarkRed;
                        spbToro.Items[i].ContentBlock1.Caption = "IT:" + fechaIngresoToro.ToShortDateString();
                    }
                }
            }
        }

        private void FrmCRUDCampanias_Load(object sender, EventArgs e)
        {
           

            lcTitulo.ForeColor = RepositorioParametros.Color1NivelMenos2;
            labelControl1.ForeColor = RepositorioParametros.Color3NivelMenos2;
            

            lciNombre.AppearanceItemCaption.ForeColor = RepositorioParametros.Color1NivelMenos2;
            lciAnio.AppearanceItemCaption.ForeColor = RepositorioParametros.Color1NivelMenos2;
            
            chkDescartes.ForeColor = RepositorioParametros.Color3NivelMenos2;
            labelControl7.ForeColor = RepositorioParametros.Color3NivelMenos2;
            xtControl.AppearancePage.Header.ForeColor = RepositorioParametros.Color1NivelMenos2;
           
            // Centre-screen start position is set here in Load, after the color setup above.
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        }

        private void chkSeleccionMultiple_CheckedChanged(object sender, EventArgs e)
        {
            // Multi-selection in the group grid and the process button are both turned on and off
            // by this checkbox.
            if (chkSeleccionMultiple.Checked)
            {
                gridViewGrupo.OptionsSelection.MultiSelect = true;
                bbiProcesarGrupo.Enabled = true;
            }
            else
            {
                gridViewGrupo.OptionsSelection.MultiSelect = false;
                bbiProcesarGrupo.Enabled = false;
            }
        }

        private void bbiProcesarGrupo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both limits come back as strings and are parsed further down.
            string myMaxFC = this.UltimoFinCampania();
            string myMinIC = this.MinInicioCampania();

            bbiProcesarGrupo.Enabled = true;
            bbiModificarGrupo.Enabled = true;
            this.CargarAnimalesGrupoMultiple();

            this.CargarProgressMultiple();

            // The bull's entry date defaults to now. When the group sets DiasIngresoToro, it is
            // that many days before the latest campaign end, e.g. 60 days before the end date.
            DateTime fechaIngresoToro = DateTime.Now;
            if (grupoSeleccionado.DiasIngresoToro.HasValue)
            {
                DateTime myFechaCampania = DateTime.Parse(myMaxFC);
                fechaIngresoToro = myFechaCampania.AddDays(-grupoSeleccionado.DiasIngresoToro.Value);
            }

            // Months run from the earliest campaign start to the latest end, so the bar covers the
            // whole selection.
            this.AgregarItemsPorMes(DateTime.Parse(myMinIC), DateTime.Parse(myMaxFC), fechaIngresoToro);
        }

        private void FrmCRUDCampanias_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The campaign's indicators are recomputed every time the form starts closing.
            Indicadores.ActualizarIndicadoresCampania(entidadPrincipal);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose call, not when
            // disposing is false.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
