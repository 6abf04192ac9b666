/*
 * Turns one line of a mobile upload into a clinical-type event record, then validates the clinical
 * records and shows them in their grid. CargarClinica works in three steps. It resolves the
 * responsible, diagnosis, medication and action or rejection codes from the line. It then picks
 * the event kind from field 48. Finally it appends a view-model to one of the form's
 * listaImportada_* lists, flagging a missing animal or a duplicate on the record itself.
 * ValidaCargaClinica runs the asynchronous validation over listaImportada_Clinica, copies its rows
 * into the grid's BindingList, adds a summary row and resets column visibility through
 * InicializarEstadoDeColumnas_Clinica, so it only sees lines already loaded by CargarClinica.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DXApp.Helpers;
using Negocio.Clases;
using System.Diagnostics.Eventing.Reader;
using CDatos.DataModel;
using SlDocument = SpreadsheetLight.SLDocument;
using MySql.Data.MySqlClient;
using System.Data.Common;
using System.Net.Sockets;
using DXApp.Movil;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Windows.Forms.VisualStyles;
using DevExpress.XtraEditors;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmLeeCargaMovil : DevExpress.XtraBars.TabForm
    {
        #region 4. GRID DE CARGAS CLÍNICA



        #endregion
        #region  INICIO DE CONSTRUCCION DE GRILLAS DE RESULTADOS 
        // Método para cargar eventos Clínicos
        private void CargarClinica(string linea, Animal ani, DateTime fecha)
        {
            // The ids start at 0 and stay there when a field is empty or cannot be resolved; the
            // later '> 0' tests rely on that to leave the record's id and name unset.
            string RP = "";
            int? ResponsableId = 0;
            string Responsable = null;
            string IDAux = null;
            int? DiagnosticoId = 0;
            string Diagnostico = null;
            int? MedicamentoId = 0;
            string Medicamento = null;
            int? AccionId = 0;
            string Accion = null;
            int? RechazoId = 0;
            string Rechazo = null;
            int ID = 0;
            bool isNumeric = true;

            // A null line produces no record at all, so nothing is added to any list.
            if (linea != null)
            {
                // Field 13 holds the responsible code. A numeric value is used as the
                // ResponsableId as it is. Any other text is looked up by campo2 in archivoAltas
                // and replaced by that entry's IDAsignado, with campo4 kept as the name. For
                // example, a text 'ABC' found with IDAsignado 7 becomes '7', while text with no
                // match becomes '0' and is skipped below.
                IDAux = FileProcessor.BuscaCadena(linea, 13);
                if (IDAux != null && IDAux != "")
                {
                    int EntbelID;
                    // isNumeric is reused by every lookup block, so it only describes the field
                    // most recently parsed.
                    isNumeric = int.TryParse(IDAux, out EntbelID);
                    if (isNumeric == false)
                    {
                        VM_ArchivoAltas realizaBusqueda = archivoAltas.FirstOrDefault(x => x.campo2 == IDAux);
                        if (realizaBusqueda != null)
                        {
                            IDAux = realizaBusqueda.IDAsignado.ToString();
                            Responsable = realizaBusqueda.campo4;
                        }
                        else
                            IDAux = "0";
                    }

                    // An id of 0 stops here, and int.Parse only sees text that already passed
                    // TryParse or came from IDAsignado. Negative numbers get through this test but
                    // are dropped later by the '> 0' checks.
                    if (IDAux != null && IDAux != "" && IDAux != "0")
                    {
                        ResponsableId = int.Parse(IDAux);
                        CDatos.DataModel.Responsable requeresponsable = Negocio.Clases.RepositorioParametros.Responsables.FirstOrDefault(x => x.ResponsableId == ResponsableId);
                        // The repository name overwrites any campo4 name taken from archivoAltas;
                        // when RepositorioParametros has no matching ResponsableId, the name
                        // becomes null while the id is still kept.
                        Responsable = requeresponsable?.Nombre;
                    }
                }

                // Field 49 goes through the same resolution for the diagnosis, first against
                // archivoAltas and then against RepositorioParametros.Diagnosticos.
                IDAux = FileProcessor.BuscaCadena(linea, 49);
                if (IDAux != null && IDAux != "")
                {
                    int EntbelID;
                    isNumeric = int.TryParse(IDAux, out EntbelID);
                    if (isNumeric == false)
                    {
                        VM_ArchivoAltas realizaBusqueda = archivoAltas.FirstOrDefault(x => x.campo2 == IDAux);
                        if (realizaBusqueda != null)
                        {
                            IDAux = realizaBusqueda.IDAsignado.ToString();
                            Diagnostico = realizaBusqueda.campo4;
                        }
                        else
                            IDAux = "0";
                    }

                    if (IDAux != null && IDAux != "" && IDAux != "0")
                    {
                        DiagnosticoId = int.Parse(IDAux);
                        CDatos.DataModel.Diagnostico requeDiagnostico = Negocio.Clases.RepositorioParametros.Diagnosticos.FirstOrDefault(x => x.DiagnosticoId == DiagnosticoId);
                        Diagnostico = requeDiagnostico?.Descripcion;
                    }
                }

                // Field 15 goes through the same resolution for the medication, against
                // RepositorioParametros.Medicamentos.
                IDAux = FileProcessor.BuscaCadena(linea, 15);
                if (IDAux != null && IDAux != "")
                {
                    int EntbelID;
                    isNumeric = int.TryParse(IDAux, out EntbelID);
                    if (isNumeric == false)
                    {
                        VM_ArchivoAltas realizaBusqueda = archivoAltas.FirstOrDefault(x => x.campo2 == IDAux);
                        if (realizaBusqueda != null)
                        {
                            IDAux = realizaBusqueda.IDAsignado.ToString();
                            Medicamento = realizaBusqueda.campo4;
                        }
                        else
                            IDAux = "0";
                    }

                    if (IDAux != null && IDAux != "" && IDAux != "0")
                    {
                        MedicamentoId = int.Parse(IDAux);
                        CDatos.DataModel.Medicamento requeMedicamento = Negocio.Clases.RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == MedicamentoId);
                        Medicamento = requeMedicamento?.Descripcion;
                    }
                }

                // Field 16 is a mobile code shared by actions and rejections. Unlike the fields
                // above, it must be numeric when present: int.Parse throws on any other text, and
                // there is no archivoAltas fallback.
                IDAux = FileProcessor.BuscaCadena(linea, 16);
                if (IDAux != null && IDAux != "")
                {
                    ID = int.Parse(IDAux);

                    // Actions are matched by IdMovil first, and a rejection is looked up only when
                    // no action has this code. At most one of AccionId and RechazoId becomes
                    // nonzero, and both stay 0 when neither table matches.
                    CDatos.DataModel.Accion requeAccion = Negocio.Clases.RepositorioParametros.Acciones.FirstOrDefault(x => x.IdMovil == ID);
                    if (requeAccion != null)
                    {
                        AccionId = requeAccion.AccionId;
                        Accion = requeAccion.Detalle;
                    }
                    else
                    {
                        CDatos.DataModel.Rechazo requeRechazo = Negocio.Clases.RepositorioParametros.Rechazos.FirstOrDefault(x => x.IdMovil == ID);
                        if (requeRechazo != null)
                        {
                            RechazoId = requeRechazo.RechazoId;
                            Rechazo = requeRechazo.Detalle;
                        }
                    }
                }

                // Field 1 gives the RP, which is stored on the record and is also the key of the
                // duplicate checks; field 48 then selects which kind of event record the line
                // becomes.
                RP = FileProcessor.BuscaCadena(linea, 1);
                IDAux = FileProcessor.BuscaCadena(linea, 48);
                if (IDAux != null && IDAux != "")
                {
                    // Kind 1 builds a clinical record that carries every resolved value, including
                    // the diagnosis.
                    if (IDAux == "1")
                    {
                        VM_CargasClinica clinica = new VM_CargasClinica();
                        clinica.Linea = linea;

                        // A missing animal does not stop the record: it is still added, marked
                        // with CodigoValidacion 1, which the summary in ValidaCargaClinica counts
                        // as an error.
                        if (ani != null)
                            clinica.AnimalId = ani.AnimalId;
                        else
                        {
                            clinica.ErrorValidacion = "Animal Inexistente";
                            clinica.CodigoValidacion = 1;
                            clinica.Validacion = "Error";
                        }

                        clinica.RP = RP;
                        clinica.Fecha = fecha;
                        clinica.Observaciones = FileProcessor.BuscaCadena(linea, 52);
                        // These are lifted nullable comparisons, so both 0 and null fail them, and
                        // an unresolved parameter leaves the id and the name on the record
                        // untouched.
                        if (ResponsableId > 0)
                        {
                            clinica.ResponsableId = ResponsableId;
                            clinica.Responsable = Responsable;
                        }
                        if (DiagnosticoId > 0)
                        {
                            clinica.DiagnosticoId = DiagnosticoId;
                            clinica.Diagnostico = Diagnostico;
                        }
                        if (MedicamentoId > 0)
                        {
                            clinica.MedicamentoId = MedicamentoId;
                            clinica.Medicamento = Medicamento;
                        }
                        if (AccionId > 0)
                        {
                            clinica.AccionId = AccionId;
                            clinica.Accion = Accion;
                        }
                        if (RechazoId > 0)
                        {
                            clinica.RechazoId = RechazoId;
                            clinica.Rechazo = Rechazo;
                        }
                        
                        // Every record built in this method gets these same Estado and
                        // OrigenCargaId values, whatever its kind.
                        clinica.Estado = 0;
                        clinica.OrigenCargaId = 3;
                        // The duplicate check runs before the record is added, so it never matches
                        // itself. It does match an earlier line of the same file, or a row already
                        // in the grid list, with the same RP and date.
                        if (ValidaBuscarEnLista_Clinica(clinica.RP, clinica.Fecha))
                        {
                            clinica.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                            clinica.CodigoValidacion = 1;
                            clinica.Validacion = "Error";
                        }

                        // The field 6 value is appended to the observations. Dots are swapped for
                        // commas before double.TryParse, which uses the current culture. Under a
                        // comma-decimal culture, '3.5' becomes '3,5', parses to 3.5 and adds ' /
                        // CC 3,5'. A value that fails to parse leaves aux at 0, so ' / CC 0' is
                        // added.
                        IDAux = FileProcessor.BuscaCadena(linea, 6);
                        if (IDAux != null && IDAux != "")
                        {
                            double aux;
                            double.TryParse(IDAux.Replace('.', ','), out aux);
                            clinica.Observaciones = clinica.Observaciones + " / CC " + aux.ToString();
                        }
                     
                        // Kind 1 records and the fallback for unrecognised kinds both end up in
                        // listaImportada_Clinica, which is what ValidaCargaClinica later
                        // processes.
                        listaImportada_Clinica.Add(clinica);
                    }
                    else if (IDAux == "2")
                    {
                        // Kind 2 builds a prophylaxis record with the same fields as the clinical
                        // one except the diagnosis. It is checked with
                        // ValidaBuscarEnLista_Profilaxis and stored in listaImportada_Profilaxis.
                        VM_CargasProfilaxis clinica = new VM_CargasProfilaxis();
                        clinica.Linea = linea;

                        if (ani != null)
                            clinica.AnimalId = ani.AnimalId;
                        else
                        {
                            clinica.ErrorValidacion = "Animal Inexistente";
                            clinica.CodigoValidacion = 1;
                            clinica.Validacion = "Error";
                        }

                        clinica.RP = RP;
                        clinica.Observaciones = FileProcessor.BuscaCadena(linea, 52);
                        clinica.Fecha = fecha;
                        if (ResponsableId > 0)
                        {
                            clinica.ResponsableId = ResponsableId;
                            clinica.Responsable = Responsable;
                        }
                        if (MedicamentoId > 0)
                        {
                            clinica.MedicamentoId = MedicamentoId;
                            clinica.Medicamento = Medicamento;
                        }
                        if (AccionId > 0)
                        {
                            clinica.AccionId = AccionId;
                            clinica.Accion = Accion;
                        }
                        if (RechazoId > 0)
                        {
                            clinica.RechazoId = RechazoId;
                            clinica.Rechazo = Rechazo;
                        }
                        // Here the CC note is added after the action and rejection fields, but
                        // since only Observaciones is touched, the resulting text is the same as
                        // in kind 1.
                        IDAux = FileProcessor.BuscaCadena(linea, 6);
                        if (IDAux != null && IDAux != "")
                        {
                            double aux;
                            double.TryParse(IDAux.Replace('.', ','), out aux);
                            clinica.Observaciones = clinica.Observaciones + " / CC " + aux.ToString();
                        }
                        clinica.Estado = 0;
                        clinica.OrigenCargaId = 3;
                        if (ValidaBuscarEnLista_Profilaxis(clinica.RP, clinica.Fecha))
                        {
                            clinica.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                            clinica.CodigoValidacion = 1;
                            clinica.Validacion = "Error";
                        }

                     
                        listaImportada_Profilaxis.Add(clinica);
                    }
                    else if (IDAux == "3")
                    {
                        // Kind 3 builds a supplement record with the same fields as kind 2. It is
                        // checked with ValidaBuscarEnLista_Suplemento and stored in
                        // listaImportada_Suplemento.
                        VM_CargasSuplemento clinica = new VM_CargasSuplemento();
                        clinica.Linea = linea;

                        if (ani != null)
                            clinica.AnimalId = ani.AnimalId;
                        else
                        {
                            clinica.ErrorValidacion = "Animal Inexistente";
                            clinica.CodigoValidacion = 1;
                            clinica.Validacion = "Error";
                        }
                        clinica.Observaciones = FileProcessor.BuscaCadena(linea, 52);
                        IDAux = FileProcessor.BuscaCadena(linea, 6);
                        if (IDAux != null && IDAux != "")
                        {
                            double aux;
                            double.TryParse(IDAux.Replace('.', ','), out aux);
                            clinica.Observaciones = clinica.Observaciones + " / CC " + aux.ToString();
                        }

                        clinica.RP = RP;
                        clinica.Fecha = fecha;
                        if (ResponsableId > 0)
                        {
                            clinica.ResponsableId = ResponsableId;
                            clinica.Responsable = Responsable;
                        }
                        if (MedicamentoId > 0)
                        {
                            clinica.MedicamentoId = MedicamentoId;
                            clinica.Medicamento = Medicamento;
                        }
                        if (AccionId > 0)
                        {
                            clinica.AccionId = AccionId;
                            clinica.Accion = Accion;
                        }
                        if (RechazoId > 0)
                        {
                            clinica.RechazoId = RechazoId;
                            clinica.Rechazo = Rechazo;
                        }
                        clinica.Estado = 0;
                        clinica.OrigenCargaId = 3;
                        if (ValidaBuscarEnLista_Suplemento(clinica.RP, clinica.Fecha))
                        {
                            clinica.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                            clinica.CodigoValidacion = 1;
                            clinica.Validacion = "Error";
                        }

                       
                        listaImportada_Suplemento.Add(clinica);
                    }
                    else if (IDAux == "4")
                    {
                        // Kind 4 builds a VM_CargasDesparacitado record with the same fields as
                        // kinds 2 and 3. It goes to listaImportada_Desparacitado after its own
                        // duplicate check.
                        VM_CargasDesparacitado clinica = new VM_CargasDesparacitado();
                        clinica.Linea = linea;

                        if (ani != null)
                            clinica.AnimalId = ani.AnimalId;
                        else
                        {
                            clinica.ErrorValidacion = "Animal Inexistente";
                            clinica.CodigoValidacion = 1;
                            clinica.Validacion = "Error";
                        }
                        clinica.RP = RP;
                        clinica.Observaciones = FileProcessor.BuscaCadena(linea, 52);
                        IDAux = FileProcessor.BuscaCadena(linea, 6);
                        if (IDAux != null && IDAux != "")
                        {
                            double aux;
                            double.TryParse(IDAux.Replace('.', ','), out aux);
                            clinica.Observaciones = clinica.Observaciones + " / CC " + aux.ToString();
                        }
                        clinica.Fecha = fecha;
                        if (ResponsableId > 0)
                        {
                            clinica.ResponsableId = ResponsableId;
                            clinica.Responsable = Responsable;
                        }
                        if (MedicamentoId > 0)
                        {
                            clinica.MedicamentoId = MedicamentoId;
                            clinica.Medicamento = Medicamento;
                        }
                        if (AccionId > 0)
                        {
                            clinica.AccionId = AccionId;
                            clinica.Accion = Accion;
                        }
                        if (RechazoId > 0)
                        {
                            clinica.RechazoId = RechazoId;
                            clinica.Rechazo = Rechazo;
                        }
                        clinica.Estado = 0;
                        clinica.OrigenCargaId = 3;
                        if (ValidaBuscarEnLista_Desparacitado(clinica.RP, clinica.Fecha))
                        {
                            clinica.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                            clinica.CodigoValidacion = 1;
                            clinica.Validacion = "Error";
                        }

                     
                        listaImportada_Desparacitado.Add(clinica);
                    }
                    else if (IDAux == "5")
                    {
                        // Kind 5 builds a castration record that takes only the responsible and
                        // the medication; any diagnosis, action or rejection resolved from the
                        // line is dropped for it.
                        VM_CargasCastracion clinica = new VM_CargasCastracion();
                        clinica.Linea = linea;

                        if (ani != null)
                            clinica.AnimalId = ani.AnimalId;
                        else
                        {
                            clinica.ErrorValidacion = "Animal Inexistente";
                            clinica.CodigoValidacion = 1;
                            clinica.Validacion = "Error";
                        }

                        clinica.Observaciones = FileProcessor.BuscaCadena(linea, 52);
                        IDAux = FileProcessor.BuscaCadena(linea, 6);
                        if (IDAux != null && IDAux != "")
                        {
                            double aux;
                            double.TryParse(IDAux.Replace('.', ','), out aux);
                            clinica.Observaciones = clinica.Observaciones + " / CC " + aux.ToString();
                        }
                        clinica.RP = RP;
                        clinica.Fecha = fecha;
                        if (ResponsableId > 0)
                        {
                            clinica.ResponsableId = ResponsableId;
                            clinica.Responsable = Responsable;
                        }
                        if (MedicamentoId > 0)
                        {
                            clinica.MedicamentoId = MedicamentoId;
                            clinica.Medicamento = Medicamento;
                        }
                        
                        clinica.Estado = 0;
                        clinica.OrigenCargaId = 3;
                        if (ValidaBuscarEnLista_Castracion(clinica.RP, clinica.Fecha))
                        {
                            clinica.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                            clinica.CodigoValidacion = 1;
                            clinica.Validacion = "Error";
                        }
                     
                        listaImportada_Castracion.Add(clinica);
                    }
                    else if (IDAux == "6")
                    {
                        // Kind 6 builds a VM_CargasDestete record with the same reduced set as
                        // kind 5, responsible and medication only, and is checked against the
                        // destete lists.
                        VM_CargasDestete clinica = new VM_CargasDestete();
                        clinica.Linea = linea;

                        if (ani != null)
                            clinica.AnimalId = ani.AnimalId;
                        else
                        {
                            clinica.ErrorValidacion = "Animal Inexistente";
                            clinica.CodigoValidacion = 1;
                            clinica.Validacion = "Error";
                        }

                        clinica.RP = RP;
                        clinica.Fecha = fecha;
                        if (ResponsableId > 0)
                        {
                            clinica.ResponsableId = ResponsableId;
                            clinica.Responsable = Responsable;
                        }
                        if (MedicamentoId > 0)
                        {
                            clinica.MedicamentoId = MedicamentoId;
                            clinica.Medicamento = Medicamento;
                        }
                        
                        clinica.Estado = 0;
                        clinica.OrigenCargaId = 3;
                        clinica.Observaciones = FileProcessor.BuscaCadena(linea, 52);
                        IDAux = FileProcessor.BuscaCadena(linea, 6);
                        if (IDAux != null && IDAux != "")
                        {
                            double aux;
                            double.TryParse(IDAux.Replace('.', ','), out aux);
                            clinica.Observaciones = clinica.Observaciones + " / CC " + aux.ToString();
                        }
                        if (ValidaBuscarEnLista_Destete(clinica.RP, clinica.Fecha))
                        {
                            clinica.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                            clinica.CodigoValidacion = 1;
                            clinica.Validacion = "Error";
                        }

                      
                        listaImportada_Destete.Add(clinica);
                    }
                    else
                    {
                        // Any other non-empty value of field 48 falls back to a full clinical
                        // record that matches kind 1 apart from the order in which its properties
                        // are set.
                        VM_CargasClinica clinica = new VM_CargasClinica();
                        clinica.Linea = linea;

                        if (ani != null)
                            clinica.AnimalId = ani.AnimalId;
                        else
                        {
                            clinica.ErrorValidacion = "Animal Inexistente";
                            clinica.CodigoValidacion = 1;
                            clinica.Validacion = "Error";
                        }

                        clinica.RP = RP;
                        clinica.Observaciones = FileProcessor.BuscaCadena(linea, 52);
                        IDAux = FileProcessor.BuscaCadena(linea, 6);
                        if (IDAux != null && IDAux != "")
                        {
                            double aux;
                            double.TryParse(IDAux.Replace('.', ','), out aux);
                            clinica.Observaciones = clinica.Observaciones + " / CC " + aux.ToString();
                        }
                        clinica.Fecha = fecha;
                        if (ResponsableId > 0)
                        {
                            clinica.ResponsableId = ResponsableId;
                            clinica.Responsable = Responsable;
                        }
                        if (DiagnosticoId > 0)
                        {
                            clinica.DiagnosticoId = DiagnosticoId;
                            clinica.Diagnostico = Diagnostico;
                        }
                        if (MedicamentoId > 0)
                        {
                            clinica.MedicamentoId = MedicamentoId;
                            clinica.Medicamento = Medicamento;
                        }
                        if (AccionId > 0)
                        {
                            clinica.AccionId = AccionId;
                            clinica.Accion = Accion;
                        }
                        if (RechazoId > 0)
                        {
                            clinica.RechazoId = RechazoId;
                            clinica.Rechazo = Rechazo;
                        }
                        
                        clinica.Estado = 0;
                        clinica.OrigenCargaId = 3;
                        if (ValidaBuscarEnLista_Clinica(clinica.RP, clinica.Fecha))
                        {
                            clinica.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                            clinica.CodigoValidacion = 1;
                            clinica.Validacion = "Error";
                        }

                       
                        listaImportada_Clinica.Add(clinica);
                    }
                }
                else
                {
                    // An empty field 48 also yields a clinical record, but its observations get '
                    // CELO ' appended and the CC note uses the ' / CC: ' label with a colon.
                    VM_CargasClinica clinica = new VM_CargasClinica();
                    clinica.Linea = linea;

                    if (ani != null)
                        clinica.AnimalId = ani.AnimalId;
                    else
                    {
                        clinica.ErrorValidacion = "Animal Inexistente";
                        clinica.CodigoValidacion = 1;
                        clinica.Validacion = "Error";
                    }
                    clinica.Observaciones = FileProcessor.BuscaCadena(linea, 52) + " CELO ";
                    IDAux = FileProcessor.BuscaCadena(linea, 6);
                    if (IDAux != null && IDAux != "")
                    {
                        double aux;
                        double.TryParse(IDAux.Replace('.', ','), out aux);
                        clinica.Observaciones = clinica.Observaciones + " / CC: " + aux.ToString();
                    }
                    // The same field 6 text is appended again, unparsed, under ' / Hora Cel: '.
                    // For '3.5' under a comma-decimal culture, the note ends ' CELO  / CC: 3,5 /
                    // Hora Cel: 3.5'.
                    IDAux = FileProcessor.BuscaCadena(linea, 6);
                    if (IDAux != null && IDAux != "")
                    {
                        clinica.Observaciones = clinica.Observaciones + " / Hora Cel: " + IDAux;
                    }
                    clinica.RP = RP;
                    clinica.Fecha = fecha;
                    if (ResponsableId > 0)
                    {
                        clinica.ResponsableId = ResponsableId;
                        clinica.Responsable = Responsable;
                    }
                    if (DiagnosticoId > 0)
                    {
                        clinica.DiagnosticoId = DiagnosticoId;
                        clinica.Diagnostico = Diagnostico;
                    }
                    if (MedicamentoId > 0)
                    {
                        clinica.MedicamentoId = MedicamentoId;
                        clinica.Medicamento = Medicamento;
                    }
                    if (AccionId > 0)
                    {
                        clinica.AccionId = AccionId;
                        clinica.Accion = Accion;
                    }
                    if (RechazoId > 0)
                    {
                        clinica.RechazoId = RechazoId;
                        clinica.Rechazo = Rechazo;
                    }
                    clinica.Estado = 0;
                    clinica.OrigenCargaId = 3;
                    // Like kind 1 and the fallback, this record is only checked against the
                    // clinical lists.
                    if (ValidaBuscarEnLista_Clinica(clinica.RP, clinica.Fecha))
                    {
                        clinica.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                        clinica.CodigoValidacion = 1;
                        clinica.Validacion = "Error";
                    }

                   
                    listaImportada_Clinica.Add(clinica);
                }
            }
        }

            /// <summary>
            /// EVENTOS CLINICAS RESPONSABILIDADES DEL GRID DE CARGAS CLINICAS
            /// </summary>
            private async void ValidaCargaClinica(int EstablecimientoId)
            {
                // The grid is frozen and the focus handler detached before the await, so the bulk
                // changes below neither repaint nor raise focus events row by row. Both are undone
                // at the end in reverse order.
                gcResultadosDeBusqueda_Clinica.BeginUpdate();

                gvResultadosDeBusqueda_Clinica.FocusedRowChanged -= gvResultadosDeBusqueda_Clinica_FocusedRowChanged;
                string[] columnasACargar = gvResultadosDeBusqueda_Clinica.VisibleColumns.Select(c => c.FieldName).ToArray();

                // Disabling the whole form blocks user input while the awaited validation runs.
                this.Enabled = false;

                try
                {
                    // The summary counts further down read CodigoValidacion from
                    // listaImportada_Clinica after this await returns.
                    await ValidaCargaClinicaAsync(listaImportada_Clinica, EstablecimientoId);
                }
                catch (Exception ex)
                {
                    // On failure, RestaurarEstadoImportacion receives the grid, the view, the
                    // focus handler and the exception, and the method returns. No rows are then
                    // copied into the grid and no summary row is added.
                    RestaurarEstadoImportacion(gcResultadosDeBusqueda_Clinica, gvResultadosDeBusqueda_Clinica, gvResultadosDeBusqueda_Clinica_FocusedRowChanged, ex);
                    return;
                }

                // listaEntidades_Clinica has to be a BindingList<VM_CargasClinica>, or the cast
                // throws. Adding through the BindingList is what lets the bound grid see each new
                // row.
                var listVM = (BindingList<VM_CargasClinica>)listaEntidades_Clinica;
                foreach (var entidadOrigen in listaImportada_Clinica) {
                    // A record without an EntidadOrigen is made its own origin, so every row that
                    // reaches the grid list has one.
                    if (entidadOrigen.EntidadOrigen == null) {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    listVM.Add(entidadOrigen);
                }
            
                // Each call adds one summary row. Codes 1, 2 and 0 are counted as error, warning
                // and correct, so a row with any other code counts toward Cant but none of the
                // three. For example, 10 records with three 1s, one 2 and six 0s give Error 3,
                // Advertencia 1 and Correctos 6.
                VMResumen vm = new VMResumen();
                vm.Novedad = "Clínicas";
                vm.Cant = listaImportada_Clinica.Count();
                vm.Error = listaImportada_Clinica.Where(m => m.CodigoValidacion == 1).Count();
                vm.Advertencia = listaImportada_Clinica.Where(m => m.CodigoValidacion == 2).Count();
                vm.Correctos = listaImportada_Clinica.Where(m => m.CodigoValidacion == 0).Count();
                // lista is only appended to here, so running this method twice leaves two
                // 'Clínicas' rows. Reassigning the data source and calling RefreshData makes the
                // summary grid show the new row.
                lista.Add(vm);

                gcResultadoDeBusqueda_Resumen.DataSource = lista;
                gvResultadoDeBusqueda_Resumen.RefreshData();

                // Column visibility is reset only after the new rows are in the grid list.
                InicializarEstadoDeColumnas_Clinica();

                // The handler is reattached before EndUpdate and then called once directly with
                // null event args, which it must accept.
                gvResultadosDeBusqueda_Clinica.FocusedRowChanged += gvResultadosDeBusqueda_Clinica_FocusedRowChanged;
                gcResultadosDeBusqueda_Clinica.EndUpdate();
                gvResultadosDeBusqueda_Clinica_FocusedRowChanged(this, null);
            }

            /// <summary>
            /// columnasCargadas is replaced, not extended, by the field names of the currently
            /// visible columns. They are captured before the loop below hides any, so the list
            /// still names columns such as the id columns that end up hidden.
            /// </summary>
            private void InicializarEstadoDeColumnas_Clinica()
            {
                columnasCargadas = new List<string>();
                var columnasACargar = gvResultadosDeBusqueda_Clinica.VisibleColumns.Select(c => c.FieldName).ToArray();
                foreach (var nombreColumna in columnasACargar)
                {
                    columnasCargadas.Add(nombreColumna);
                }

                var columnas = gvResultadosDeBusqueda_Clinica.Columns.ToArray();

                // Hiding goes by column Name, not FieldName. The EndsWith("Id") test hides every
                // column whose name ends in Id, for example one named colAnimalId. Nothing here
                // sets Visible to true, so columns already hidden stay hidden.
                foreach (GridColumn col in columnas)
                {
                    if (col.Name == "colEstado") col.Visible = false;
                    if (col.Name == "colCodigoValidacion") col.Visible = false;
                    if (col.Name.EndsWith("Id")) col.Visible = false;
                    if (col.Name.EndsWith("colValidacion")) col.Visible = false;
                    if (col.Name.EndsWith("colEntidadOrigen")) col.Visible = false;
                    if (col.Name.EndsWith("colEstado")) col.Visible = false;
                    if (col.Name.EndsWith("colCambioDG")) col.Visible = false;
                    if (col.Name.EndsWith("colLinea")) col.Visible = false;
                }
            }

            /// <summary>
            /// Besides the view's own focus changes, ValidaCargaClinica also calls this directly
            /// with a null e after loading.
            /// </summary>
            private void gvResultadosDeBusqueda_Clinica_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
            {
            }
            #endregion
        /// <summary>
        /// Reports whether a clinical record with the same RP and the same Fecha already exists in
        /// the grid list or in the pending import list. Fecha is compared as a full DateTime, so
        /// the same day with a different time does not match. An empty rp never matches, so lines
        /// without an RP are never flagged as duplicates.
        /// </summary>
        private bool ValidaBuscarEnLista_Clinica(string rp, DateTime fecha)
        {
            bool resultado = false;

            // The grid list is searched first and the loop returns on the first match, so the
            // import list is only scanned when the grid list has none.
            foreach (VM_CargasClinica i in listaEntidades_Clinica)
            {
                if (rp != "")
                {
                    if (rp == i.RP && fecha == i.Fecha)
                    {
                        return true;
                    }
                }
            }
            // Searching the import list as well means a second line in the same file with the same
            // RP and date is flagged, while the first one stays unflagged.
            foreach (VM_CargasClinica i in listaImportada_Clinica)
            {
                if (rp != "")
                {
                    if (rp == i.RP && fecha == i.Fecha)
                    {
                        return true;
                    }
                }
            }
            return resultado;
        }
    }
}
