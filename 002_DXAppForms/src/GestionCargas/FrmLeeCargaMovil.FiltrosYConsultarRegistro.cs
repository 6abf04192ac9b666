/*
 * Switches every record-type result grid (Tacto, Aborto, Servicio, Parto and the rest) between all
 * loaded rows, rows with validation code 1 and rows with validation code 2, and reacts to clicks
 * on some of those grids. The three radio-button handlers share the per-type lists held in the
 * listaEntidades_ fields. Each handler casts a list to its BindingList, rebinds the matching grid
 * and then calls that type's PonerTotales_ method. A double-click on the Aborto grid looks the
 * animal up in a new database context and opens or brings forward the animal events form. Single
 * clicks on four of the grids enable or disable the shared edit and delete buttons from the
 * focused record's Estado.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.GestionAnimales;
using SpreadsheetLight;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmLeeCargaMovil : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Restores every grid to its full list. The Checked test matters because CheckedChanged is
        /// raised both when the button is selected and when it is cleared; without the test,
        /// switching to another filter would also run this handler.
        /// </summary>
        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTodos.Checked)
            {
                // The cast throws InvalidCastException if the field holds anything other than a
                // BindingList of exactly this type, and the same holds for every block below.
                // ResetBindings raises a reset ListChanged event, so controls bound to the list
                // reread it as a whole before it is assigned to the grid again.
                var lista_tacto = (BindingList<VM_CargasTacto>)listaEntidades_Tacto;
                lista_tacto.ResetBindings();
                gcResultadosDeBusqueda_Tacto.DataSource = lista_tacto;
                // Each PonerTotales_ call follows the assignment of its own grid's DataSource.
                // Adding a record type means adding one more block of this shape here and in both
                // filter handlers below.
                PonerTotales_Tacto();

                var lista_aborto = (BindingList<VM_CargasAborto>)listaEntidades_Aborto;
                lista_aborto.ResetBindings();
                gcResultadosDeBusqueda_Aborto.DataSource = lista_aborto;
                PonerTotales_Aborto();

                var lista_servicio = (BindingList<VM_CargasServicio>)listaEntidades_Servicio;
                lista_servicio.ResetBindings();
                gcResultadosDeBusqueda_Servicio.DataSource = lista_servicio;
                PonerTotales_Servicio();

                var lista_parto = (BindingList<VM_CargasParto>)listaEntidades_Parto;
                lista_parto.ResetBindings();
                gcResultadosDeBusqueda_Parto.DataSource = lista_parto;
                PonerTotales_Parto();

                var lista_clinica = (BindingList<VM_CargasClinica>)listaEntidades_Clinica;
                lista_clinica.ResetBindings();
                gcResultadosDeBusqueda_Clinica.DataSource = lista_clinica;
                PonerTotales_Clinica();

                var lista_castracion = (BindingList<VM_CargasCastracion>)listaEntidades_Castracion;
                lista_castracion.ResetBindings();
                gcResultadosDeBusqueda_Castracion.DataSource = lista_castracion;
                PonerTotales_Castracion();

                var lista_pesada = (BindingList<VM_CargasPesada>)listaEntidades_Pesada;
                lista_pesada.ResetBindings();
                gcResultadosDeBusqueda_Pesada.DataSource = lista_pesada;
                PonerTotales_Pesada();

                var lista_descarte = (BindingList<VM_CargasDescarte>)listaEntidades_Descarte;
                lista_descarte.ResetBindings();
                gcResultadosDeBusqueda_Descarte.DataSource = lista_descarte;
                PonerTotales_Descarte();

                var lista_destete = (BindingList<VM_CargasDestete>)listaEntidades_Destete;
                lista_destete.ResetBindings();
                gcResultadosDeBusqueda_Destete.DataSource = lista_destete;
                PonerTotales_Destete();

                var lista_desparacitado = (BindingList<VM_CargasDesparacitado>)listaEntidades_Desparacitado;
                lista_desparacitado.ResetBindings();
                gcResultadosDeBusqueda_Desparacitado.DataSource = lista_desparacitado;
                PonerTotales_Desparacitado();

                var lista_suplemento = (BindingList<VM_CargasSuplemento>)listaEntidades_Suplemento;
                lista_suplemento.ResetBindings();
                gcResultadosDeBusqueda_Suplemento.DataSource = lista_suplemento;
                PonerTotales_Suplemento();

                var lista_profilaxis = (BindingList<VM_CargasProfilaxis>)listaEntidades_Profilaxis;
                lista_profilaxis.ResetBindings();
                gcResultadosDeBusqueda_Profilaxis.DataSource = lista_profilaxis;
                PonerTotales_Profilaxis();

                var lista_ubre = (BindingList<VM_CargasUbre>)listaEntidades_Ubre;
                lista_ubre.ResetBindings();
                gcResultadosDeBusqueda_Ubre.DataSource = lista_ubre;
                PonerTotales_Ubre();

                var lista_podal = (BindingList<VM_CargasPodal>)listaEntidades_Podal;
                lista_podal.ResetBindings();
                gcResultadosDeBusqueda_Podal.DataSource = lista_podal;
                PonerTotales_Podal();

                var lista_cambioLote = (BindingList<VM_CargasCambioLote>)listaEntidades_CambioLote;
                lista_cambioLote.ResetBindings();
                gcResultadosDeBusqueda_CambioLote.DataSource = lista_cambioLote;
                PonerTotales_CambioLote();
            }
        }

        /// <summary>
        /// Shows only records whose CodigoValidacion equals 1 in every grid; rows with code 0, 2 or
        /// any other value are hidden. The Checked test has the same purpose as in
        /// rbTodos_CheckedChanged.
        /// </summary>
        private void rbConError_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConError.Checked)
            {
                var lista_aborto = (BindingList<VM_CargasAborto>)listaEntidades_Aborto;
                // Where is deferred, so the grid receives a query over the same BindingList rather
                // than a filtered copy, and no row is tested until the query is enumerated. The
                // list itself is not changed, which is why selecting rbTodos later brings every
                // row back.
                var registros = lista_aborto.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda_Aborto.DataSource = registros;
                PonerTotales_Aborto();

                var lista_servicio = (BindingList<VM_CargasServicio>)listaEntidades_Servicio;
                var registros2 = lista_servicio.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda_Servicio.DataSource = registros2;
                PonerTotales_Servicio();

                var lista_parto = (BindingList<VM_CargasParto>)listaEntidades_Parto;
                var registros3 = lista_parto.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda_Parto.DataSource = registros3;
                PonerTotales_Parto();

                var lista_tacto = (BindingList<VM_CargasTacto>)listaEntidades_Tacto;
                var registros4 = lista_tacto.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda_Tacto.DataSource = registros4;
                PonerTotales_Tacto();

                var lista_clinica = (BindingList<VM_CargasClinica>)listaEntidades_Clinica;
                var registros5 = lista_clinica.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda_Clinica.DataSource = registros5;
                PonerTotales_Clinica();

                var lista_pesada = (BindingList<VM_CargasPesada>)listaEntidades_Pesada;
                var registros6 = lista_pesada.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda_Pesada.DataSource = registros6;
                PonerTotales_Pesada();

                var lista_castracion = (BindingList<VM_CargasCastracion>)listaEntidades_Castracion;
                var registros7 = lista_castracion.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda_Castracion.DataSource = registros7;
                PonerTotales_Castracion();

                var lista_descarte = (BindingList<VM_CargasDescarte>)listaEntidades_Descarte;
                var registros8 = lista_descarte.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda_Descarte.DataSource = registros8;
                PonerTotales_Descarte();

                var lista_destete = (BindingList<VM_CargasDestete>)listaEntidades_Destete;
                var registros9 = lista_destete.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda_Destete.DataSource = registros9;
                PonerTotales_Destete();

                var lista_desparacitado = (BindingList<VM_CargasDesparacitado>)listaEntidades_Desparacitado;
                var registros10 = lista_desparacitado.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda_Desparacitado.DataSource = registros10;
                PonerTotales_Desparacitado();

                var lista_suplemento = (BindingList<VM_CargasSuplemento>)listaEntidades_Suplemento;
                var registros11 = lista_suplemento.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda_Suplemento.DataSource = registros11;
                PonerTotales_Suplemento();

                var lista_profilaxis = (BindingList<VM_CargasProfilaxis>)listaEntidades_Profilaxis;
                var registros12 = lista_profilaxis.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda_Profilaxis.DataSource = registros12;
                PonerTotales_Profilaxis();

                var lista_podal = (BindingList<VM_CargasPodal>)listaEntidades_Podal;
                var registros13 = lista_podal.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda_Podal.DataSource = registros13;
                PonerTotales_Podal();

                var lista_ubre = (BindingList<VM_CargasUbre>)listaEntidades_Ubre;
                var registros14 = lista_ubre.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda_Ubre.DataSource = registros14;
                PonerTotales_Ubre();

                var lista_cambioLote = (BindingList<VM_CargasCambioLote>)listaEntidades_CambioLote;
                var registros15 = lista_cambioLote.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda_CambioLote.DataSource = registros15;
                PonerTotales_CambioLote();
            }
        }

        /// <summary>
        /// Shows records with CodigoValidacion 2. Only Aborto and Tacto also admit the wider case
        /// described below; every other type is matched on the code alone.
        /// </summary>
        private void rbConAdvertencia_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConAdvertencia.Checked)
            {
                var lista_aborto = (BindingList<VM_CargasAborto>)listaEntidades_Aborto;
                // A record also passes when its code is 0 and CambioDG is 1. For example, an
                // Aborto row with code 0 and CambioDG 1 appears here but not under rbConError. An
                // Aborto row with code 0 and CambioDG 0 appears only under rbTodos.
                var registros = lista_aborto.Where(m => m.CodigoValidacion == 2 || (m.CodigoValidacion == 0 && m.CambioDG == 1));
                gcResultadosDeBusqueda_Aborto.DataSource = registros;
                PonerTotales_Aborto();

                var lista_tacto = (BindingList<VM_CargasTacto>)listaEntidades_Tacto;
                var registros2 = lista_tacto.Where(m => m.CodigoValidacion == 2 || (m.CodigoValidacion == 0 && m.CambioDG == 1));
                gcResultadosDeBusqueda_Tacto.DataSource = registros2;
                PonerTotales_Tacto();

                var lista_servicio = (BindingList<VM_CargasServicio>)listaEntidades_Servicio;
                // CambioDG is not consulted from this block on, so a Servicio row with code 0
                // appears only under rbTodos, whatever its other values.
                var registros3 = lista_servicio.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda_Servicio.DataSource = registros3;
                PonerTotales_Servicio();

                var lista_parto = (BindingList<VM_CargasParto>)listaEntidades_Parto;
                var registros4 = lista_parto.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda_Parto.DataSource = registros4;
                PonerTotales_Parto();

                var lista_clinica = (BindingList<VM_CargasClinica>)listaEntidades_Clinica;
                var registros5 = lista_clinica.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda_Clinica.DataSource = registros5;
                PonerTotales_Clinica();

                var lista_castracion = (BindingList<VM_CargasCastracion>)listaEntidades_Castracion;
                var registros6 = lista_castracion.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda_Castracion.DataSource = registros6;
                PonerTotales_Castracion();

                var lista_pesada = (BindingList<VM_CargasPesada>)listaEntidades_Pesada;
                var registros7 = lista_pesada.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda_Pesada.DataSource = registros7;
                PonerTotales_Pesada();

                var lista_descarte = (BindingList<VM_CargasDescarte>)listaEntidades_Descarte;
                var registros8 = lista_descarte.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda_Descarte.DataSource = registros8;
                PonerTotales_Descarte();

                var lista_destete = (BindingList<VM_CargasDestete>)listaEntidades_Destete;
                var registros9 = lista_destete.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda_Destete.DataSource = registros9;
                PonerTotales_Destete();

                var lista_desparacitado = (BindingList<VM_CargasDesparacitado>)listaEntidades_Desparacitado;
                var registros10 = lista_desparacitado.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda_Desparacitado.DataSource = registros10;
                PonerTotales_Desparacitado();

                var lista_suplemento = (BindingList<VM_CargasSuplemento>)listaEntidades_Suplemento;
                var registros11 = lista_suplemento.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda_Suplemento.DataSource = registros11;
                PonerTotales_Suplemento();

                var lista_profilaxis = (BindingList<VM_CargasProfilaxis>)listaEntidades_Profilaxis;
                var registros12 = lista_profilaxis.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda_Profilaxis.DataSource = registros12;
                PonerTotales_Profilaxis();

                var lista_ubre = (BindingList<VM_CargasUbre>)listaEntidades_Ubre;
                var registros13 = lista_ubre.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda_Ubre.DataSource = registros13;
                PonerTotales_Ubre();

                var lista_podal = (BindingList<VM_CargasPodal>)listaEntidades_Podal;
                var registros14 = lista_podal.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda_Podal.DataSource = registros14;
                PonerTotales_Podal();

                var lista_cambioLote = (BindingList<VM_CargasCambioLote>)listaEntidades_CambioLote;
                var registros16 = lista_cambioLote.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda_CambioLote.DataSource = registros16;
                PonerTotales_CambioLote();
            }
        }

        /// <summary>
        /// Opens the animal behind the focused Aborto row. When no row is focused, GetFocusedRow
        /// gives null and the null-conditional operator yields null, so nothing happens.
        /// </summary>
        private void gcResultadosDeBusqueda_Aborto_DoubleClick(object sender, EventArgs e)
        {
            object obj = null;

            obj = ((VM_CargasAborto)gvResultadosDeBusqueda_Aborto.GetFocusedRow())?.EntidadOrigen;

            if (obj != null)
            {
                VM_CargasAborto Entidad;
                // EntidadOrigen is cast back to VM_CargasAborto. The handler therefore needs that
                // property to hold an object of this type; any other type throws
                // InvalidCastException here.
                Entidad = (VM_CargasAborto)obj;

                // The id comes from the EntidadOrigen object, not directly from the focused row.
                ConsultarRegistro((int)Entidad.AnimalId);
            }            
        }
        /// <summary>
        /// Looks the animal up by id and shows it in FrmFichaAnimalEventos. The wait cursor is set
        /// before the database work and reset to the default once the lookup and the form handling
        /// are done.
        /// </summary>
        private void ConsultarRegistro(int idAni)
        {
            CDatos.DataModel.Animal Aniobj = null;

            Cursor.Current = Cursors.WaitCursor;

            // Both queries run on this one context. It is disposed when the block ends, after the
            // form has already been given the entities read through it.
            using (var dbContext = ConexionActual.CrearDbContext())
            {
                // FirstOrDefault gives null when no animal has this id, which sends control to the
                // error message below.
                Aniobj = dbContext.Animales.FirstOrDefault(x => x.AnimalId == idAni);
                // The indicators row is fetched separately and may be null even when the animal
                // exists; it is passed to the form as is.
                var VM_Animal = dbContext.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == idAni);

                if (Aniobj != null)
                {
                    // Only one events form is kept among the MDI children. If one is already open,
                    // it is brought to the front unchanged and the method returns, so the animal
                    // just looked up is not handed to it.
                    var ya_Abierto = MdiChildren.FirstOrDefault(x => x is FrmFichaAnimalEventos);
                    if (ya_Abierto != null)
                    {
                        ya_Abierto.BringToFront();
                        return;
                    }

                    // The form receives both the indicators and the animal entity before Show is
                    // called.
                    FrmFichaAnimalEventos F_AE = new FrmFichaAnimalEventos();
                    F_AE.VMAnimal = VM_Animal;
                    F_AE.Bovino = Aniobj;
                    F_AE.Show();                 
                }
                else
                {
                    // SmartTextWrap is a static setting, so it stays on for XtraMessageBox calls
                    // made later anywhere in the application.
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    var DR = DevExpress.XtraEditors.XtraMessageBox.Show("Animal No Encotrado", this.Text, MessageBoxButtons.OK,
                        MessageBoxIcon.Error, DefaultBoolean.True);
                }
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Updates the shared edit and delete buttons from the focused Aborto record. The Tacto,
        /// Servicio and Descarte handlers below write to the same sbEditar and sbEliminar, so the
        /// buttons reflect whichever of these four grids was clicked last.
        /// </summary>
        private void gcResultadosDeBusqueda_Aborto_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda_Aborto.RowCount > 0)
            {
                object obj = (VM_CargasAborto)gvResultadosDeBusqueda_Aborto.GetFocusedRow();
                // If the grid has rows but none is focused, the buttons keep their current state.
                if (obj != null)
                {
                    // The focused row is read a second time and replaced by its EntidadOrigen.
                    // Estado is read from that object, not from the row on screen.
                    obj = ((VM_CargasAborto)gvResultadosDeBusqueda_Aborto.GetFocusedRow()).EntidadOrigen;
                    VM_CargasAborto Entidad = (VM_CargasAborto)obj;
                    // Only a pending record (Estado 0) turns the buttons on; any other record
                    // turns them off. They are also disabled when the grid has no rows.
                    sbEditar.Enabled = Entidad.Estado == 0;
                    sbEliminar.Enabled = Entidad.Estado == 0;
                }
            }
            else
            {
                sbEditar.Enabled = false;
                sbEliminar.Enabled = false;
            }
        }

        /// <summary>
        /// Uses the same rule as the Aborto handler: a Tacto record whose EntidadOrigen has Estado
        /// 0 enables both buttons, any other value disables them, and an empty grid disables them.
        /// </summary>
        private void gcResultadosDeBusqueda_Tacto_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda_Tacto.RowCount > 0)
            {
                object obj = (VM_CargasTacto)gvResultadosDeBusqueda_Tacto.GetFocusedRow();
                if (obj != null)
                {
                    // As with Aborto, the cast to VM_CargasTacto needs EntidadOrigen to hold an
                    // object of this type.
                    obj = ((VM_CargasTacto)gvResultadosDeBusqueda_Tacto.GetFocusedRow()).EntidadOrigen;
                    VM_CargasTacto Entidad = (VM_CargasTacto)obj;
                    sbEditar.Enabled = Entidad.Estado == 0;
                    sbEliminar.Enabled = Entidad.Estado == 0;
                }
            }
            else
            {
                sbEditar.Enabled = false;
                sbEliminar.Enabled = false;
            }
        }

        /// <summary>
        /// Applies the Estado 0 rule to the focused Servicio record. An empty grid disables both
        /// buttons, and a grid with rows but no focused row leaves them unchanged.
        /// </summary>
        private void gcResultadosDeBusqueda_Servicio_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda_Servicio.RowCount > 0)
            {
                object obj = (VM_CargasServicio)gvResultadosDeBusqueda_Servicio.GetFocusedRow();
                if (obj != null)
                {
                    obj = ((VM_CargasServicio)gvResultadosDeBusqueda_Servicio.GetFocusedRow()).EntidadOrigen;
                    VM_CargasServicio Entidad = (VM_CargasServicio)obj;
                    sbEditar.Enabled = Entidad.Estado == 0;
                    sbEliminar.Enabled = Entidad.Estado == 0;
                }
            }
            else
            {
                sbEditar.Enabled = false;
                sbEliminar.Enabled = false;
            }
        }

        /// <summary>
        /// Applies the same Estado 0 rule to the focused Descarte record. Among the grids in this
        /// file, only Aborto, Tacto, Servicio and Descarte have a click handler that drives these
        /// buttons.
        /// </summary>
        private void gcResultadosDeBusqueda_Descarte_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda_Descarte.RowCount > 0)
            {
                object obj = (VM_CargasDescarte)gvResultadosDeBusqueda_Descarte.GetFocusedRow();
                if (obj != null)
                {
                    obj = ((VM_CargasDescarte)gvResultadosDeBusqueda_Descarte.GetFocusedRow()).EntidadOrigen;
                    VM_CargasDescarte Entidad = (VM_CargasDescarte)obj;
                    sbEditar.Enabled = Entidad.Estado == 0;
                    sbEliminar.Enabled = Entidad.Estado == 0;
                }
            }
            else
            {
                sbEditar.Enabled = false;
                sbEliminar.Enabled = false;
            }
        }
    }
}
