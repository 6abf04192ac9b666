/*
 * Runs the Next button of a campaign group wizard and builds the groups it ends with. Each click
 * moves from one tab page to the next, from tP1 to tP6, and checks the month and year range, the
 * group option and the interval on the way. Along the way it stores the working date range in the
 * fields f1 and f2. On the last page ArmarGrupos reads f1, f2, the view model from
 * ObtenerViewModel and the CboDiasEntre interval, fills the grupos list with consecutive date
 * windows and binds that list to the group grid. CantidadDiasMes gives the last day of a month for
 * every range end, so the pages must be passed in order before ArmarGrupos runs.
 */
using Conexion;
using CDatos.DataModel;
using Negocio;
using Negocio.Clases;
using DevExpress.XtraEditors.Mask;
using FluentFTP;
using Negocio.Clases;
using System;
using System.Data.Entity;
using System.Linq;
using System.Reflection.Emit;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DXApp.Forms.GestionCampanias
{
    public partial class FrmCRUDGruposAutomatico : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region BOTON SIGUIENTE
        /// <summary>
        /// Moves forward one page per click. When a check fails, it sets an error on a control,
        /// focuses it and stays on the current page, so the page only changes when all checks on it
        /// pass.
        /// </summary>
        private void sbSiguiente_Click(object sender, EventArgs e)
        {
            lcMensaje.Visible = true;
            if (tabPane1.SelectedPage == tP1)
            {
                tabPane1.SelectedPage = tP2;
                sbSiguiente.Visible = true;
                sbAnterior.Visible = false;
            }
            else if (tabPane1.SelectedPage == tP2)
            {
                // The tP2 checks run in order and the first failure stops the rest: missing month
                // or year first, then year order, then month order within the same year.
                if (cboMesInicio.EditValue == null)
                {
                    dxErrorProvider.SetError(cboMesInicio, "Debe Ingresar Mes de Inicio");
                    cboMesInicio.Focus();
                }
                else if (cboMesFin.EditValue == null)
                {
                    dxErrorProvider.SetError(cboMesFin, "Debe Ingresar Mes de Final");
                    cboMesFin.Focus();
                }
                else if (cboAnioInicio.EditValue == null)
                {
                    dxErrorProvider.SetError(cboAnioInicio, "Debe Ingresar Año de Inicio");
                    cboAnioInicio.Focus();
                }
                else if (cboAnioFin.EditValue == null)
                {
                    dxErrorProvider.SetError(cboAnioFin, "Debe Ingresar Año de Final");
                    cboAnioFin.Focus();
                }
                else if (int.Parse(cboAnioInicio.EditValue.ToString()) > int.Parse(cboAnioFin.EditValue.ToString()))
                {
                    // Reached only when the start year is numerically greater than the end year.
                    dxErrorProvider.SetError(cboAnioInicio, "El Año de Inicio no puede ser Inferior al Año de Finalización!");
                    cboAnioInicio.Focus();
                }
                else if (int.Parse(cboAnioInicio.EditValue.ToString()) == int.Parse(cboAnioFin.EditValue.ToString()) && !(int.Parse(cboMesInicio.EditValue.ToString()) < int.Parse(cboMesFin.EditValue.ToString())))
                {
                    // With equal years the start month must be strictly lower than the end month,
                    // so March to March of the same year is rejected here.
                    dxErrorProvider.SetError(cboMesInicio, "El Mes de Inicio no puede ser Inferior al Mes de Finalización!");
                    cboMesInicio.Focus();
                }
                else if (cboAnioInicio.EditValue != null && cboAnioFin.EditValue != null && cboMesInicio.EditValue != null && cboMesFin.EditValue != null)
                {

                    // Builds whole-month bounds as day/month/year strings parsed with the current
                    // culture. For example, March to June 2023 gives "01/3/2023" and "30/6/2023",
                    // because CantidadDiasMes(6, 2023) returns 30.
                    int DiasMes3 = CantidadDiasMes(int.Parse(cboMesFin.EditValue.ToString()), int.Parse(cboAnioFin.EditValue.ToString()));

                    string FechaInicio = "01/" + int.Parse(cboMesInicio.EditValue.ToString()) + "/" + int.Parse(cboAnioInicio.EditValue.ToString());
                    string FechaFinal = DiasMes3 + "/" + int.Parse(cboMesFin.EditValue.ToString()) + "/" + int.Parse(cboAnioFin.EditValue.ToString());

                    f1 = DateTime.Parse(FechaInicio);
                    f2 = DateTime.Parse(FechaFinal);

                    // A campaign start date, when present, can only move f1 earlier. A later
                    // campaign start leaves the month bound unchanged.
                    if (FInicioCampania != null)
                    {
                        var InicioCampania = DateTime.Parse(FInicioCampania);
                        if (InicioCampania < f1)
                            f1 = DateTime.Parse(FInicioCampania);
                    }
                       

                    // Likewise a campaign end date can only move f2 later, so the range only
                    // grows.
                    if (FFinCampania != null)
                    {
                        var FinCampania = DateTime.Parse(FFinCampania);
                        if (FinCampania > f2)
                            f2 = DateTime.Parse(FFinCampania);
                    }
                        

                    // The span is measured after widening, in whole days. 1 Jan 2023 to 31 Dec
                    // 2023 gives 364 and passes, while any span over 365 days keeps the user on
                    // tP2.
                    TimeSpan Tiempo = f2 - f1;

                    if (Tiempo.Days > 365)
                    {
                        dxErrorProvider.SetError(cboMesInicio, "la duración de la campaña no puede superar el año");
                        cboMesInicio.Focus();
                    }
                    else
                    {
                        tabPane1.SelectedPage = tP3;
                        sbSiguiente.Visible = true;
                        sbAnterior.Visible = true;
                    }
                }
                else
                {
                    tabPane1.SelectedPage = tP3;
                    sbSiguiente.Visible = true;
                    sbAnterior.Visible = true;
                }
            }
            else if (tabPane1.SelectedPage == tP3)
            {
                // At least one of the three group options must be checked before leaving tP3.
                if (!OptTodos.Checked && !OptSoloUno.Checked && !OptUnoVacio.Checked)
                {
                    dxErrorProvider.SetError(cboAnioInicio, "Debe Marcar una Opcion de Grupo a crear");
                    OptTodos.Focus();
                }
                else if (OptSoloUno.Checked)
                {
                    // For the single-date option the range is rebuilt from the combos alone,
                    // without campaign widening. DTSoloUno must fall between the first day of the
                    // start month and the last day of the end month, both inclusive.
                    string FechaInicio = "01/" + int.Parse(cboMesInicio.EditValue.ToString()) + "/" + int.Parse(cboAnioInicio.EditValue.ToString());
                    DateTime fechaInicio = DateTime.Parse(FechaInicio);
                    int DiasMes3 = CantidadDiasMes(int.Parse(cboMesFin.EditValue.ToString()), int.Parse(cboAnioFin.EditValue.ToString()));
                    string FechaFinal = DiasMes3 + "/" + int.Parse(cboMesFin.EditValue.ToString()) + "/" + int.Parse(cboAnioFin.EditValue.ToString());
                    DateTime fechaFinal = DateTime.Parse(FechaFinal);
                    if (DTSoloUno.DateTime < fechaInicio)
                    {
                        dxErrorProvider.SetError(DTSoloUno, "La Fecha no puede ser Inferior al Inicio del Intervalo.");
                        DTSoloUno.Focus();
                    }
                    else if (DTSoloUno.DateTime > fechaFinal)
                    {
                        dxErrorProvider.SetError(DTSoloUno, "La Fecha no puede ser Superior  al Inicio del Intervalo.");
                        DTSoloUno.Focus();
                    }
                    else
                    {
                        // The single-date path skips the interval page tP4 and goes straight to
                        // tP5.
                        tabPane1.SelectedPage = tP5;
                        sbSiguiente.Visible = true;
                        sbAnterior.Visible = true;
                    }
                }
                else if (OptTodos.Checked)
                {
                    // Only the all-groups option visits tP4, where the interval and start day are
                    // chosen.
                    tabPane1.SelectedPage = tP4;
                    sbSiguiente.Visible = true;
                    sbAnterior.Visible = true;
                }
                else
                {
                    // The remaining option, OptUnoVacio, also skips tP4.
                    tabPane1.SelectedPage = tP5;
                    sbSiguiente.Visible = true;
                    sbAnterior.Visible = true;
                }
            }
            else if (tabPane1.SelectedPage == tP4)
            {
                // A start day only matters for the 7-day and 15-day intervals. Other intervals go
                // on to tP5 and keep the f1 and f2 set on tP2.
                if (int.Parse(CboDiasEntre.EditValue.ToString()) == 15 || int.Parse(CboDiasEntre.EditValue.ToString()) == 7)
                {
                    // Marks a missing start day. The checks below still run, and with no value the
                    // final else branch moves on to tP5.
                    if (DtArranque.Text == null || DtArranque.Text == "")
                    {
                        dxErrorProvider.SetError(DtArranque, "Debe Elegir Día de Comienzo");
                        DtArranque.Focus();
                    }

                    // Resets f1 and f2 to the plain month range, replacing any campaign widening
                    // applied on tP2.
                    string FechaInicio = "01/" + int.Parse(cboMesInicio.EditValue.ToString()) + "/" + int.Parse(cboAnioInicio.EditValue.ToString());
                    f1 = DateTime.Parse(FechaInicio);
                    int DiasMes3 = CantidadDiasMes(int.Parse(cboMesFin.EditValue.ToString()), int.Parse(cboAnioFin.EditValue.ToString()));
                    string FechaFinal = DiasMes3 + "/" + int.Parse(cboMesFin.EditValue.ToString()) + "/" + int.Parse(cboAnioFin.EditValue.ToString());
                    f2 = DateTime.Parse(FechaFinal);

                    if (DtArranque.EditValue != null && DtArranque.Text != "")
                    {
                        if (DtArranque.DateTime < f1)
                        {
                            dxErrorProvider.SetError(DtArranque, "La Fecha no puede ser Inferior al Inicio del Intervalo.");
                            DtArranque.Focus();
                        }
                        else if (DtArranque.DateTime > f2)
                        {
                            dxErrorProvider.SetError(DtArranque, "La Fecha no puede ser Superior  al Inicio del Intervalo.");
                            DtArranque.Focus();
                        }
                        else
                        {
                            // The chosen start day replaces f1, so the weekly or fortnightly
                            // windows in ArmarGrupos begin on that day instead of the first of the
                            // month.
                            f1 = DtArranque.DateTime;
                            tabPane1.SelectedPage = tP5;
                            sbSiguiente.Visible = true;
                            sbAnterior.Visible = true;
                        }
                    }
                    else
                    {
                        tabPane1.SelectedPage = tP5;
                        sbSiguiente.Visible = true;
                        sbAnterior.Visible = true;
                    }
                }
                else
                {
                    tabPane1.SelectedPage = tP5;
                    sbSiguiente.Visible = true;
                    sbAnterior.Visible = true;
                }

            }
            else if (tabPane1.SelectedPage == tP5)
            {
                // Entering tP6 resets the group column state and then builds the groups. Next is
                // hidden, so Guardar is the only way forward.
                tabPane1.SelectedPage = tP6;
                InicializarEstadoDeColumnasGrupos();
                ArmarGrupos();
                sbSiguiente.Visible = false;
                sbAnterior.Visible = true;
                sbGuardar.Visible = true;
                sbGuardar.Enabled = true;
                lcMensaje.Text = "Procesar para Finalizar.";
            }
        }
        #endregion

        #region METODO ARMAR GRUPOS
        /// <summary>
        /// Fills grupos from f1, f2, the view model and the chosen interval, then shows the result
        /// in the group grid. Every group starts with ResultadoCodigo set to -1 and Objetivo set to
        /// the establishment's default target.
        /// </summary>
        private void ArmarGrupos()
        {
            VMUnico parametros = ObtenerViewModel();
            // Clearing first means going back and pressing Next again rebuilds the list instead of
            // appending to it.
            grupos.Clear();
            int anioInicio = parametros.AnioInicio;
            int anioFin = parametros.AnioFin;
            DateTime parseFechaInicio;
            DateTime parseFechaFinal;
            DateTime fechaInicio;
            string FechaFinal = "";
            int Dias = 0;
            parseFechaInicio = f1;
            parseFechaFinal = f2;
            fechaInicio = parseFechaInicio;
            // One group covering the whole f1 to f2 range.
            if (parametros.CantGrupos == 1)
            {
                VMGrupo g = new VMGrupo();
                g.Inicio = parseFechaInicio;
                g.Fin = parseFechaFinal;
                g.ResultadoCodigo = -1;
                // First throws if the establishment parameters have no ObjetivoPorDefectoEnGrupo
                // entry. Every branch below reads the target the same way.
                g.Objetivo = (int)Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == (int)RepositorioParametro.ObjetivoPorDefectoEnGrupo).Valor;
                grupos.Add(g);
            }
            else if (parametros.CantGrupos == 2)
            {
                // One group with no start date and an end at f2.
                VMGrupo g = new VMGrupo();
                g.Inicio = null;
                g.Fin = parseFechaFinal;
                g.ResultadoCodigo = -1;
                g.Objetivo = (int)Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == (int)RepositorioParametro.ObjetivoPorDefectoEnGrupo).Valor;
                grupos.Add(g);
            }
            else
            {
                // Any other CantGrupos value slices the range by the CboDiasEntre interval.
                // Interval values other than 7, 15, 30, 60, 90 and 120 add no groups.
                if (int.Parse(CboDiasEntre.EditValue.ToString()) == 7)
                {
                    // Emits 7-day windows while each one ends before both f2 and the current time.
                    // For example, with f1 on 1 Mar 2023, f2 on 31 Mar 2023 and a later today, it
                    // yields 1–7, 8–14, 15–21 and 22–28 March.
                    while (fechaInicio.AddDays(6) < parseFechaFinal && fechaInicio.AddDays(6) < DateTime.Now)
                    {
                        VMGrupo g = new VMGrupo();
                        g.Inicio = fechaInicio;
                        g.Fin = fechaInicio.AddDays(6);
                        g.ResultadoCodigo = -1;
                        g.Objetivo = (int)Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == (int)RepositorioParametro.ObjetivoPorDefectoEnGrupo).Valor;
                        grupos.Add(g);
                        fechaInicio = fechaInicio.AddDays(7);
                    }
                    // The leftover stretch past the last full week is cut at f2. Continuing the
                    // example, 29 Mar plus 6 days is 4 Apr, which is past f2, so the last group is
                    // 29–31 March.
                    if (fechaInicio.AddDays(6) > parseFechaFinal)
                    {
                        VMGrupo g = new VMGrupo();
                        g.Inicio =  fechaInicio;
                        g.Fin = parseFechaFinal;
                        g.ResultadoCodigo = -1;
                        g.Objetivo = (int)Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == (int)RepositorioParametro.ObjetivoPorDefectoEnGrupo).Valor;
                        grupos.Add(g);
                    }
                    else if(fechaInicio.AddDays(6) > DateTime.Now && DateTime.Now != fechaInicio.AddDays(-1))
                    {
                        // When the next week would run past the current time instead, a partial
                        // group ends at the current moment.
                        VMGrupo g = new VMGrupo();
                        g.Inicio =  fechaInicio;
                        g.Fin = DateTime.Now;
                        g.ResultadoCodigo = -1;
                        g.Objetivo = (int)Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == (int)RepositorioParametro.ObjetivoPorDefectoEnGrupo).Valor;
                        grupos.Add(g);
                    }
                    
                }
                else if (int.Parse(CboDiasEntre.EditValue.ToString()) == 15)
                {
                    // Same scheme with fortnights: each window is [start, start+14] and the next
                    // one starts 15 days later. The tail is capped at f2 or at the current time in
                    // the same way.
                    while (fechaInicio.AddDays(14) < parseFechaFinal && fechaInicio.AddDays(14) < DateTime.Now)
                    {
                        VMGrupo g = new VMGrupo();
                        g.Inicio = fechaInicio;
                        g.Fin = fechaInicio.AddDays(14);
                        g.ResultadoCodigo = -1;
                        g.Objetivo = (int)Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == (int)RepositorioParametro.ObjetivoPorDefectoEnGrupo).Valor;
                        grupos.Add(g);
                        fechaInicio = fechaInicio.AddDays(15);
                       
                    }

                    if (fechaInicio.AddDays(14) > parseFechaFinal  )
                    {
                        VMGrupo g = new VMGrupo();
                        g.Inicio = fechaInicio;
                        g.Fin = parseFechaFinal;
                        g.ResultadoCodigo = -1;
                        g.Objetivo = (int)Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == (int)RepositorioParametro.ObjetivoPorDefectoEnGrupo).Valor;
                        grupos.Add(g);
                    }
                    else if (fechaInicio.AddDays(14) > DateTime.Now && DateTime.Now != fechaInicio.AddDays(-1))
                    {
                        VMGrupo g = new VMGrupo();
                        g.Fin = DateTime.Now;
                        g.Inicio = fechaInicio;
                        g.ResultadoCodigo = -1;
                        g.Objetivo = (int)Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == (int)RepositorioParametro.ObjetivoPorDefectoEnGrupo).Valor;
                        grupos.Add(g);
                    }
                }
                else if (int.Parse(CboDiasEntre.EditValue.ToString()) == 30)
                {
                    // The month-based intervals ignore f1, f2 and any start day and rebuild the
                    // range from the combos. They anchor on the 15th of the start month, so adding
                    // 30 days always lands in the following month whatever its length, e.g. 15 Jan
                    // plus 30 is 14 Feb.
                    parseFechaInicio = DateTime.Parse("15" + "/" + int.Parse(cboMesInicio.EditValue.ToString()) + "/" + anioInicio);
                    Dias = CantidadDiasMes(int.Parse(cboMesFin.EditValue.ToString()), anioFin);
                    FechaFinal = Dias + "/" + int.Parse(cboMesFin.EditValue.ToString()) + "/" + anioFin;
                    parseFechaFinal = DateTime.Parse(FechaFinal);
                    fechaInicio = parseFechaInicio;
                    // FechaComparar is the last day of the month before the one reached by start
                    // plus 30 days. From 15 Mar 2023, plus 30 is 14 Apr, the first of that month
                    // is 1 Apr, and minus one day is 31 Mar.
                    DateTime FechaComparar = fechaInicio.AddDays(30);
                    FechaComparar = DateTime.Parse("01" + "/" + FechaComparar.Month + "/" + FechaComparar.Year);
                    FechaComparar = FechaComparar.AddDays(-1);
                    // Adds whole-month groups while the anchor is before the end bound and the
                    // group's end has already passed.
                    while (fechaInicio < parseFechaFinal && FechaComparar < DateTime.Now)
                    {
                        VMGrupo g = new VMGrupo();
                        // The group start snaps back to the first of the anchor's month, so the
                        // example gives 1 Mar to 31 Mar 2023.
                        g.Inicio= DateTime.Parse("01" + "/" + fechaInicio.Month + "/" + fechaInicio.Year);
                        g.Fin = FechaComparar;
                        g.ResultadoCodigo = -1;
                        g.Objetivo = (int)Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == (int)RepositorioParametro.ObjetivoPorDefectoEnGrupo).Valor;
                        grupos.Add(g);
                        // The anchor moves 30 days each time, so its day drifts one earlier after
                        // each 31-day month (15, 14, 14, 13). Over the one-year span accepted on
                        // tP2 it stays mid-month.
                        fechaInicio = fechaInicio.AddDays(30);
                        FechaComparar = fechaInicio.AddDays(30);
                        FechaComparar = DateTime.Parse("01" + "/" + FechaComparar.Month + "/" + FechaComparar.Year);
                        FechaComparar = FechaComparar.AddDays(-1);
                    }
                    // When the next group's end lies in the future, a last group runs from the
                    // first of the current month up to the current moment.
                    if(FechaComparar > DateTime.Now && fechaInicio <= parseFechaFinal)
                    {
                        VMGrupo g = new VMGrupo();
                        g.Inicio = DateTime.Parse("01" + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year);
                        g.ResultadoCodigo = -1;
                        g.Fin = DateTime.Now;
                        g.Objetivo = (int)Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == (int)RepositorioParametro.ObjetivoPorDefectoEnGrupo).Valor;
                        grupos.Add(g);
                    }
                }
                else if (int.Parse(CboDiasEntre.EditValue.ToString()) == 60)
                {
                    // Same scheme with 60-day steps, giving two-month groups. From 15 Jan 2023,
                    // plus 60 is 16 Mar, so FechaComparar is 28 Feb and the first group is 1 Jan
                    // to 28 Feb.
                    parseFechaInicio = DateTime.Parse("15" + "/" + int.Parse(cboMesInicio.EditValue.ToString()) + "/" + anioInicio);
                    Dias = CantidadDiasMes(int.Parse(cboMesFin.EditValue.ToString()), anioFin);
                    FechaFinal = Dias + "/" + int.Parse(cboMesFin.EditValue.ToString()) + "/" + anioFin;
                    parseFechaFinal = DateTime.Parse(FechaFinal);
                    fechaInicio = parseFechaInicio;
                    DateTime FechaComparar = fechaInicio.AddDays(60);
                    FechaComparar = DateTime.Parse("01" + "/" + FechaComparar.Month + "/" + FechaComparar.Year);
                    FechaComparar = FechaComparar.AddDays(-1);
                    while (fechaInicio < parseFechaFinal && FechaComparar < DateTime.Now)
                    {
                        VMGrupo g = new VMGrupo();
                        g.Inicio = DateTime.Parse("01" + "/" + fechaInicio.Month + "/" + fechaInicio.Year);
                        g.Fin = FechaComparar;
                        g.ResultadoCodigo = -1;
                        g.Objetivo = (int)Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == (int)RepositorioParametro.ObjetivoPorDefectoEnGrupo).Valor;
                        grupos.Add(g);
                        fechaInicio = fechaInicio.AddDays(60);
                        FechaComparar = fechaInicio.AddDays(60);
                        FechaComparar = DateTime.Parse("01" + "/" + FechaComparar.Month + "/" + FechaComparar.Year);
                        FechaComparar = FechaComparar.AddDays(-1);
                    }
                    if (FechaComparar > DateTime.Now && fechaInicio <= parseFechaFinal)
                    {
                        VMGrupo g = new VMGrupo();
                        // In the 60, 90 and 120-day branches the tail starts on the first of the
                        // anchor's month, while the 30-day branch starts it on the first of the
                        // current month.
                        g.Inicio = DateTime.Parse("01" + "/" + fechaInicio.Month + "/" + fechaInicio.Year);
                        g.ResultadoCodigo = -1;
                        g.Fin = DateTime.Now;
                        g.Objetivo = (int)Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == (int)RepositorioParametro.ObjetivoPorDefectoEnGrupo).Valor;
                        grupos.Add(g);
                    }
                }
                else if (int.Parse(CboDiasEntre.EditValue.ToString()) == 90)
                {
                    // Three-month groups: 15 Jan 2023 plus 90 is 15 Apr, so the first group is 1
                    // Jan to 31 Mar.
                    parseFechaInicio = DateTime.Parse("15" + "/" + int.Parse(cboMesInicio.EditValue.ToString()) + "/" + anioInicio);
                    Dias = CantidadDiasMes(int.Parse(cboMesFin.EditValue.ToString()), anioFin);
                    FechaFinal = Dias + "/" + int.Parse(cboMesFin.EditValue.ToString()) + "/" + anioFin;
                    parseFechaFinal = DateTime.Parse(FechaFinal);
                    fechaInicio = parseFechaInicio;
                    DateTime FechaComparar = fechaInicio.AddDays(90);
                    FechaComparar = DateTime.Parse("01" + "/" + FechaComparar.Month + "/" + FechaComparar.Year);
                    FechaComparar = FechaComparar.AddDays(-1);
                    while (fechaInicio < parseFechaFinal && FechaComparar < DateTime.Now)
                    {
                        VMGrupo g = new VMGrupo();
                        g.Inicio = DateTime.Parse("01" + "/" + fechaInicio.Month + "/" + fechaInicio.Year);
                        g.Fin = FechaComparar;
                        g.ResultadoCodigo = -1;
                        g.Objetivo = (int)Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == (int)RepositorioParametro.ObjetivoPorDefectoEnGrupo).Valor;
                        grupos.Add(g);
                        fechaInicio = fechaInicio.AddDays(90);
                        FechaComparar = fechaInicio.AddDays(90);
                        FechaComparar = DateTime.Parse("01" + "/" + FechaComparar.Month + "/" + FechaComparar.Year);
                        FechaComparar = FechaComparar.AddDays(-1);
                    }
                    if (FechaComparar > DateTime.Now && fechaInicio <= parseFechaFinal)
                    {
                        VMGrupo g = new VMGrupo();
                        g.Inicio = DateTime.Parse("01" + "/" + fechaInicio.Month + "/" + fechaInicio.Year);
                        g.ResultadoCodigo = -1;
                        g.Fin = DateTime.Now;
                        g.Objetivo = (int)Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == (int)RepositorioParametro.ObjetivoPorDefectoEnGrupo).Valor;
                        grupos.Add(g);
                    }
                }
                else if (int.Parse(CboDiasEntre.EditValue.ToString()) == 120)
                {
                    // Four-month groups: 15 Jan 2023 plus 120 is 15 May, so the first group is 1
                    // Jan to 30 Apr.
                    parseFechaInicio = DateTime.Parse("15" + "/" + int.Parse(cboMesInicio.EditValue.ToString()) + "/" + anioInicio);
                    Dias = CantidadDiasMes(int.Parse(cboMesFin.EditValue.ToString()), anioFin);
                    FechaFinal = Dias + "/" + int.Parse(cboMesFin.EditValue.ToString()) + "/" + anioFin;
                    parseFechaFinal = DateTime.Parse(FechaFinal);
                    fechaInicio = parseFechaInicio;
                    DateTime FechaComparar = fechaInicio.AddDays(120);
                    FechaComparar = DateTime.Parse("01" + "/" + FechaComparar.Month + "/" + FechaComparar.Year);
                    FechaComparar = FechaComparar.AddDays(-1);
                    while (fechaInicio < parseFechaFinal && FechaComparar < DateTime.Now)
                    {
                        VMGrupo g = new VMGrupo();
                        g.Inicio = DateTime.Parse("01" + "/" + fechaInicio.Month + "/" + fechaInicio.Year);
                        g.Fin = FechaComparar;
                        g.ResultadoCodigo = -1;
                        g.Objetivo = (int)Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == (int)RepositorioParametro.ObjetivoPorDefectoEnGrupo).Valor;
                        grupos.Add(g);
                        fechaInicio = fechaInicio.AddDays(120);
                        FechaComparar = fechaInicio.AddDays(120);
                        FechaComparar = DateTime.Parse("01" + "/" + FechaComparar.Month + "/" + FechaComparar.Year);
                        FechaComparar = FechaComparar.AddDays(-1);
                    }
                    if (FechaComparar > DateTime.Now && fechaInicio <= parseFechaFinal)
                    {
                        VMGrupo g = new VMGrupo();
                        g.Inicio = DateTime.Parse("01" + "/" + fechaInicio.Month + "/" + fechaInicio.Year);
                        g.ResultadoCodigo = -1;
                        g.Fin = DateTime.Now;
                        g.Objetivo = (int)Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == (int)RepositorioParametro.ObjetivoPorDefectoEnGrupo).Valor;
                        grupos.Add(g);
                    }
                }
            }

            #region grid grupo

            // Binds the rebuilt list, refreshes the view so it shows the new rows, and then
            // recomputes the totals from the same list.
            gridControlGrupo.DataSource = grupos;
            gridViewGrupo.RefreshData();
            PonerTotalesGrupos();
            #endregion

        }
        #endregion

        #region METODO DIAS DEL MES
        /// <summary>
        /// Returns the number of days in month mes of year anio. Callers use it to build the
        /// last-day-of-month end of each date range.
        /// </summary>
        private int CantidadDiasMes(int mes, int anio)
        {
            // Any month not listed below, including values outside 1 to 12, returns 31.
            int cantidadDias = 31; // Valor por defecto

            switch (mes)
            {
                case 11: // Noviembre
                case 4:  // Abril
                case 6:  // Junio
                case 9:  // Septiembre
                    cantidadDias = 30;
                    break;

                // The leap-year test uses only divisibility by 4: 2024 gives 29 days and 2023
                // gives 28.
                case 2: // Febrero
                        // Ajuste solo para febrero, verifica si el año es bisiesto
                    if (anio % 4 == 0)
                        cantidadDias = 29;
                    else
                        cantidadDias = 28;
                    break;
            }
            return cantidadDias;
        }
        #endregion
    }
}
