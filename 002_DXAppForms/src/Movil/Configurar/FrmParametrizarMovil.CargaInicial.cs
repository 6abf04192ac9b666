/*
 * Sets up a tabbed form that chooses which parameter catalogs go to mobile devices, each shown as
 * a pair of grids side by side. The constructor binds every grid pair to an empty list. It then
 * loads the active establishments linked to a mobile group and fills the parameter lookup with the
 * tacto options. Choosing an option in sleParametros reloads that option's lists, stores its Id in
 * elegido and switches tabPane2 (Ids 1–3) or tabPane3 (Ids 4–14). Toros, Responsables and Lotes
 * also need a chosen establishment. The guardo flag decides whether to ask about saving before the
 * option changes.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using DXApp.Forms.GestionLotes;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.GestionResponsables;
using DXApp.Forms.GestionToros;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.Movil.Configurar
{
    public partial class FrmParametrizarMovil : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Active establishments that have a GrupoMovilEstablecimientos row, and the data source of
        /// sleEstablecimientos. The query is a join with no Distinct, so an establishment with two
        /// link rows appears twice.
        /// </summary>
        private List<Establecimiento> lista = new List<Establecimiento>();
        /// <summary>
        /// Starts true, so the first pass through cboParametro_EditValueChanged skips the save
        /// prompt. Every later pass sets it to false.
        /// </summary>
        private bool guardo = true;
        /// <summary>
        /// Zero means no establishment is chosen. Options 11, 13 and 14 fill their grids only when
        /// this is positive.
        /// </summary>
        private int EstablecimientoId = 0;
        /// <summary>
        /// Id of the current parameter option, from 1 to 14, matching the value last handled by
        /// cboParametro_EditValueChanged or set by a combo loader.
        /// </summary>
        private int elegido = 0;

        public FrmParametrizarMovil()
        {
            InitializeComponent();
            // Must run before any Cargar* method, because those methods clear and refill the lists
            // created here. If the lists were still null, that would fail.
            InicializarListaDeEntidades();
            CargaEstablecimientos();
            // Starts on the tacto page to match the tacto options (Ids 1–3) that the next call
            // puts in the lookup.
            tabPane1.SelectedPage = tnpTactos;
            CargarComboTactos();
            Operatoria.AdjustFormSizeAndFont(this);
        }

        /// <summary>
        /// Queries establishments once and binds them to sleEstablecimientos with Nombre as the
        /// display and EstablecimientoId as the value. An empty result only shows a warning and
        /// leaves the lookup without a data source.
        /// </summary>
        private void CargaEstablecimientos()
        {
            using (Model ctx = ConexionActual.CrearDbContext())
            {
                // ToList materializes the entities inside the using block, so the list is still
                // readable after the context is disposed.
                lista = (from e in ctx.Establecimientos
                         join em in ctx.GrupoMovilEstablecimientos on e.EstablecimientoId equals em.EstablecimientoId
                         where e.Activo == true
                         select e).ToList();

                // With no linked active establishment, nothing can be picked, so options 11, 13
                // and 14 keep EstablecimientoId at zero and load no grid.
                if (lista.Count == 0)
                {
                    MessageBox.Show("No hay Establecimientos Habilitados para dispositivos móviles.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    BindingSource sourceDer = new BindingSource() { DataSource = lista };
                    sleEstablecimientos.Properties.DataSource = sourceDer;
                    sleEstablecimientos.Properties.DisplayMember = "Nombre";
                    sleEstablecimientos.Properties.ValueMember = "EstablecimientoId";

                    // The column is added without clearing Columns first, unlike the parameter
                    // combos. A second call would show the Nombre column twice.
                    sleEstablecimientos.Properties.Columns.Add(new LookUpColumnInfo("Nombre", 80, "Establecimiento"));
                }
            }
        }

        /// <summary>
        /// Runs whenever the parameter lookup value changes. It may save pending edits, resets the
        /// shared controls, and then dispatches on the new Id. It calls that option's loader,
        /// records the Id in elegido and selects the matching tab page.
        /// </summary>
        private void cboParametro_EditValueChanged(object sender, EventArgs e)
        {
            // Hides the establishment selector by default. Only options 11, 13 and 14 show it
            // again below.
            lciEstablecimiento.Visibility = LayoutVisibility.Never;
            // guardo is false after any earlier selection, so every change after the first asks
            // this question. The only exception is when guardo has been set back to true in
            // between.
            if (!guardo)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Desea Guardar los Cambios Efectuados? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);

                if (result == DialogResult.Yes)
                {
                    // Saves the edits before the lists are reloaded for the new option. Answering
                    // No goes straight on to reloading.
                    GuardarEntidad();
                }
            }
            // Marks the newly loaded option as unsaved, so leaving it will prompt.
            guardo = false;
            // Enabled by default. Options 10, 12 and 14 turn both controls off again.
            sbUsados.Enabled = true;
            teAnios.Enabled = true;

            // Values are compared as text, so an integer Id such as 4 from the lookup matches "4".
            // EditValue must not be null when this runs, or ToString throws. Ids 1–3 select pages
            // in tabPane2 and Ids 4–14 select pages in tabPane3.
            if (sleParametros.EditValue.ToString() == "1")
            {
                CargarAcciones();
                elegido = 1;
                tabPane2.SelectedPage = tnpAcciones;
            }
            else if (sleParametros.EditValue.ToString() == "2")
            {
                CargarDiagnosticos();
                elegido = 2;
                tabPane2.SelectedPage = tnpDiagnosticos;
            }
            else if (sleParametros.EditValue.ToString() == "3")
            {
                CargarMedicamentos();
                elegido = 3;
                tabPane2.SelectedPage = tnpMedicamentos;
            }
            else if (sleParametros.EditValue.ToString() == "4")
            {
                // From here on, the options are the partes diarios set built by
                // CargarComboPartesDiarios, and their pages belong to tabPane3.
                CargarDiagnosticosUbre();
                elegido = 4;
                tabPane3.SelectedPage = tnpTactoDUbre;
            }
            else if (sleParametros.EditValue.ToString() == "5")
            {
                CargarDiagnosticosPata();
                elegido = 5;
                tabPane3.SelectedPage = tnpTactoDPata;
            }
            else if (sleParametros.EditValue.ToString() == "6")
            {
                CargarDiagnosticosClinica();
                elegido = 6;
                tabPane3.SelectedPage = tnpTactoDClinica;
            }
            else if (sleParametros.EditValue.ToString() == "7")
            {
                CargarTratamientosUbre();
                elegido = 7;
                tabPane3.SelectedPage = tnpTactoTUbre;
            }
            else if (sleParametros.EditValue.ToString() == "8")
            {
                CargarTratamientosPata();
                elegido = 8;
                tabPane3.SelectedPage = tnpTactoTPata;
            }
            else if (sleParametros.EditValue.ToString() == "9")
            {
                CargarTratamientosClinica();
                elegido = 9;
                tabPane3.SelectedPage = tnpTactoTClinica;
            }
            else if (sleParametros.EditValue.ToString() == "10")
            {
                CargarMotivosDescarte();
                elegido = 10;
                tabPane3.SelectedPage = tnpTactoMotivoDescarte;
                // Motivos Descarte is the first option that disables sbUsados and teAnios.
                sbUsados.Enabled = false;
                teAnios.Enabled = false;
            }
            else if (sleParametros.EditValue.ToString() == "11")
            {
                // Toros depends on an establishment, so the selector is shown. The bull grids load
                // now only if one was already chosen; otherwise the page opens with the lists
                // unchanged.
                lciEstablecimiento.Visibility = LayoutVisibility.Always;
                elegido = 11;
                if (EstablecimientoId > 0)
                {
                    CargarTorosMovil(EstablecimientoId);
                }
                tabPane3.SelectedPage = tnpTactoToros;
            }
            else if (sleParametros.EditValue.ToString() == "12")
            {
                // Motivos No Servicio disables the same two controls as option 10, then loads.
                sbUsados.Enabled = false;
                teAnios.Enabled = false;
                CargarMotivosNoServicio();
                elegido = 12;
                tabPane3.SelectedPage = tnpTactoMotivoNoServicio;
            }
            else if (sleParametros.EditValue.ToString() == "13")
            {
                // Responsables follows the same establishment rule as Toros: the selector is
                // shown, and lists load only when EstablecimientoId is positive.
                lciEstablecimiento.Visibility = LayoutVisibility.Always;
                elegido = 13;
                if (EstablecimientoId > 0)
                {
                    CargarResponsablesMovil(EstablecimientoId);
                }
                tabPane3.SelectedPage = tnpTactoResponsables;
            }
            else if (sleParametros.EditValue.ToString() == "14")
            {
                // Lotes combines both rules. It disables sbUsados and teAnios and also needs an
                // establishment before loading.
                sbUsados.Enabled = false;
                teAnios.Enabled = false;
                lciEstablecimiento.Visibility = LayoutVisibility.Always;
                elegido = 14;
                if (EstablecimientoId > 0)
                {
                    CargarLotesMovil(EstablecimientoId);
                }
                tabPane3.SelectedPage = tnpTactoLotes;
            }
        }

        /// <summary>
        /// Rebuilds the parameter lookup with the partes diarios options, Ids 4 to 14. It
        /// preselects Diagnósticos Ubre (Id 4) and sets elegido to match.
        /// </summary>
        private void CargarComboPartesDiarios()
        {
            // Clears the old column before adding a new one, so switching between this combo and
            // the tacto combo does not stack Detalle columns.
            sleParametros.Properties.Columns.Clear();

            var comboParametros = new List<VMParametro>();
            // A new VMParametro is created for each entry, so every list item is a separate
            // object. Reusing one instance would make all entries show the last Detalle.
            var parParams = new VMParametro();

            parParams.Detalle = "Diagnósticos Ubre";
            parParams.Id = 4;
            comboParametros.Add(parParams);

            parParams = new VMParametro();
            parParams.Detalle = "Diagnósticos Pata";
            parParams.Id = 5;
            comboParametros.Add(parParams);

            parParams = new VMParametro();
            parParams.Detalle = "Diagnósticos Clínica";
            parParams.Id = 6;
            comboParametros.Add(parParams);

            parParams = new VMParametro();
            parParams.Detalle = "Tratamientos Ubre";
            parParams.Id = 7;
            comboParametros.Add(parParams);

            parParams = new VMParametro();
            parParams.Detalle = "Tratamientos Pata";
            parParams.Id = 8;
            comboParametros.Add(parParams);

            parParams = new VMParametro();
            parParams.Detalle = "Tratamientos Clínica";
            parParams.Id = 9;
            comboParametros.Add(parParams);

            parParams = new VMParametro();
            parParams.Detalle = "Motivos Descarte";
            parParams.Id = 10;
            comboParametros.Add(parParams);

            parParams = new VMParametro();
            parParams.Detalle = "Toros";
            parParams.Id = 11;
            comboParametros.Add(parParams);

            parParams = new VMParametro();
            parParams.Detalle = "Motivos No Servicio";
            parParams.Id = 12;
            comboParametros.Add(parParams);

            parParams = new VMParametro();
            parParams.Detalle = "Responsables";
            parParams.Id = 13;
            comboParametros.Add(parParams);

            parParams = new VMParametro();
            parParams.Detalle = "Lotes";
            parParams.Id = 14;
            comboParametros.Add(parParams);

            BindingSource sourceDer = new BindingSource() { DataSource = comboParametros };
            sleParametros.Properties.DataSource = sourceDer;
            sleParametros.Properties.DisplayMember = "Detalle";
            sleParametros.Properties.ValueMember = "Id";
            sleParametros.Properties.Columns.Add(new LookUpColumnInfo("Detalle", 80, "Parametro"));
            // Assigning EditValue selects the default option by its Id (4 is Diagnósticos Ubre).
            // elegido is set directly below as well.
            sleParametros.EditValue = 4;

            elegido = 4;
        }

        /// <summary>
        /// Rebuilds the parameter lookup with the tacto options, Ids 1 to 3, and preselects
        /// Diagnósticos (Id 2). It follows the same pattern as CargarComboPartesDiarios.
        /// </summary>
        private void CargarComboTactos()
        {
            sleParametros.Properties.Columns.Clear();

            var comboParametros = new List<VMParametro>();
            var parParams = new VMParametro();

            parParams.Detalle = "Acciones";
            parParams.Id = 1;
            comboParametros.Add(parParams);

            parParams = new VMParametro();
            parParams.Detalle = "Diagnósticos";
            parParams.Id = 2;
            comboParametros.Add(parParams);

            parParams = new VMParametro();
            parParams.Detalle = "Medicamentos";
            parParams.Id = 3;
            comboParametros.Add(parParams);

            BindingSource sourceDer = new BindingSource() { DataSource = comboParametros };
            sleParametros.Properties.DataSource = sourceDer;
            sleParametros.Properties.DisplayMember = "Detalle";
            sleParametros.Properties.ValueMember = "Id";
            sleParametros.Properties.Columns.Add(new LookUpColumnInfo("Detalle", 80, "Parametro"));
            sleParametros.EditValue = 2;

            elegido = 2;
        }

        /// <summary>
        /// Splits active diagnostics into two grids. Those with no NroOrdenMovil fill
        /// listaDiagnosticos in order of description. Those with NroOrdenMovil above zero fill the
        /// field listaDiag, sorted by that number. For example, A (null), B (2) and C (1) give A on
        /// the left and C then B on the right. A value of 0 or below matches neither filter, so
        /// that row appears in no grid.
        /// </summary>
        private void CargarDiagnosticos()
        {
            // This local shadows the listaDiag field, so the field is reached through
            // this.listaDiag below.
            var listaDiag = new List<Diagnostico>();
            // Both lists are cleared in place rather than replaced. The grids stay bound to these
            // same instances, which were set up in InicializarListaDeEntidades.
            listaDiagnosticos.Clear();
            this.listaDiag.Clear();

            listaDiag = RepositorioParametros.Diagnosticos.Where(x => x.Activo == true && x.NroOrdenMovil == null).OrderBy(x => x.Descripcion).ToList();

            VM_Diagnosticos dia;

            foreach (var diag in listaDiag)
            {
                dia = new VM_Diagnosticos();

                dia.DiagnosticoId = diag.DiagnosticoId;
                dia.Descripcion = diag.Descripcion;
                // Ids of zero skip the lookup and leave the text unset. A positive Id must exist
                // in TiposDiagnostico, because FirstOrDefault would return null and reading
                // Descripcion would throw. The same holds for the subtype below.
                if (diag.TipoDiagnosticoId > 0)
                    dia.TipoDiagnostico = RepositorioParametros.TiposDiagnostico.FirstOrDefault(x => x.TipoDiagnosticoId == diag.TipoDiagnosticoId).Descripcion;
                if (diag.SubTipoDiagnosticoId > 0)
                    dia.SubTipoDiagnostico = RepositorioParametros.SubtiposDiagnosticos.FirstOrDefault(x => x.SubTipoDiagnosticoId == diag.SubTipoDiagnosticoId).Descripcion;

                listaDiagnosticos.Add(dia);
            }

            // Null NroOrdenMovil compares as false with > 0, so the diagnostics already shown on
            // the left are not repeated here.
            listaDiag = RepositorioParametros.Diagnosticos.Where(x => x.Activo == true && x.NroOrdenMovil > 0).OrderBy(x => x.NroOrdenMovil).ToList();

            foreach (var diag in listaDiag)
            {
                dia = new VM_Diagnosticos();

                dia.DiagnosticoId = diag.DiagnosticoId;
                dia.Descripcion = diag.Descripcion;
                if (diag.TipoDiagnosticoId > 0)
                    dia.TipoDiagnostico = RepositorioParametros.TiposDiagnostico.FirstOrDefault(x => x.TipoDiagnosticoId == diag.TipoDiagnosticoId).Descripcion;
                if (diag.SubTipoDiagnosticoId > 0)
                    dia.SubTipoDiagnostico = RepositorioParametros.SubtiposDiagnosticos.FirstOrDefault(x => x.SubTipoDiagnosticoId == diag.SubTipoDiagnosticoId).Descripcion;

                this.listaDiag.Add(dia);
            }
        }
        #region Opciones de Medicamento

        /// <summary>
        /// For each catalog, creates two lists. The first is bound straight to its grid; the second
        /// goes to its grid through a BindingSource. Loaders then clear and refill these same
        /// instances. Assigning a new list to one of these fields later would leave its grid
        /// showing the old one.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            #region Diagnosticos

            // Diagnósticos pair: gcDiagnosticos shows the entries with no mobile order, and gcDiag
            // shows the ordered ones through bindingSourceD.
            listaDiagnosticos = new BindingList<VM_Diagnosticos>();
            gcDiagnosticos.DataSource = listaDiagnosticos;

            // This field is the list that CargarDiagnosticos fills with diagnostics that have a
            // mobile order.
            listaDiag = new BindingList<VM_Diagnosticos>();
            bindingSourceD = new BindingSource { DataSource = listaDiag };
            gcDiag.DataSource = bindingSourceD;

            #endregion

            #region Medicamentos

            listaMedicamentos = new BindingList<VM_Medicamentos>();
            gcMedicamentos.DataSource = listaMedicamentos;

            listaMed = new BindingList<VM_Medicamentos>();
            bindingSourceM = new BindingSource { DataSource = listaMed };
            gcMed.DataSource = bindingSourceM;

            #endregion

            #region Acciones

            listaAcciones = new BindingList<VM_Acc>();
            gcAcciones.DataSource = listaAcciones;

            listaAcc = new BindingList<VM_Acc>();
            bindingSourceA = new BindingSource { DataSource = listaAcc };
            gcAcc.DataSource = bindingSourceA;

            #endregion

            #region Tacto Diagnosticos Ubre

            // The Ubre, Pata and Clínica diagnosis and treatment pairs below all use the same
            // two-grid layout with their own binding sources.
            listaDiagnosticosTUbre = new BindingList<VM_Diagnosticos>();
            gcDiagnosticosTUbre.DataSource = listaDiagnosticosTUbre;

            listaDiagTUbre = new BindingList<VM_Diagnosticos>();
            bindingSourceDTU = new BindingSource { DataSource = listaDiagTUbre };
            gcDiagTUbre.DataSource = bindingSourceDTU;

            #endregion

            #region Tacto Diagnosticos Pata

            listaDiagnosticosTPata = new BindingList<VM_Diagnosticos>();
            gcDiagnosticosTPata.DataSource = listaDiagnosticosTPata;

            listaDiagTPata = new BindingList<VM_Diagnosticos>();
            bindingSourceDTP = new BindingSource { DataSource = listaDiagTPata };
            gcDiagTPata.DataSource = bindingSourceDTP;

            #endregion

            #region Tacto Diagnosticos Clínica

            listaDiagnosticosTClinica = new BindingList<VM_Diagnosticos>();
            gcDiagnosticosTClinica.DataSource = listaDiagnosticosTClinica;

            listaDiagTClinica = new BindingList<VM_Diagnosticos>();
            bindingSourceDTC = new BindingSource { DataSource = listaDiagTClinica };
            gcDiagTClinica.DataSource = bindingSourceDTC;

            #endregion

            #region Tacto Medicamentos Ubre

            listaMedicamentosTUbre = new BindingList<VM_Medicamentos>();
            gcMedicamentosTUbre.DataSource = listaMedicamentosTUbre;

            listaMedTUbre = new BindingList<VM_Medicamentos>();
            bindingSourceTTU = new BindingSource { DataSource = listaMedTUbre };
            gcMedTUbre.DataSource = bindingSourceTTU;

            #endregion

            #region Tacto Medicamentos Pata

            listaMedicamentosTPata = new BindingList<VM_Medicamentos>();
            gcMedicamentosTPata.DataSource = listaMedicamentosTPata;

            listaMedTPata = new BindingList<VM_Medicamentos>();
            bindingSourceTTP = new BindingSource { DataSource = listaMedTPata };
            gcMedTPata.DataSource = bindingSourceTTP;

            #endregion

            #region Tacto Medicamentos Clínica

            listaMedicamentosTClinica = new BindingList<VM_Medicamentos>();
            gcMedicamentosTClinica.DataSource = listaMedicamentosTClinica;

            listaMedTClinica = new BindingList<VM_Medicamentos>();
            bindingSourceTTC = new BindingSource { DataSource = listaMedTClinica };
            gcMedTClinica.DataSource = bindingSourceTTC;

            #endregion

            #region Tacto Medicamentos Motivo de Descarte

            listaMotivoDescarte = new BindingList<VM_MotivosDescarte>();
            gcMotivosDescarte.DataSource = listaMotivoDescarte;

            listaMotDescarte = new BindingList<VM_MotivosDescarte>();
            bindingSourceTMD = new BindingSource { DataSource = listaMotDescarte };
            gcMotDescarte.DataSource = bindingSourceTMD;

            #endregion

            #region Tacto Motivo No Servicio            

            // Unlike the other pairs, this one binds the MotivoNoServicio entity type directly
            // instead of a VM_ class.
            listaMotivoNoServicio = new BindingList<MotivoNoServicio>();
            gcMotivoNS.DataSource = listaMotivoNoServicio;

            listaMotNoServicio = new BindingList<MotivoNoServicio>();
            bindingSourceTMNS = new BindingSource { DataSource = listaMotNoServicio };
            gcMotNS.DataSource = bindingSourceTMNS;

            #endregion

            #region Tacto Toros

            // Toros, Responsables and Lotes bind per-establishment lists, which the handler fills
            // only once EstablecimientoId is positive.
            listaTorosEstablecimiento = new BindingList<VM_Toros>();
            gcTactoToros.DataSource = listaTorosEstablecimiento;

            listaTorosEst = new BindingList<VM_Toros>();
            bindingSourceToros = new BindingSource { DataSource = listaTorosEst };
            gcToros.DataSource = bindingSourceToros;

            #endregion

            #region Responsables

            listaResponsablesEstablecimiento = new BindingList<VM_Responsables>();
            gcTactoResponsables.DataSource = listaResponsablesEstablecimiento;

            listaResponsablesEst = new BindingList<VM_Responsables>();
            bindingSourceResponsables = new BindingSource { DataSource = listaResponsablesEst };
            gcResponsables.DataSource = bindingSourceResponsables;

            #endregion

            #region Lotes

            listaLotesEstablecimiento = new BindingList<VM_Lotes>();
            gcTactoLotes.DataSource = listaLotesEstablecimiento;

            listaLotesEst = new BindingList<VM_Lotes>();
            bindingSourceLotes = new BindingSource { DataSource = listaLotesEst };
            gcLotes.DataSource = bindingSourceLotes;

            #endregion
        }

        #endregion
    }
}
