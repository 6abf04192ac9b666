/*
 * Collects every imported row that failed validation, across the per-event lists bound to the
 * mobile load form, into one error list and then stores that list in the ErroresNovedadesMovil
 * table. CargaErroresEnLista has to run before GuardaCargaErrores, because the save step reads
 * only listaErrores and builds nothing itself. Both methods share form state: the establishment,
 * group, load type, file name, path and file date, and the load id used when saving. Both also
 * turn a "-ERR.TXT" file name back into its ".TXT" form, so errors from a reprocessed error file
 * are stored and replaced under the same file name as the first run.
 */
using CDatos.DataModel;
using CriarUpdater;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using DevExpress.XtraBars.ToastNotifications;
using System.Data.Entity.Infrastructure;
using System.Data;
using System.Runtime.CompilerServices;
using SpreadsheetLight;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmLeeCargaMovil : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Rebuilds listaErrores from scratch. Each event list is filtered the same way and each
        /// matching row becomes a VM_Errores. That row mixes header values shared by the whole load
        /// with the row's own date, RP, validation text and line number, plus a fixed event label.
        /// Rows are appended block by block in a fixed event order from Tacto through
        /// Identificadores, and the save step later numbers them in that order.
        /// </summary>
        private void CargaErroresEnLista()
        {
            // Clearing first lets the method run again on the same form; without it a second call
            // would add every error twice.
            listaErrores.Clear();

            // The `as` cast gives null if the bound list is not a BindingList of this item type,
            // and the result is used with no null check, so each listaEntidades_ field must
            // already hold a list of the matching type.
            var TactoErrores = listaEntidades_Tacto as BindingList<VM_CargasTacto>;
            // Only rows with CodigoValidacion equal to 1 and Estado equal to 0 become errors; any
            // other combination is left out. ToList takes a snapshot, so later edits to the bound
            // list do not change this pass.
            var listTacto = TactoErrores.Where(x => x.CodigoValidacion == 1 && x.Estado == 0).ToList();
            string sArch = null;
            // The file name is normalized once and reused for every block. For example
            // "CARGA01-ERR.TXT" becomes "CARGA01.TXT", and "CARGA01.TXT" is kept as it is.
            if (SArchivoCarga.EndsWith("-ERR.TXT", StringComparison.OrdinalIgnoreCase))
            {
                 sArch = SArchivoCarga.Replace("-ERR.TXT", ".TXT");
            }
            else
            {
                 sArch = SArchivoCarga;
            }
            foreach (var item in listTacto)
            {
                var errorRow = new VM_Errores();
                errorRow.EstablecimientoId = idEst;
                // The date editor is read when this line runs, so every error row carries the load
                // date shown on the form at the moment of the call.
                errorRow.FechaCarga = deFechaCarga.DateTime;
                // int.Parse throws FormatException if idGrupo is not numeric. This method has no
                // try, so that exception leaves the method and stops the rest of the list from
                // being built.
                errorRow.IdGrupoMovil = int.Parse(idGrupo);
                errorRow.TipoCarga = idTipo;
                errorRow.Fecha = item.Fecha;
                errorRow.RP = item.RP;
                // This label is what GuardaCargaErrores stores in the Evento column, so it is the
                // only thing that tells saved error rows apart by event type.
                errorRow.Evento = "Tacto";
                errorRow.Validacion = item.ErrorValidacion;
                // The line number links the error back to its row in the imported file and is
                // saved as FilaArchivo.
                errorRow.linea = item.Linea;
                // Every row gets the normalized name, not SArchivoCarga, so the delete step in
                // GuardaCargaErrores can match rows saved by an earlier run of the same file.
                errorRow.sArchivoCarga=sArch;
                errorRow.sPath = sPath;
                // This value is what the save step writes into FechaCargaInsertada for the error
                // row.
                errorRow.FechaCargaInsertada = FechaArchivo;

                listaErrores.Add(errorRow);
            }

            ///////////////////////////////////////////////
            //Cargo Errores Aborto///////////////////////

            var AbortoErrores = listaEntidades_Aborto as BindingList<VM_CargasAborto>;
            // Uses the same filter as the Tacto block. Abortion errors follow all Tacto errors in
            // the list, so they get higher NroOrden values.
            var listAborto = AbortoErrores.Where(x => x.CodigoValidacion == 1 && x.Estado == 0).ToList();

            foreach (var item in listAborto)
            {
                var errorRow = new VM_Errores();
                errorRow.EstablecimientoId = idEst;
                errorRow.FechaCarga = deFechaCarga.DateTime;
                errorRow.IdGrupoMovil = int.Parse(idGrupo);
                errorRow.TipoCarga = idTipo;
                errorRow.Fecha = item.Fecha;
                errorRow.RP = item.RP;
                // Fixed label for this block; it goes into Evento just like "Tacto" above.
                errorRow.Evento = "Aborto";
                errorRow.Validacion = item.ErrorValidacion;
                errorRow.linea = item.Linea;
                errorRow.sArchivoCarga  = sArch;
                errorRow.sPath = sPath;
                errorRow.FechaCargaInsertada = FechaArchivo;

                listaErrores.Add(errorRow);
            }

            ///////////////////////////////////////////
            //Cargo Errores Servicio//////////////////

            var ServicioErrores = listaEntidades_Servicio as BindingList<VM_CargasServicio>;
            // Same filter and field mapping as the blocks above, applied to the Servicio list.
            var listServicio = ServicioErrores.Where(x => x.CodigoValidacion == 1 && x.Estado == 0).ToList();

            foreach (var item in listServicio)
            {
                var errorRow = new VM_Errores();
                errorRow.EstablecimientoId = idEst;
                errorRow.FechaCarga = deFechaCarga.DateTime;
                errorRow.IdGrupoMovil = int.Parse(idGrupo);
                errorRow.TipoCarga = idTipo;
                errorRow.Fecha = item.Fecha;
                errorRow.RP = item.RP;
                errorRow.Evento = "Servicio";
                errorRow.Validacion = item.ErrorValidacion;
                errorRow.linea = item.Linea;
                errorRow.sArchivoCarga = sArch;
                errorRow.sPath = sPath;
                errorRow.FechaCargaInsertada = FechaArchivo;

                listaErrores.Add(errorRow);
            }


            ///////////////////////////////////////////
            //Cargo Errores Descarte//////////////////

            var DescarteErrores = listaEntidades_Descarte as BindingList<VM_CargasDescarte>;
            // Same filter as the other blocks. An empty Descarte list adds nothing and the method
            // carries on.
            var listDescarte = DescarteErrores.Where(x => x.CodigoValidacion == 1 && x.Estado == 0).ToList();

            foreach (var item in listDescarte)
            {
                var errorRow = new VM_Errores();
                errorRow.EstablecimientoId = idEst;
                errorRow.FechaCarga = deFechaCarga.DateTime;
                errorRow.IdGrupoMovil = int.Parse(idGrupo);
                errorRow.TipoCarga = idTipo;
                errorRow.Fecha = item.Fecha;
                errorRow.RP = item.RP;
                errorRow.Evento = "Descarte";
                errorRow.Validacion = item.ErrorValidacion;
                errorRow.linea = item.Linea;
                errorRow.sArchivoCarga = sArch;
                errorRow.sPath = sPath;
                errorRow.FechaCargaInsertada = FechaArchivo;

                listaErrores.Add(errorRow);
            }


            ///////////////////////////////////////////
            //Cargo Errores Parto//////////////////

            var PartoErrores = listaEntidades_Parto as BindingList<VM_CargasParto>;
            // Same filter and field mapping, applied to the Parto list.
            var listParto = PartoErrores.Where(x => x.CodigoValidacion == 1 && x.Estado == 0).ToList();

            foreach (var item in listParto)
            {
                var errorRow = new VM_Errores();
                errorRow.EstablecimientoId = idEst;
                errorRow.FechaCarga = deFechaCarga.DateTime;
                errorRow.IdGrupoMovil = int.Parse(idGrupo);
                errorRow.TipoCarga = idTipo;
                errorRow.Fecha = item.Fecha;
                errorRow.RP = item.RP;
                errorRow.Evento = "Parto";
                errorRow.Validacion = item.ErrorValidacion;
                errorRow.linea = item.Linea;
                errorRow.sArchivoCarga = sArch;
                errorRow.sPath = sPath;
                errorRow.FechaCargaInsertada = FechaArchivo;

                listaErrores.Add(errorRow);
            }

            ///////////////////////////////////////////
            //Cargo Errores Clinica//////////////////

            var ClinicaErrores = listaEntidades_Clinica as BindingList<VM_CargasClinica>;
            // Same filter and field mapping, applied to the Clinica list.
            var listClinica = ClinicaErrores.Where(x => x.CodigoValidacion == 1 && x.Estado == 0).ToList();

            foreach (var item in listClinica)
            {
                var errorRow = new VM_Errores();
                errorRow.EstablecimientoId = idEst;
                errorRow.FechaCarga = deFechaCarga.DateTime;
                errorRow.IdGrupoMovil = int.Parse(idGrupo);
                errorRow.TipoCarga = idTipo;
                errorRow.Fecha = item.Fecha;
                errorRow.RP = item.RP;
                errorRow.Evento = "Clinica";
                errorRow.Validacion = item.ErrorValidacion;
                errorRow.linea = item.Linea;
                errorRow.sArchivoCarga = sArch;
                errorRow.sPath = sPath;
                errorRow.FechaCargaInsertada = FechaArchivo;

                listaErrores.Add(errorRow);
            }


            ///////////////////////////////////////////
            //Cargo Errores PODAL//////////////////

            var PodalErrores = listaEntidades_Podal as BindingList<VM_CargasPodal>;
            // Same filter and field mapping, applied to the Podal list.
            var listPodal = PodalErrores.Where(x => x.CodigoValidacion == 1 && x.Estado == 0).ToList();

            foreach (var item in listPodal)
            {
                var errorRow = new VM_Errores();
                errorRow.EstablecimientoId = idEst;
                errorRow.FechaCarga = deFechaCarga.DateTime;
                errorRow.IdGrupoMovil = int.Parse(idGrupo);
                errorRow.TipoCarga = idTipo;
                errorRow.Fecha = item.Fecha;
                errorRow.RP = item.RP;
                errorRow.Evento = "Podal";
                errorRow.Validacion = item.ErrorValidacion;
                errorRow.linea = item.Linea;
                errorRow.sArchivoCarga = sArch;
                errorRow.sPath = sPath;
                errorRow.FechaCargaInsertada = FechaArchivo;

                listaErrores.Add(errorRow);
            }


            ///////////////////////////////////////////
            //Cargo Errores UBRE//////////////////

            var UbreErrores = listaEntidades_Ubre as BindingList<VM_CargasUbre>;
            // Same filter and field mapping, applied to the Ubre list.
            var listUbre = UbreErrores.Where(x => x.CodigoValidacion == 1 && x.Estado == 0).ToList();

            foreach (var item in listUbre)
            {
                var errorRow = new VM_Errores();
                errorRow.EstablecimientoId = idEst;
                errorRow.FechaCarga = deFechaCarga.DateTime;
                errorRow.IdGrupoMovil = int.Parse(idGrupo);
                errorRow.TipoCarga = idTipo;
                errorRow.Fecha = item.Fecha;
                errorRow.RP = item.RP;
                errorRow.Evento = "Ubre";
                errorRow.Validacion = item.ErrorValidacion;
                errorRow.linea = item.Linea;
                errorRow.sArchivoCarga = sArch;
                errorRow.sPath = sPath;
                errorRow.FechaCargaInsertada = FechaArchivo;

                listaErrores.Add(errorRow);
            }

            ///////////////////////////////////////////
            //Cargo Errores CambioLote//////////////////

            var CLoteErrores = listaEntidades_CambioLote as BindingList<VM_CargasCambioLote>;
            // Same filter and field mapping, applied to the CambioLote list.
            var listCLote = CLoteErrores.Where(x => x.CodigoValidacion == 1 && x.Estado == 0).ToList();

            foreach (var item in listCLote)
            {
                var errorRow = new VM_Errores();
                errorRow.EstablecimientoId = idEst;
                errorRow.FechaCarga = deFechaCarga.DateTime;
                errorRow.IdGrupoMovil = int.Parse(idGrupo);
                errorRow.TipoCarga = idTipo;
                errorRow.Fecha = item.Fecha;
                errorRow.RP = item.RP;
                errorRow.Evento = "CambioLote";
                errorRow.Validacion = item.ErrorValidacion;
                errorRow.linea = item.Linea;
                errorRow.sArchivoCarga = sArch;
                errorRow.sPath = sPath;
                errorRow.FechaCargaInsertada = FechaArchivo;

                listaErrores.Add(errorRow);
            }
            ///////////////////////////////////////////
            //Cargo Errores Pesada//////////////////

            var PesadaErrores = listaEntidades_Pesada as BindingList<VM_CargasPesada>;
            // Same filter and field mapping, applied to the Pesada list.
            var listPesada = PesadaErrores.Where(x => x.CodigoValidacion == 1 && x.Estado == 0).ToList();

            foreach (var item in listPesada)
            {
                var errorRow = new VM_Errores();
                errorRow.EstablecimientoId = idEst;
                errorRow.FechaCarga = deFechaCarga.DateTime;
                errorRow.IdGrupoMovil = int.Parse(idGrupo);
                errorRow.TipoCarga = idTipo;
                errorRow.Fecha = item.Fecha;
                errorRow.RP = item.RP;
                errorRow.Evento = "Pesada";
                errorRow.Validacion = item.ErrorValidacion;
                errorRow.linea = item.Linea;
                errorRow.sArchivoCarga = sArch;
                errorRow.sPath = sPath;
                errorRow.FechaCargaInsertada = FechaArchivo;

                listaErrores.Add(errorRow);
            }


            ///////////////////////////////////////////
            //Cargo Errores Profilaxis//////////////////

            var ProfilaxisErrores = listaEntidades_Profilaxis as BindingList<VM_CargasProfilaxis>;
            // Same filter and field mapping, applied to the Profilaxis list.
            var listProfilaxis = ProfilaxisErrores.Where(x => x.CodigoValidacion == 1 && x.Estado == 0).ToList();

            foreach (var item in listProfilaxis)
            {
                var errorRow = new VM_Errores();
                errorRow.EstablecimientoId = idEst;
                errorRow.FechaCarga = deFechaCarga.DateTime;
                errorRow.IdGrupoMovil = int.Parse(idGrupo);
                errorRow.TipoCarga = idTipo;
                errorRow.Fecha = item.Fecha;
                errorRow.RP = item.RP;
                errorRow.Evento = "Profilaxis";
                errorRow.Validacion = item.ErrorValidacion;
                errorRow.linea = item.Linea;
                errorRow.sArchivoCarga = sArch;
                errorRow.sPath = sPath;
                errorRow.FechaCargaInsertada = FechaArchivo;

                listaErrores.Add(errorRow);
            }


            ///////////////////////////////////////////
            //Cargo Errores Desparacitado/////////////////

            var DesparacitadoErrores = listaEntidades_Desparacitado as BindingList<VM_CargasDesparacitado>;
            // Same filter and field mapping, applied to the Desparacitado list.
            var listDesparacitado = DesparacitadoErrores.Where(x => x.CodigoValidacion == 1 && x.Estado == 0).ToList();

            foreach (var item in listDesparacitado)
            {
                var errorRow = new VM_Errores();
                errorRow.EstablecimientoId = idEst;
                errorRow.FechaCarga = deFechaCarga.DateTime;
                errorRow.IdGrupoMovil = int.Parse(idGrupo);
                errorRow.TipoCarga = idTipo;
                errorRow.Fecha = item.Fecha;
                errorRow.RP = item.RP;
                errorRow.Evento = "Desparacitado";
                errorRow.Validacion = item.ErrorValidacion;
                errorRow.linea = item.Linea;
                errorRow.sArchivoCarga = sArch;
                errorRow.sPath = sPath;
                errorRow.FechaCargaInsertada = FechaArchivo;

                listaErrores.Add(errorRow);
            }


            ///////////////////////////////////////////
            //Cargo Errores Suplemento//////////////////

            var SuplementoErrores = listaEntidades_Suplemento as BindingList<VM_CargasSuplemento>;
            // Same filter and field mapping, applied to the Suplemento list.
            var listSuplemento = SuplementoErrores.Where(x => x.CodigoValidacion == 1 && x.Estado == 0).ToList();

            foreach (var item in listSuplemento)
            {
                var errorRow = new VM_Errores();
                errorRow.EstablecimientoId = idEst;
                errorRow.FechaCarga = deFechaCarga.DateTime;
                errorRow.IdGrupoMovil = int.Parse(idGrupo);
                errorRow.TipoCarga = idTipo;
                errorRow.Fecha = item.Fecha;
                errorRow.RP = item.RP;
                errorRow.Evento = "Suplemento";
                errorRow.Validacion = item.ErrorValidacion;
                errorRow.linea = item.Linea;
                errorRow.sArchivoCarga = sArch;
                errorRow.sPath = sPath;
                errorRow.FechaCargaInsertada = FechaArchivo;

                listaErrores.Add(errorRow);
            }


            ///////////////////////////////////////////
            //Cargo Errores Castracion//////////////////

            var CastracionErrores = listaEntidades_Castracion as BindingList<VM_CargasCastracion>;
            // Same filter and field mapping, applied to the Castracion list.
            var listCastracion = CastracionErrores.Where(x => x.CodigoValidacion == 1 && x.Estado == 0).ToList();

            foreach (var item in listCastracion)
            {
                var errorRow = new VM_Errores();
                errorRow.EstablecimientoId = idEst;
                errorRow.FechaCarga = deFechaCarga.DateTime;
                errorRow.IdGrupoMovil = int.Parse(idGrupo);
                errorRow.TipoCarga = idTipo;
                errorRow.Fecha = item.Fecha;
                errorRow.RP = item.RP;
                errorRow.Evento = "Castracion";
                errorRow.Validacion = item.ErrorValidacion;
                errorRow.linea = item.Linea;
                errorRow.sArchivoCarga = sArch;
                // These two assignments come in the reverse order from the other blocks. They are
                // independent property sets, so the result is the same.
                errorRow.FechaCargaInsertada = FechaArchivo;
                errorRow.sPath = sPath;

                listaErrores.Add(errorRow);
            }


            /////////////////////////////////////////////////////
            //Cargo Errores Destete/////////////////////////////
            var DesteteErrores = listaEntidades_Destete as BindingList<VM_CargasDestete>;
            // Same filter and field mapping, applied to the Destete list.
            var listDestete = DesteteErrores.Where(x => x.CodigoValidacion == 1 && x.Estado == 0).ToList();

            foreach (var item in listDestete)
            {
                var errorRow = new VM_Errores();
                errorRow.EstablecimientoId = idEst;
                errorRow.FechaCarga = deFechaCarga.DateTime;
                errorRow.IdGrupoMovil = int.Parse(idGrupo);
                errorRow.TipoCarga = idTipo;
                errorRow.Fecha = item.Fecha;
                errorRow.RP = item.RP;
                errorRow.Evento = "Destete";
                errorRow.Validacion = item.ErrorValidacion;
                errorRow.linea = item.Linea;
                errorRow.sArchivoCarga = sArch;
                errorRow.sPath = sPath;
                errorRow.FechaCargaInsertada = FechaArchivo;

                listaErrores.Add(errorRow);
            }

            /////////////////////////////////////////////////////
            //Cargo Errores Identificadores/////////////////////

            var IdenErrores = listaEntidades_Identificadores as BindingList<VM_CargasIdentificador>;
            // The Identificadores block is last, so its rows get the highest NroOrden values in
            // each save.
            var listIden = IdenErrores.Where(x => x.CodigoValidacion == 1 && x.Estado == 0).ToList();

            foreach (var item in listIden)
            {
                var errorRow = new VM_Errores();
                errorRow.EstablecimientoId = idEst;
                errorRow.FechaCarga = deFechaCarga.DateTime;
                errorRow.IdGrupoMovil = int.Parse(idGrupo);
                errorRow.TipoCarga = idTipo;
                // This block uses the current time instead of a value from the item, so calling
                // the method twice gives different Fecha values. Fecha and RP are not copied to
                // ErroresNovedadesMovil by GuardaCargaErrores, so they only matter to code that
                // reads listaErrores directly.
                errorRow.Fecha = DateTime.Now;
                errorRow.RP = item.RP;
                errorRow.Evento = "Identificadores";
                errorRow.Validacion = item.ErrorValidacion;
                errorRow.linea = item.Linea;
                errorRow.sArchivoCarga = sArch;
                errorRow.sPath = sPath;
                errorRow.FechaCargaInsertada = FechaArchivo;

                listaErrores.Add(errorRow);
            }


        }

        ////////////////////////////////////////////////////////////////
        ///  Guardo Errores
        ////////////////////////////////////////////////////////////////
        private void GuardaCargaErrores()
        {
            // The group id is parsed before the try block, so a non-numeric idGrupo throws out of
            // this method without the message box. The local int is needed so the query can
            // compare it with IdGrupoMovil.
            int grupoId = int.Parse(idGrupo);
                try
                {

                // Repeats the normalization from CargaErroresEnLista so that the delete filter
                // below uses the same name the error rows were saved with.
                string nombreArchivo = null;
                if (SArchivoCarga.EndsWith("-ERR.TXT", StringComparison.OrdinalIgnoreCase))
                {
                    nombreArchivo = SArchivoCarga.Replace("-ERR.TXT", ".TXT");
                }
                else
                {
                    nombreArchivo = SArchivoCarga;
                }
                 //Primero Borro Versión anterior de Errores

               
                    using (CDatos.Model context = ConexionActual.CrearDbContext())
                    {
                        //Controlo si hubo un archivo de Errores en una corrida anterior;
                        List<ErroresNovedadesMovil> Errores = context.ErroresNovedadesMovil.Where(x => (x.EstablecimientoId == idEst && x.IdGrupoMovil == grupoId
                        && x.NombreArchivo == nombreArchivo && x.FechaCargaInsertada == sFecha)).ToList();
                        // ToList never returns null, so this branch always runs. When nothing
                        // matches, RemoveRange gets an empty list and SaveChanges has nothing to
                        // write.
                        if (Errores != null)
                        {
                            //Tengo una Versión de Errores también para Fecha Actual, la borro.
                            context.ErroresNovedadesMovil.RemoveRange(Errores);
                            // The delete is saved on its own, before the inserts. If the later
                            // SaveChanges fails, the earlier errors for this establishment, group,
                            // file and date are already gone and the new ones are not stored.
                            context.SaveChanges();
                        }
                        // The new rows are collected first and added in one AddRange call, so a
                        // single SaveChanges inserts them all.
                        List<ErroresNovedadesMovil> newErrores = new List<ErroresNovedadesMovil>();
                        //Proceso la Lista de Errores
                        int ordencarga = 1;

                        // NroOrden counts up from 1 in listaErrores order. For example, two Tacto
                        // errors and one Aborto error get 1, 2 and 3. The count restarts at 1 on
                        // every save because earlier rows were deleted above.
                        foreach (var itemError in listaErrores)
                        {
                            var nuevoError = new ErroresNovedadesMovil();
                            nuevoError.EstablecimientoId = itemError.EstablecimientoId;
                            nuevoError.IdGrupoMovil = itemError.IdGrupoMovil;
                            nuevoError.TipoCarga = itemError.TipoCarga;
                            nuevoError.FechaCarga = itemError.FechaCarga;
                            nuevoError.FechaCargaInsertada = itemError.FechaCargaInsertada;
                            // The line number kept in listaErrores becomes FilaArchivo, which
                            // links each stored error to its row in the imported file.
                            nuevoError.FilaArchivo = itemError.linea;
                            // The name here is the normalized one set in CargaErroresEnLista,
                            // which is also the name the delete filter searches for on the next
                            // run.
                            nuevoError.NombreArchivo = itemError.sArchivoCarga;
                            // Every new error row starts with Estado equal to 0.
                            nuevoError.Estado = 0;
                            nuevoError.NroOrden = ordencarga;
                            ordencarga++;
                            nuevoError.Observaciones = itemError.Validacion;
                            nuevoError.FechaArchivo = itemError.FechaArchivo;
                            nuevoError.Evento = itemError.Evento;
                            // Every error row from this save is linked to the current load through
                            // idCarga.
                            nuevoError.CargaId = idCarga;
                            newErrores.Add(nuevoError);

                        };
                        context.ErroresNovedadesMovil.AddRange(newErrores);
                        // A failure here, or anywhere earlier in the try block, is caught below.
                        // Nothing is thrown to the caller, so the calling code goes on as if the
                        // save had finished.
                        context.SaveChanges();
				    }
			}
			catch (Exception ex)
			{
                        // The message shows the exception text and tells the user the load itself
                        // can still be found in load management. Only the error rows were not
                        // stored.
                        MessageBox.Show("Error al guardar archivo de error: " + ex.Message+", debido a ello no se pudieron guardar los errores de la Carga.  La carga la encontrará en Gestión de Cargas...");                        
                    }
        }
    }
}
