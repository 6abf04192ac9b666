/*
 * Saves the events read from a mobile-device file into the database, then refreshes the form to
 * show what was saved. GuardarCarga first settles on a header record (idCarga). It finds or
 * creates one of type 20 when any event or lot-change rows were imported, or one of type 21 when
 * only identifier rows exist. Otherwise, when Estado is 1, it edits the notes and responsible
 * person of the loaded header. If a source file name is set, it awaits one RutinasCargas save per
 * non-empty imported list, each with the same header, date, establishment, responsible and notes,
 * and rebinds each result grid. It then stores errors, refreshes bull data and the animal cache,
 * renames the processed file and disables further saving or editing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Negocio.Clases;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.IO;
using System.Net.Http.Headers;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;
using Newtonsoft.Json;
using System.Linq;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmLeeCargaMovil : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Being async void, callers cannot await this method or see its exceptions. Every failure
        /// is caught below, and completion is only visible through the guardo field and the
        /// disabled buttons.
        /// </summary>
        private async void GuardarCarga()
        {
            // Stays 0 when no responsible person is picked. That 0 goes to every save call, and in
            // the Estado branch it leaves the stored responsible unchanged.
            int ResponsableId = 0;
            // Reset before each run and passed to BuscarCarga as an argument. If none of the three
            // branches below assigns it, including the Estado == 1 branch, the save calls receive
            // -1.
            idCarga = -1;
            // The form stays disabled through all the awaits below so the user cannot edit or save
            // again mid-import. It is re-enabled when the method ends, whether or not it fails.
            Enabled = false;
            try {
            // int.Parse throws FormatException on a non-numeric value. That exception ends the
            // method through the catch below before any header is touched.
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                ResponsableId = int.Parse(sleResponsable.EditValue.ToString());

            // True when at least one of the fourteen event lists has rows, or when the lot-change
            // list has rows. For example, with only identifier rows imported, the negated AND is
            // false and CambioLote is empty, so control falls to the type-21 branch. With only
            // lot-change rows, the type-20 header is used.
            if (!(listaImportada_Aborto.Count() <= 0 &&
                listaImportada_Tacto.Count() <= 0 &&
                listaImportada_Servicio.Count() <= 0 &&
                listaImportada_Descarte.Count() <= 0 &&
                listaImportada_Parto.Count() <= 0 &&
                listaImportada_Clinica.Count() <= 0 &&
                listaImportada_Profilaxis.Count() <= 0 &&
                listaImportada_Suplemento.Count() <= 0 &&
                listaImportada_Desparacitado.Count() <= 0 &&
                listaImportada_Castracion.Count() <= 0 &&
                listaImportada_Destete.Count() <= 0 &&
                listaImportada_Podal.Count() <= 0 &&
                listaImportada_Ubre.Count() <= 0 &&
                listaImportada_Pesada.Count() <= 0) || listaImportada_CambioLote.Count() > 0)
            {
                // The context is used only to create the header; the lookup does not receive it.
                // The date has its time stripped, so a second save on the same day and
                // establishment reuses the header that BuscarCarga finds instead of creating
                // another.
                using (var _context = ConexionActual.CrearDbContext()) {
                    idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime.Date, 20, idCarga, EstablecimientoId);
                    if (idCarga <= 0) {
                        var nCarga = RutinasCargas.CrearCarga(_context, 20, deFechaCarga.DateTime.Date, EstablecimientoId, ResponsableId, meNotas.Text);
                        idCarga = nCarga.CargaId;
                    }
                }
            }
            else if (listaImportada_Identificadores.Count() > 0)
            {
                using (var _context = ConexionActual.CrearDbContext())
                {
                    // Same find-or-create step as above but with type 21, the value the identifier
                    // save below also receives in place of tipoCarga.
                    idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime.Date, 21, idCarga, EstablecimientoId);
                    if (idCarga <= 0)
                    {
                        var nCarga = RutinasCargas.CrearCarga(_context, 21, deFechaCarga.DateTime.Date, EstablecimientoId, ResponsableId, meNotas.Text);
                        idCarga = nCarga.CargaId;
                    }
                }
            }
            else if (Estado == 1) {
                using (var _context = ConexionActual.CrearDbContext()) {
                    // Looks up the header by the form's carga field, not by idCarga. If no row
                    // matches, nothing is written and no message is shown.
                    Carga myCarga = _context.Cargas.FirstOrDefault(x => x.CargaId == carga.CargaId);
                    if (myCarga != null) {
                        // The responsible person is replaced only when a positive id was selected.
                        // The notes are always overwritten, even with an empty text box.
                        if (ResponsableId > 0) myCarga.ResponsableId = ResponsableId;
                        myCarga.Observaciones = meNotas.Text;
                        // The entity was read through this same context, and marking it Modified
                        // makes SaveChanges write all of its columns, not only the two set above.
                        _context.Cargas.Attach(myCarga);
                        _context.Entry (myCarga).State = System.Data.Entity.EntityState.Modified;
                        _context.SaveChanges();
                    }
                }
            }

            // Everything down to the file rename depends on a source file name being set. Without
            // one, the method goes straight to disabling the controls.
            if (SArchivoCarga != null) {
                // Copied to a local before the first await, so the rename at the end uses the name
                // captured when saving began.
                string myArchivoCarga = SArchivoCarga;
                Cursor.Current = Cursors.WaitCursor;
                TreeNode myNodoActivo = NodoActivo;
                // Called before any category is saved and paired with GuardaCargaErrores after the
                // last one.
                CargaErroresEnLista();
                // Each category block below follows the same steps. It saves that category's
                // entity list, cast to its BindingList type, and shows a message and clears the
                // list if the save returns false. It then binds the grid to the rows whose
                // CodigoValidacion is not 1 and recomputes the totals. Blocks run one after
                // another, each awaited. A thrown exception, including an InvalidCastException
                // from the cast, skips all later blocks.
                if (listaImportada_Aborto.Count() > 0) {
                    var guardo = await RutinasCargas.GuardarCarga_AbortoAsync(idCarga, deFechaCarga.DateTime.Date, tipoCarga, EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasAborto>)listaEntidades_Aborto);
                    if (guardo == false) {
                        XtraMessageBox.SmartTextWrap = true;
                        // The message offers only an OK button and its result is not read, so the
                        // method continues with the next category whatever the user does.
                        var opcion = XtraMessageBox.Show((String)resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", Text,
                                                            MessageBoxButtons.OK, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                        // Clearing the list makes the grid rebound just below show no rows for
                        // this category.
                        listaEntidades_Aborto.Clear();
                    }
                    var listVMAborto = (BindingList<VM_CargasAborto>)listaEntidades_Aborto;
                    // Where is a deferred LINQ query over the BindingList, not a copy. For
                    // example, rows with codes 1, 2 and 1 leave only the row with code 2 in the
                    // grid.
                    var selAborto = listVMAborto.Where(m => m.CodigoValidacion != 1);
                    gcResultadosDeBusqueda_Aborto.DataSource = selAborto;
                    // Called after rebinding so the totals reflect the filtered grid contents.
                    PonerTotales_Aborto();
                }
                if (listaImportada_Tacto.Count() > 0) {
                    var guardo = await RutinasCargas.GuardarCarga_TactoAsync(idCarga, deFechaCarga.DateTime.Date, tipoCarga, EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasTacto>)listaEntidades_Tacto);
                    if (guardo == false) {
                        XtraMessageBox.SmartTextWrap = true;
                        var opcion = XtraMessageBox.Show((String)resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", Text,
                                                            MessageBoxButtons.OK, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                        listaEntidades_Tacto.Clear();
                    }
                    var listVMTacto = (BindingList<VM_CargasTacto>)listaEntidades_Tacto;
                    var selTacto = listVMTacto.Where(m => m.CodigoValidacion != 1);
                    gcResultadosDeBusqueda_Tacto.DataSource = selTacto;
                    PonerTotales_Tacto();
                }
                if (listaImportada_Servicio.Count() > 0) {
                    var guardo = await RutinasCargas.GuardarCarga_ServicioAsync(idCarga, deFechaCarga.DateTime.Date, tipoCarga, EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasServicio>)listaEntidades_Servicio);
                    if (guardo == false) {
                        XtraMessageBox.SmartTextWrap = true;
                        var opcion = XtraMessageBox.Show((String)resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", Text,
                                                            MessageBoxButtons.OK, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                        listaEntidades_Servicio.Clear();
                    }
                    var listVMServicio = (BindingList<VM_CargasServicio>)listaEntidades_Servicio;
                    var selServicio = listVMServicio.Where(m => m.CodigoValidacion != 1);
                    gcResultadosDeBusqueda_Servicio.DataSource = selServicio;
                    PonerTotales_Servicio();
                }
                if (listaImportada_Descarte.Count() > 0) {
                    var guardo = await RutinasCargas.GuardarCarga_DescarteAsync(idCarga, deFechaCarga.DateTime.Date, tipoCarga, EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasDescarte>)listaEntidades_Descarte);
                    if (guardo == false) {
                        XtraMessageBox.SmartTextWrap = true;
                        var opcion = XtraMessageBox.Show((String)resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", Text,
                                                            MessageBoxButtons.OK, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                        listaEntidades_Descarte.Clear();
                    }
                    var listVMDescarte = (BindingList<VM_CargasDescarte>)listaEntidades_Descarte;
                    var selDescarte = listVMDescarte.Where(m => m.CodigoValidacion != 1);
                    gcResultadosDeBusqueda_Descarte.DataSource = selDescarte;
                    PonerTotales_Descarte();
                }
                if (listaImportada_Parto.Count() > 0) {
                    XtraMessageBox.SmartTextWrap = true;
                    // Unlike the other categories, the birth save also receives the checkbox for
                    // registering services that were not found, plus a fixed true.
                    var guardo = await RutinasCargas.GuardarCarga_PartoAsync(idCarga, deFechaCarga.DateTime.Date, tipoCarga, EstablecimientoId, ResponsableId, chkAltaServiciosNoEncontrados.Checked, true, meNotas.Text, (BindingList<VM_CargasParto>)listaEntidades_Parto);
                    if (guardo == false) {
                        XtraMessageBox.SmartTextWrap = true;
                        var opcion = XtraMessageBox.Show((String)resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", Text,
                                                            MessageBoxButtons.OK, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                        listaEntidades_Parto.Clear();
                    }
                    var listVMParto = (BindingList<VM_CargasParto>)listaEntidades_Parto;
                    var selParto = listVMParto.Where(m => m.CodigoValidacion != 1);
                    gcResultadosDeBusqueda_Parto.DataSource = selParto;
                    PonerTotales_Parto();
                }
                if (listaImportada_Clinica.Count() > 0) {
                    var guardo = await RutinasCargas.GuardarCarga_ClinicaAsync(idCarga, deFechaCarga.DateTime.Date, tipoCarga, EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasClinica>)listaEntidades_Clinica);
                    if (guardo == false) {
                        XtraMessageBox.SmartTextWrap = true;
                        var opcion = XtraMessageBox.Show((String)resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", Text,
                                                            MessageBoxButtons.OK, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                        listaEntidades_Clinica.Clear();
                    }
                    var listVMClinica = (BindingList<VM_CargasClinica>)listaEntidades_Clinica;
                    var selClinica = listVMClinica.Where(m => m.CodigoValidacion != 1);
                    gcResultadosDeBusqueda_Clinica.DataSource = selClinica;
                    PonerTotales_Clinica();
                }
                if (listaImportada_Profilaxis.Count() > 0) {
                    var guardo = await RutinasCargas.GuardarCarga_ProfilaxisAsync(idCarga, deFechaCarga.DateTime.Date, tipoCarga, EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasProfilaxis>)listaEntidades_Profilaxis);
                    if (guardo == false) {
                        XtraMessageBox.SmartTextWrap = true;
                        var opcion = XtraMessageBox.Show((String)resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", Text,
                                                            MessageBoxButtons.OK, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                        listaEntidades_Profilaxis.Clear();
                    }
                    var listVMProfilaxis = (BindingList<VM_CargasProfilaxis>)listaEntidades_Profilaxis;
                    var selProfilaxis = listVMProfilaxis.Where(m => m.CodigoValidacion != 1);
                    gcResultadosDeBusqueda_Profilaxis.DataSource = selProfilaxis;
                    PonerTotales_Profilaxis();
                }
                if (listaImportada_Suplemento.Count() > 0) {
                    var guardo = await RutinasCargas.GuardarCarga_SuplementoAsync(idCarga, deFechaCarga.DateTime.Date, tipoCarga, EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasSuplemento>)listaEntidades_Suplemento);
                    if (guardo == false) {
                        XtraMessageBox.SmartTextWrap = true;
                        var opcion = XtraMessageBox.Show((String)resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", Text,
                                                            MessageBoxButtons.OK, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                        listaEntidades_Suplemento.Clear();
                    }
                    var listVMSuplemento = (BindingList<VM_CargasSuplemento>)listaEntidades_Suplemento;
                    var selSuplemento = listVMSuplemento.Where(m => m.CodigoValidacion != 1);
                    gcResultadosDeBusqueda_Suplemento.DataSource = selSuplemento;
                    PonerTotales_Suplemento();
                }
                if (listaImportada_Desparacitado.Count() > 0) {
                    var guardo = await RutinasCargas.GuardarCarga_DesparacitadoAsync(idCarga, deFechaCarga.DateTime.Date, tipoCarga, EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasDesparacitado>)listaEntidades_Desparacitado);
                    if (guardo == false) {
                        XtraMessageBox.SmartTextWrap = true;
                        var opcion = XtraMessageBox.Show((String)resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", Text,
                                                            MessageBoxButtons.OK, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                        listaEntidades_Desparacitado.Clear();
                    }
                    var listVMDesparacitado = (BindingList<VM_CargasDesparacitado>)listaEntidades_Desparacitado;
                    var selDesparacitado = listVMDesparacitado.Where(m => m.CodigoValidacion != 1);
                    gcResultadosDeBusqueda_Desparacitado.DataSource = selDesparacitado;
                    PonerTotales_Desparacitado();
                }
                if (listaImportada_Castracion.Count() > 0) {
                    var guardo = await RutinasCargas.GuardarCarga_CastracionAsync(idCarga, deFechaCarga.DateTime.Date, tipoCarga, EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasCastracion>)listaEntidades_Castracion);
                    if (guardo == false) {
                        XtraMessageBox.SmartTextWrap = true;
                        var opcion = XtraMessageBox.Show((String)resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", Text,
                                                            MessageBoxButtons.OK, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                        listaEntidades_Castracion.Clear();
                    }
                    var listVMCastracion = (BindingList<VM_CargasCastracion>)listaEntidades_Castracion;
                    var selCastracion = listVMCastracion.Where(m => m.CodigoValidacion != 1);
                    gcResultadosDeBusqueda_Castracion.DataSource = selCastracion;
                    PonerTotales_Castracion();
                }
                if (listaImportada_Destete.Count() > 0) {
                    var guardo = await RutinasCargas.GuardarCarga_DesteteAsync(idCarga, deFechaCarga.DateTime.Date, tipoCarga, EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasDestete>)listaEntidades_Destete);
                    if (guardo == false) {
                        XtraMessageBox.SmartTextWrap = true;
                        var opcion = XtraMessageBox.Show((String)resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", Text,
                                                            MessageBoxButtons.OK, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                        listaEntidades_Destete.Clear();
                    }
                    var listVMDestete = (BindingList<VM_CargasDestete>)listaEntidades_Destete;
                    var selDestete = listVMDestete.Where(m => m.CodigoValidacion != 1);
                    gcResultadosDeBusqueda_Destete.DataSource = selDestete;
                    PonerTotales_Destete();
                }
                if (listaImportada_Podal.Count() > 0) {
                    var guardo = await RutinasCargas.GuardarCarga_PodalAsync(idCarga, deFechaCarga.DateTime.Date, tipoCarga, EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasPodal>)listaEntidades_Podal);
                    if (guardo == false) {
                        XtraMessageBox.SmartTextWrap = true;
                        var opcion = XtraMessageBox.Show((String)resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", Text,
                                                            MessageBoxButtons.OK, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                        listaEntidades_Podal.Clear();
                    }
                    var listVMPodal = (BindingList<VM_CargasPodal>)listaEntidades_Podal;
                    var selPodal = listVMPodal.Where(m => m.CodigoValidacion != 1);
                    gcResultadosDeBusqueda_Podal.DataSource = selPodal;
                    PonerTotales_Podal();
                }
                if (listaImportada_Ubre.Count() > 0) {
                    var guardo = await RutinasCargas.GuardarCarga_UbreAsync(idCarga, deFechaCarga.DateTime.Date, tipoCarga, EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasUbre>)listaEntidades_Ubre);
                    if (guardo == false) {
                        XtraMessageBox.SmartTextWrap = true;
                        var opcion = XtraMessageBox.Show((String)resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", Text,
                                                            MessageBoxButtons.OK, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                        listaEntidades_Ubre.Clear();
                    }
                    var listVMUbre = (BindingList<VM_CargasUbre>)listaEntidades_Ubre;
                    var selUbre = listVMUbre.Where(m => m.CodigoValidacion != 1);
                    gcResultadosDeBusqueda_Ubre.DataSource = selUbre;
                    PonerTotales_Ubre();
                }
                if (listaImportada_Pesada.Count() > 0) {
                    var guardo = await RutinasCargas.GuardarCarga_PesadaAsync(idCarga, deFechaCarga.DateTime.Date, tipoCarga, EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasPesada>)listaEntidades_Pesada);
                    if (guardo == false) {
                        XtraMessageBox.SmartTextWrap = true;
                        var opcion = XtraMessageBox.Show((String)resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", Text,
                                                            MessageBoxButtons.OK, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                        listaEntidades_Pesada.Clear();
                    }
                    var listVMPesada = (BindingList<VM_CargasPesada>)listaEntidades_Pesada;
                    var selPesada = listVMPesada.Where(m => m.CodigoValidacion != 1);
                    gcResultadosDeBusqueda_Pesada.DataSource = selPesada;
                    PonerTotales_Pesada();
                }
                if (listaImportada_CambioLote.Count() > 0) {
                    // The lot-change save also receives the checkbox that allows new lots to be
                    // registered.
                    var guardo = await RutinasCargas.GuardarCarga_CambioLoteAsync(idCarga, deFechaCarga.DateTime.Date, tipoCarga, EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasCambioLote>)listaEntidades_CambioLote, chkDarAltaLotes.Checked);
                    if (guardo == false) {
                        XtraMessageBox.SmartTextWrap = true;
                        var opcion = XtraMessageBox.Show((String)resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", Text,
                                                            MessageBoxButtons.OK, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                        listaEntidades_CambioLote.Clear();
                    }
                    var listVMCambioLote = (BindingList<VM_CargasCambioLote>)listaEntidades_CambioLote;
                    var selCambioLote = listVMCambioLote.Where(m => m.CodigoValidacion != 1);
                    gcResultadosDeBusqueda_CambioLote.DataSource = selCambioLote;
                    PonerTotales_CambioLote();
                }
                if (listaImportada_Identificadores.Count() > 0) {
                    // The identifier save receives the two replace checkboxes and a fixed type 21
                    // instead of tipoCarga, matching the header type chosen for identifier-only
                    // imports.
                    var guardo = await RutinasCargas.GuardarCarga_IdentificadoresAsync(idCarga, deFechaCarga.DateTime.Date, chkReemplazarID.Checked, chkReemplazarTrazabilidad.Checked, 21, EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasIdentificador>)listaEntidades_Identificadores);
                    if (guardo == false) {
                        XtraMessageBox.SmartTextWrap = true;
                        var opcion = XtraMessageBox.Show((String)resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", Text,
                                                            MessageBoxButtons.OK, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                        listaEntidades_Identificadores.Clear();
                    }
                    var listVMIdentificadores= (BindingList<VM_CargasIdentificador>)listaEntidades_Identificadores;
                    var selIdentificadores = listVMIdentificadores.Where(m => m.CodigoValidacion != 1);
                    gcResultadosDeBusqueda_Identificadores.DataSource = selIdentificadores;
                    PonerTotales_Identificadores();
                }
                
                // Runs after every category has been attempted, so it sees the outcome of all of
                // the saves above.
                GuardaCargaErrores();
                // The test looks at the imported lists, not at the save results, so the refresh
                // runs even if one of these saves returned false.
                if (listaImportada_Servicio.Count() > 0 ||
                    listaImportada_Aborto.Count() > 0 ||
                    listaImportada_Tacto.Count() > 0 ||
                    listaImportada_Parto.Count() > 0) // Los movimientos de estas cargas mueven la cuenta de toros
                    await DataBases.ActualizarDatosToros();

                //Actualizar listas de animales activos en la cache y los indicadores de tipo de animal.
                if (RepositorioParametros.EstablecimientoActual != null) {
                    // The cache is refreshed only when the establishment shown in the application
                    // is the one just imported into. Imports into another establishment leave the
                    // current cache untouched.
                    if (RepositorioParametros.EstablecimientoActual.EstablecimientoId == EstablecimientoId) {
                        // Cleared before reloading indicators so that the reload does not keep
                        // animals from before the import.
                        AnimalCache.ClearCacheAnimalesActivos();
                        await DataBases.CargarIndicadoresAnimales();
                    }
                }
                Cursor.Current = Cursors.Default;

                // Renombrar Archivo
                string myArchi = System.IO.Path.GetDirectoryName(pathArchivo) + "\\" + myArchivoCarga; 
                // Drops the last three characters and appends "_XT". For example, the name
                // "datos.txt" becomes "datos._XT" in the same folder as pathArchivo, so the file
                // no longer keeps its old ending.
                string newName = myArchi.Substring(0, myArchi.Length - 3) + "_XT";
                // File.Move throws when the target already exists, so a file left by an earlier
                // import with the same name is deleted first.
                if (File.Exists(newName)) {
                    File.Delete(newName);
                }
                // If the source file is gone, this throws and the catch shows the message. The
                // records are already saved at that point, but the controls below stay enabled.
                File.Move(myArchi, newName);
            }
            // This is the form field, not the local guardo variables above. It is set even when
            // some category save returned false, as long as no exception was thrown.
            this.guardo = true;
            // After a completed save the form becomes read-only: the save, edit and delete buttons
            // and the import options are hidden or disabled, so the same file cannot be saved
            // twice from this screen.
            sbGuardar.Enabled = false;
            fplOPT.Visible = false;
            sbGuardar.Enabled = false;
            sbEditar.Enabled = false;
            sbEliminar.Enabled = false;
            chkAltaServiciosNoEncontrados.Visible = false;
            chkDarAltaLotes.Visible = false;
            chkReemplazarID.Visible = false;
            chkReemplazarTrazabilidad.Visible = false;
            } catch (Exception ex) {
                // Only the exception message is shown. Whatever ran before the failure remains: a
                // created header, saved categories and rebound grids. The guardo field is not set.
                XtraMessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            } finally {
                // Restores the cursor here as well, because an exception can skip the reset inside
                // the file block, and re-enables the form in every case.
                Cursor.Current = Cursors.Default;
                Enabled = true;
            }
        }
    }
}
