/*
 * Part of a wizard form that builds campaign groups for a campaign and fills each with eligible
 * females from the database. The option and combo handlers show or hide date pickers and default
 * them to the first day of the start month and year chosen in the combos. GuardarEntidad walks the
 * shared `grupos` list, saves one CampaniaGrupo per entry and its CampaniaAnimal rows inside a
 * single transaction, and writes a result text and code back onto each entry. The grid row style
 * handler then colours each row from that code, while the back button moves through the tab pages
 * in reverse.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Negocio.Clases;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DXApp.Forms.GestionCampanias
{
    public partial class FrmCRUDGruposAutomatico : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Seeds DTSoloUno with the first day of the chosen start month and shows the related
        /// layout item, or clears the picker and hides the item when the option is turned off.
        /// </summary>
        private void OptSoloUno_CheckedChanged(object sender, System.EventArgs e)
        {
            if (OptSoloUno.Checked)
            {
                // The string is built day first ("01/3/2024" for March 2024) and parsed with the
                // current culture, so a day-first culture is needed for it to mean 1 March. A null
                // or non-numeric combo value throws here.
                string FechaReferencia = "01/" + int.Parse(cboMesInicio.EditValue.ToString()).ToString() + "/" + int.Parse(cboAnioInicio.EditValue.ToString()).ToString();
                DateTime BaseFecha = DateTime.Parse(FechaReferencia);
                DTSoloUno.DateTime = BaseFecha;
                lciAptaServicio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                DTSoloUno.EditValue = null;
                DTSoloUno.Text = "";
                lciAptaServicio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void CboDiasEntre_EditValueChanged(object sender, System.EventArgs e)
        {
            // Only a 7 or 15 day spacing shows the start-date picker, defaulted to the first day
            // of the start month. Any other value hides and clears it.
            if (int.Parse(CboDiasEntre.EditValue.ToString()) == 7 || int.Parse(CboDiasEntre.EditValue.ToString()) == 15)
            {
                lciDTArranque.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                string FechaReferencia = "01/" + int.Parse(cboMesInicio.EditValue.ToString()).ToString() + "/" + int.Parse(cboAnioInicio.EditValue.ToString()).ToString();
                DateTime BaseFecha = DateTime.Parse(FechaReferencia);
                DtArranque.DateTime = BaseFecha;                
                ChkAptaCampania.Visible = true;                
            }
            else
            {
                lciDTArranque.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                DtArranque.EditValue = null;
                DtArranque.Text = string.Empty;
            }
        }

        private void sbGuardar_Click(object sender, System.EventArgs e)
        {
            GuardarEntidad();
        }

        /// <summary>
        /// Runs all groups in one transaction, so either every group and its animals are committed
        /// or nothing is. Each group entry reports its own outcome through Resultado and
        /// ResultadoCodigo, which the grid row style handler reads.
        /// </summary>
        private void GuardarEntidad()
        {
            pgb1.Visible = true;
            pgb1.Minimum = 0;
            // The bar gets one step more than the group count because its value is set to the next
            // sequence number after each group. With 3 groups the maximum is 4 and the bar reads
            // 2, 3, then 4.
            pgb1.Maximum = grupos.Count() + 1;


            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            string FechaReferencia = "";
            int nrosecuencia = 1;
            int diasApto = 0; // PreDestetarDiasDeAptoParaServicios is not a parameter of this model.
            // Minimum number of days since the last calving. First throws if the establishment has
            // no DiasEspera parameter, and this happens before the try block, so that error is not
            // caught below.
            int diasrechazo = (int)Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == (int)eParametroEstablecimiento.DiasEspera).Valor;
            DateTime fechaReferencia = DateTime.Now;
            var detalles = ObtenerViewModel();
            using (var dbContext = new CDatos.Model())
            {
                using (var transaction = dbContext.Database.BeginTransaction())
                {
                    try
                    {
                        foreach (var grupo in grupos)
                        {
                            // Each group starts marked as failed and is only flipped to success
                            // after its animals are saved. If an exception interrupts it midway,
                            // it stays red in the grid.
                            grupo.Resultado = "Error Al Generar el Grupo";
                            grupo.ResultadoCodigo = 1;
                            CampaniaGrupo cg = new CampaniaGrupo();
                            cg.CampaniaId = campania.CampaniaId;
                            cg.FechaDesde = grupo.Inicio;
                            cg.FechaHasta = (DateTime)grupo.Fin;
                            cg.NroSecuencia = nrosecuencia;
                            nrosecuencia = nrosecuencia + 1;
                            // The end date is turned into a string and parsed back. BaseFecha is
                            // only used for the note text when a single group is generated.
                            FechaReferencia = grupo.Fin.ToString();
                            DateTime BaseFecha = DateTime.Parse(FechaReferencia);
                            if (detalles.CantGrupos == 1)
                                cg.Observaciones = "Grupo Hasta " + BaseFecha.ToShortDateString();
                            else
                                cg.Observaciones = "Generado Inicialmente Vacío";
                            cg.Objetivo = (double)grupo.Objetivo;
                            if( detalles.DiasToro>0)
                                cg.DiasIngresoToro = detalles.DiasToro;
                            dbContext.CampaniaGrupos.Add(cg);
                            // Saving here, before the animals are added, lets the CampaniaGrupoId
                            // read further down carry the stored key. This still happens inside
                            // the open transaction.
                            dbContext.SaveChanges();
                            pgb1.Value = nrosecuencia;
                            var listavacas = new List<Animal>();
                            fechaReferencia = (DateTime)grupo.Inicio;
                            int añoActual = campania.Anio;
                            // Reloaded for every group because the query below also runs on this
                            // context, where the previous groups' animal rows are already saved
                            // but not yet committed.
                            List<int> campañasDelAñoActual = dbContext.Campanias.Where(c => c.Anio == añoActual).Select(c => c.CampaniaId).ToList();
                            // Candidates are animals of the campaign's establishment with Sexo 2,
                            // and either EstadoAnimalId 1 or a discard dated after the group
                            // start. They must not already be linked to this campaign or to any
                            // campaign of the same year. The includes load the related collections
                            // that the loop below reads in memory.
                            listavacas = dbContext.Animales
                                .Include("Tactos.Diagnostico")
                                .Include(g => g.Campanias)
                                .Include(g => g.Servicios)
                                .Include(g => g.Partos)
                                .Include(g => g.Rechazos)
                                .Include(g => g.CambiosLote)
                                .Include(g => g.Poblaciones)
                                .Include(g => g.Pesadas)
                                .Where(p =>
                                    p.EstablecimientoId == campania.EstablecimientoId &&
                                    p.Sexo == 2 &&
                                    (p.EstadoAnimalId == 1 || p.Descartes.Any(descarte => descarte.Fecha > fechaReferencia)) &&
                                    !p.Campanias.Any(c => c.CampaniaId == campania.CampaniaId) &&
                                    !p.Campanias.Any(c => campañasDelAñoActual.Contains((int)c.CampaniaId))
                                ).ToList();
                            // `eliminarvacasna` collects animals that qualify and
                            // `eliminarvacassi` collects animals that must be left out. Only
                            // animals in the first list and absent from the second end up in the
                            // group.
                            List<Animal> eliminarvacasna = new List<Animal>();
                            List<Animal> eliminarvacassi = new List<Animal>();
                            // Aplicar filtros
                            foreach (Animal v in listavacas)
                            {

                                var ultimoParto = v.Partos
                                    .Where(p => p.Fecha < fechaReferencia)
                                    .OrderByDescending(p => p.Fecha)
                                    .FirstOrDefault();
                                // An animal with no calving before the group start goes straight
                                // to the excluded list.
                                if (ultimoParto != null)
                                {
                                    // Buscar si hay un tacto reciente en los datos ya cargados
                                    var ultimoTacto = v.Tactos
                                        .Where(t => t.Fecha <= fechaReferencia)
                                        .OrderByDescending(t => t.Fecha)
                                        .FirstOrDefault();

                                    if (ultimoTacto != null)
                                    {
                                        // Pregnant at the latest check: excluded only when the
                                        // linked diagnosis is of the with-fetuses type. Otherwise
                                        // it qualifies. This costs one database lookup per animal.
                                        if (ultimoTacto.Resultado == (int)eTactoResultado.Preñada)
                                        {
                                            // Buscar diagnóstico asociado al tacto
                                            var diagnostico = dbContext.Diagnosticos.FirstOrDefault(x => x.DiagnosticoId == ultimoTacto.DiagnosticoId);
                                            if (diagnostico != null && diagnostico.TipoDiagnosticoId == (int)eTipoDiagnosticoId.TactoConFetos)
                                                eliminarvacassi.Add(v);
                                            else
                                                eliminarvacasna.Add(v);
                                        }
                                        else
                                        {
                                            var partoComparar = v.Partos
                                                .Where(t => t.Fecha <= fechaReferencia)
                                                .OrderByDescending(t => t.Fecha)
                                                .FirstOrDefault();

                                            var abortoComparar = v.Abortos
                                                .Where(t => t.Fecha <= fechaReferencia)
                                                .OrderByDescending(t => t.Fecha)
                                                .FirstOrDefault();
                                            // After a non-pregnant check, the animal qualifies
                                            // only if a calving or abortion on or before the
                                            // reference date is later than that check. Otherwise
                                            // it lands in neither list and is therefore not
                                            // included.
                                            if ((partoComparar != null && partoComparar.Fecha > ultimoTacto.Fecha) ||
                                                (abortoComparar != null && abortoComparar.Fecha > ultimoTacto.Fecha))
                                            {
                                                eliminarvacasna.Add(v);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // With a calving but no check up to the reference date,
                                        // the animal qualifies unless the waiting-days rule below
                                        // excludes it.
                                        eliminarvacasna.Add(v);
                                    }

                                    // Applies to every animal with a calving, whatever the check
                                    // outcome. With diasrechazo 60, a calving 45 days before the
                                    // group start excludes the animal, while one 92 days before
                                    // leaves it eligible.
                                    var dias = (fechaReferencia - ultimoParto.Fecha).Days;

                                    if (dias < diasrechazo)
                                    {
                                        eliminarvacassi.Add(v);
                                    }
                                }
                                else
                                {
                                    eliminarvacassi.Add(v);
                                }
                            }

                            // Except removes any animal that landed in both lists. An animal with
                            // a check-based qualification but too recent a calving is dropped
                            // here.
                            listavacas = eliminarvacasna.Except(eliminarvacassi).ToList();
                            var lstCampaniaAnimales = new List<CampaniaAnimal>();
                            // Numbering of animals restarts at 1 in each group. The entry date is
                            // the group start date.
                            int dmn = 1;
                            foreach (var v in listavacas)
                            {
                                var cvaca = new CampaniaAnimal();
                                cvaca.CampaniaGrupoId = cg.CampaniaGrupoId;
                                cvaca.AnimalId = v.AnimalId;
                                cvaca.NroSecuencia = dmn;
                                dmn = dmn + 1;
                                cvaca.FechaIngreso = fechaReferencia;
                                cvaca.CampaniaId = cg.CampaniaId;
                                lstCampaniaAnimales.Add(cvaca);
                            }
                            dbContext.CampaniaAnimales.AddRange(lstCampaniaAnimales);
                            dbContext.SaveChanges();
                            grupo.Resultado = "Generado Correctamente";
                            grupo.ResultadoCodigo = 0;
                        }
                        // Commit only after every group succeeded. The save and navigation buttons
                        // are then disabled, so the same groups cannot be saved a second time.
                        transaction.Commit();

                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        pgb1.Visible = false;
                        sbGuardar.Enabled = false;
                        sbSiguiente.Enabled = false;
                        sbAnterior.Enabled = false;
                    }
                    catch (Exception)
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        // Rollback undoes every group saved so far. Entries already flagged as
                        // successful are therefore set back to failed, so the grid does not show
                        // rows that were not kept.
                        transaction.Rollback();
                        foreach (var g in grupos.Where(x => x.ResultadoCodigo == 0))
                        {
                            g.Resultado = "Error Al Generar el Grupo";
                            g.ResultadoCodigo = 1;
                        }
                        XtraMessageBox.Show("No se pudieron generar los grupos. No se guardó ningún cambio.");
                    }
                    // Runs on both paths so the row style handler recolours the rows from the
                    // updated result codes.
                    gridViewGrupo.RefreshData();
                }
            }
        }

        private void gridViewGrupo_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Negative handles are not data rows, so they are left unstyled.
            if (e.RowHandle < 0) { return; }

            // Compares the displayed text of ResultadoCodigo, so "0" means success and "1" means
            // failure. Rows with an empty or other value keep the default look.
            string Resultado = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ResultadoCodigo"]);
            if (Resultado != "")
            {
                if (Resultado == "0") //correcto
                {
                    e.Appearance.BackColor = System.Drawing.Color.DarkGreen;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                    // HighPriority lets these colours take precedence over the view's other row
                    // appearances.
                    e.HighPriority = true;
                }
                else if (Resultado == "1")//incorrecto
                {
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                    e.HighPriority = true;
                }
            }
        }

        /// <summary>
        /// Adds a row count to the footer of the first column and left-aligns that footer cell. It
        /// does nothing when the view has no visible columns.
        /// </summary>
        private void PonerTotalesGrupos()
        {
            if (gridViewGrupo.VisibleColumns.Count > 0)
            {
                GridColumnSummaryItem gcSummaryItem = new GridColumnSummaryItem();
                // Clearing first keeps a single count item on the column. The draw handler below,
                // however, is attached again on every call.
                gridViewGrupo.Columns[0].Summary.Clear();
                gridViewGrupo.Columns[0].Width = 80;
                gcSummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                gcSummaryItem.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gridViewGrupo.Columns[0].Summary.Add(gcSummaryItem);

                gridViewGrupo.CustomDrawFooterCell += (sender, e) =>
                {

                    if (e.Column == gridViewGrupo.Columns[0])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                gridViewGrupo.OptionsView.ShowFooter = true;
            }
        }

        private void sbAnterior_Click(object sender, System.EventArgs e)
        {


            // Steps back one page. From tP5 the target depends on the chosen option: tP3 for a
            // single group, tP4 for all groups. If neither option is checked, the page stays where
            // it is. Only tP1 hides the back button.
            if (tabPane1.SelectedPage == tP6)
            {
                tabPane1.SelectedPage = tP5;
                sbSiguiente.Visible = true;
                sbAnterior.Visible = true;
            }
            else if (tabPane1.SelectedPage == tP5)
            {
                if (OptSoloUno.Checked)
                    tabPane1.SelectedPage = tP3;
                else if (OptTodos.Checked)
                    tabPane1.SelectedPage = tP4;

                sbSiguiente.Visible = true;
                sbAnterior.Visible = true;

            }
            else if (tabPane1.SelectedPage == tP4)
            {
                tabPane1.SelectedPage = tP3;
                sbSiguiente.Visible = true;
                sbAnterior.Visible = true;

            }
            else if (tabPane1.SelectedPage == tP3)
            {
                tabPane1.SelectedPage = tP2;
                sbSiguiente.Visible = true;
                sbAnterior.Visible = true;

            }
            else if (tabPane1.SelectedPage == tP2)
            {
                tabPane1.SelectedPage = tP1;
                sbSiguiente.Visible = true;
                sbAnterior.Visible = false;
            }

        }

        private void FrmCRUDGruposAutomatico_Load(object sender, System.EventArgs e)
        {
            // Applies the shared parameter colour to the titles, labels and the checkbox before
            // the form is shown.
            lcTitulo.ForeColor = RepositorioParametros.Color1NivelMenos2;
            labelControl1.ForeColor = RepositorioParametros.Color1NivelMenos2;
            memoEdit5.ForeColor = RepositorioParametros.Color1NivelMenos2;
            labelControl2.ForeColor = RepositorioParametros.Color1NivelMenos2;
            labelControl3.ForeColor = RepositorioParametros.Color1NivelMenos2;            
            labelControl4.ForeColor = RepositorioParametros.Color1NivelMenos2;
            labelControl5.ForeColor = RepositorioParametros.Color1NivelMenos2;
            labelControl6.ForeColor = RepositorioParametros.Color1NivelMenos2;
            ChkAptaCampania.ForeColor = RepositorioParametros.Color1NivelMenos2;
            StartPosition = FormStartPosition.CenterScreen;

        }

        /// <summary>
        /// Releases the designer components container before letting the base form dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
