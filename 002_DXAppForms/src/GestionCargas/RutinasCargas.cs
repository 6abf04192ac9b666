/*
 * Turns rows of a bulk load into entity objects ready to save. Each event and animal builder
 * copies one view-model row onto a new entity and stamps it with the load's CargaId and
 * EstablecimientoId, today's date and the current user from RepositorioParametros. Diagnosis,
 * medicine and responsible rows are copied without a load. The event builders also keep their
 * result in class-level fields that each call overwrites. The establishment and lot change
 * builders take their origin from whatever the class-level bovino holds when they run. CrearAnimal
 * derives the animal type from sex, calving count and age in days against configured thresholds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.GestionCargas;
using DXApp.Forms.GestionEstablecimientos;
using Negocio.Clases;
using Application = System.Windows.Forms.Application;
using MessageBox = System.Windows.Forms.MessageBox;
using DXApp.Forms.GestionAnimales;
using DevExpress.XtraEditors;
using System.Data;
using DXApp.Forms.GestionUsuarios;
using DXApp.Forms.GestionAnimalesToros;
using System.Net.Http;

using DXApp.Razas;


using DXApp.Forms.Configuracion;

using DXApp.Forms.GestionDiagnosticos;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.GestionResponsables;


namespace DXApp.Forms.GestionCargas
{
    public static partial class RutinasCargas
    {
        #region INSERCION DE DATOS

        /// <summary>
        /// Builds a supplement event from one row. The new instance also stays in
        /// entidadPrincipal_Suplemento until the next call to this method replaces it.
        /// </summary>
        private static EventoSuplemento CrearSuplemento(Model model, VM_CargasSuplemento vm, Carga carga)
        {
            // OBJETO DE LA ENTIDAD EN DONDE SE ALMACENAN LOS DATOS DE CADA ENTIDAD LEÍDA
            entidadPrincipal_Suplemento = new EventoSuplemento();

            entidadPrincipal_Suplemento.Fecha = vm.Fecha;
            entidadPrincipal_Suplemento.Observaciones = vm.Observaciones;
            // Only the date part of the current time is kept, so every entity built on the same
            // day gets the same FechaActualizacion.
            entidadPrincipal_Suplemento.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_Suplemento.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_Suplemento.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_Suplemento.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Suplemento.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal_Suplemento.CondicionCorporal = vm.CC;


            entidadPrincipal_Suplemento.EstablecimientoId = carga.EstablecimientoId; 

            // RepositorioParametros.UsuarioActual must be set before any builder runs, because its
            // UsuarioId is read here without a null check.
            entidadPrincipal_Suplemento.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;

            entidadPrincipal_Suplemento.OrigenEntradaEventoId = vm.OrigenCargaId;
            entidadPrincipal_Suplemento.OrdenCarga = vm.Orden;
            // A null AnimalId leaves the entity's AnimalId at its default instead of overwriting
            // it. The other event builders use the same rule.
            if (vm.AnimalId != null) { entidadPrincipal_Suplemento.AnimalId = vm.AnimalId; }
            // LactanciaId is cleared explicitly, so a supplement from a load is never tied to a
            // lactation.
            entidadPrincipal_Suplemento.LactanciaId = null;



            // The load id is copied as carga holds it at this point, so carga must already carry
            // the id its rows belong to.
            entidadPrincipal_Suplemento.CargaId = carga.CargaId;

            return entidadPrincipal_Suplemento;

        }

        /// <summary>
        /// Builds an establishment move. The destination comes from the row and the origin from the
        /// animal's previous move. The instance stays in entidadPrincipal_CambioEstablecimiento
        /// until the next call.
        /// </summary>
        private static EventoCambioEstablecimiento CrearCambioEstablecimiento(Model model, VM_CargasCambioEstablecimiento vm, Carga carga)
        {
            // OBJETO DE LA ENTIDAD EN DONDE SE ALMACENAN LOS DATOS DE CADA ENTIDAD LEÍDA
            entidadPrincipal_CambioEstablecimiento = new EventoCambioEstablecimiento();

            entidadPrincipal_CambioEstablecimiento.Fecha = vm.Fecha;
            entidadPrincipal_CambioEstablecimiento.Observaciones = vm.Observaciones;
            entidadPrincipal_CambioEstablecimiento.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_CambioEstablecimiento.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_CambioEstablecimiento.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_CambioEstablecimiento.ResponsableId = vm.ResponsableId;


            entidadPrincipal_CambioEstablecimiento.EstablecimientoId = carga.EstablecimientoId;

            entidadPrincipal_CambioEstablecimiento.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;

            entidadPrincipal_CambioEstablecimiento.OrigenEntradaEventoId = vm.OrigenCargaId;
            entidadPrincipal_CambioEstablecimiento.OrdenCarga = vm.Orden;

            // Only a non-null destination is copied. The cast unwraps the nullable id, and a null
            // one leaves EstablecimientoDestinoId at its default.
            if (vm.EstablecimientoDestinoId != null) { entidadPrincipal_CambioEstablecimiento.EstablecimientoDestinoId = (int)vm.EstablecimientoDestinoId; }

            // The origin is the destination of the animal's last move before this event's date,
            // found through Validaciones.BuscarMovimientoAnterior on the class-level bovino. For
            // example, if the last earlier move went to establishment 7, this event's origin
            // becomes 7. With no bovino or no earlier move, EstablecimientoOrigenId stays unset.
            EventoCambioEstablecimiento cambioanterior = null;
            // This runs after Fecha is assigned above, because that date bounds the search for the
            // earlier move.
            if (bovino != null) cambioanterior = Validaciones.BuscarMovimientoAnterior(bovino, entidadPrincipal_CambioEstablecimiento.Fecha);
            if (cambioanterior != null) entidadPrincipal_CambioEstablecimiento.EstablecimientoOrigenId = (int)cambioanterior.EstablecimientoDestinoId;



            if (vm.AnimalId != null) { entidadPrincipal_CambioEstablecimiento.AnimalId = vm.AnimalId; }
            entidadPrincipal_CambioEstablecimiento.LactanciaId = null;


            entidadPrincipal_CambioEstablecimiento.CargaId = carga.CargaId;

            return entidadPrincipal_CambioEstablecimiento;

        }

        /// <summary>
        /// Builds a lot change for one row. The destination lot comes from the row and the origin
        /// lot from the animal's previous lot change. The instance stays in
        /// entidadPrincipal_CambioLote until the next call.
        /// </summary>
        private static EventoCambioLote CrearCambioLote(Model model, VM_CargasCambioLote vm, Carga carga)
        {
            // OBJETO DE LA ENTIDAD EN DONDE SE ALMACENAN LOS DATOS DE CADA ENTIDAD LEÍDA
            entidadPrincipal_CambioLote = new EventoCambioLote();

            entidadPrincipal_CambioLote.Fecha = vm.Fecha;
            entidadPrincipal_CambioLote.LoteDestinoId = vm.LoteDestinoId;
            entidadPrincipal_CambioLote.Observaciones = vm.Observaciones;
            entidadPrincipal_CambioLote.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_CambioLote.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_CambioLote.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_CambioLote.ResponsableId = vm.ResponsableId;

            entidadPrincipal_CambioLote.EstablecimientoId = carga.EstablecimientoId;

            entidadPrincipal_CambioLote.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;

            entidadPrincipal_CambioLote.OrigenEntradaEventoId = vm.OrigenCargaId;

            // Validaciones.BuscarLoteoAnterior uses bovino and the Fecha set above. The previous
            // change's LoteDestinoId becomes this event's LoteOrigenId. A null bovino or no
            // earlier lot change leaves LoteOrigenId unset.
            EventoCambioLote loteanterior = null;
            if (bovino != null) loteanterior = Validaciones.BuscarLoteoAnterior(bovino, entidadPrincipal_CambioLote.Fecha);
            if (loteanterior != null) entidadPrincipal_CambioLote.LoteOrigenId = (int)loteanterior.LoteDestinoId;


            if (vm.AnimalId != null) { entidadPrincipal_CambioLote.AnimalId = vm.AnimalId; }
            entidadPrincipal_CambioLote.LactanciaId = null;

            entidadPrincipal_CambioLote.CargaId = carga.CargaId;

            entidadPrincipal_CambioLote.OrdenCarga = vm.Orden;

            return entidadPrincipal_CambioLote;

        }

        /// <summary>
        /// Builds an RP change event. The instance stays in entidadPrincipal_CambioRP until the
        /// next call.
        /// </summary>
        private static EventoCambioRP CrearCambioRP(Model model, VM_CargasCambioRP vm, Carga carga)
        {
            // OBJETO DE LA ENTIDAD EN DONDE SE ALMACENAN LOS DATOS DE CADA ENTIDAD LEÍDA
            entidadPrincipal_CambioRP = new EventoCambioRP();

            // Both identifiers come from the row: RPNuevo becomes RPActual and RPAnterior is
            // copied as given, not read from the animal.
            entidadPrincipal_CambioRP.RPActual = vm.RPNuevo;
            entidadPrincipal_CambioRP.RPAnterior = vm.RPAnterior;
            entidadPrincipal_CambioRP.Fecha = vm.Fecha;
            entidadPrincipal_CambioRP.Observaciones = vm.Observaciones;
            entidadPrincipal_CambioRP.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_CambioRP.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_CambioRP.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_CambioRP.ResponsableId = vm.ResponsableId;

            entidadPrincipal_CambioRP.EstablecimientoId = carga.EstablecimientoId;
            entidadPrincipal_CambioRP.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;

            entidadPrincipal_CambioRP.OrigenEntradaEventoId = vm.OrigenCargaId;
            entidadPrincipal_CambioRP.OrdenCarga = vm.Orden;
            if (vm.AnimalId != null) { entidadPrincipal_CambioRP.AnimalId = vm.AnimalId; }
            entidadPrincipal_CambioRP.LactanciaId = null;
            entidadPrincipal_CambioRP.CargaId = carga.CargaId;

            return entidadPrincipal_CambioRP;

        }

        /// <summary>
        /// Builds a new animal from a mass-entry row. It then overwrites the row's type with one
        /// derived from sex, calving count and age.
        /// </summary>
        private static Animal CrearAnimal(VM_AltaMasiva vm, Carga carga)
        {
            // OBJETO DE LA ENTIDAD EN DONDE SE ALMACENAN LOS DATOS DE CADA ENTIDAD LEÍDA
            Animal entidadPrincipal = new Animal();

            entidadPrincipal.RP = vm.RP;
            entidadPrincipal.Peso = vm.Peso;
            entidadPrincipal.Observaciones = vm.Observaciones;
            // Sex comes from the first letter of Sexo, in either case: M gives 1 and H gives 2.
            // Any other letter leaves Sexo unset, so neither classification block below runs. Sexo
            // needs at least one character, since Substring(0, 1) throws on an empty string.
            if (vm.Sexo.Substring(0, 1).ToUpper() == "M") entidadPrincipal.Sexo = 1;
            else

            if (vm.Sexo.Substring(0, 1).ToUpper() == "H") entidadPrincipal.Sexo = 2;
            // The calving count is kept only for females with a positive count. For example, a
            // male row with 3 calvings keeps no count, and a female row with 0 keeps none either.
            if (vm.PartosHistoricos > 0 && entidadPrincipal.Sexo == 2)
                entidadPrincipal.NroPartosHistoricos = vm.PartosHistoricos;
            entidadPrincipal.FechaNacimiento = vm.FechaNacimiento;
            entidadPrincipal.EsAproximada = vm.Aproximada;
            entidadPrincipal.IdentificadorElectronico = vm.IdentificadorElectronico;
            entidadPrincipal.FechaIngreso = vm.FechaIngreso;
            entidadPrincipal.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal.Trazabilidad = vm.Trazabilidad;
            entidadPrincipal.OrdenCarga = vm.Orden;

            entidadPrincipal.EstablecimientoId = carga.EstablecimientoId;

            // The lifted comparison Raza1Id > 0 is false for null, so both null and non-positive
            // ids leave the field unset. Every optional id below follows the same guard.
            if (vm.Raza1Id > 0 && vm.Raza1Id != null)
            {
                entidadPrincipal.Raza1Id = vm.Raza1Id;
            }
            if (vm.Raza2Id > 0 && vm.Raza2Id != null)
            {
                entidadPrincipal.Raza2Id = vm.Raza2Id;
            }
            if (vm.Raza3Id > 0 && vm.Raza3Id != null)
            {
                entidadPrincipal.Raza3Id = vm.Raza3Id;
            }
            if (vm.PRaza1Id > 0 && vm.PRaza1Id != null)
            {
                entidadPrincipal.PorcentajeRaza1 = vm.PRaza1Id;
            }
            if (vm.PRaza2Id > 0 && vm.PRaza2Id != null)
            {
                entidadPrincipal.PorcentajeRaza2 = vm.PRaza2Id;
            }
            if (vm.PRaza3Id > 0 && vm.PRaza3Id != null)
            {
                entidadPrincipal.PorcentajeRaza3 = vm.PRaza3Id;
            }

            // The row's CapitalizacionId is stored as the animal's PropietarioId.
            if (vm.CapitalizacionId > 0 && vm.CapitalizacionId != null)
            {
                entidadPrincipal.PropietarioId = vm.CapitalizacionId;
            }

            if (vm.OrigenBiologicoId > 0 && vm.OrigenBiologicoId != null)
            {
                entidadPrincipal.OrigenBiologicoId = vm.OrigenBiologicoId;
            }

            // A TipoAnimalId copied here survives only when Sexo is neither 1 nor 2, because both
            // classification blocks below assign their own type.
            if (vm.TipoAnimalId > 0 && vm.TipoAnimalId != null)
            {
                entidadPrincipal.TipoAnimalId = vm.TipoAnimalId;
            }

            if (vm.LoteId > 0 && vm.LoteId != null)
            {
                entidadPrincipal.LoteActualId = vm.LoteId;
            }
            if (vm.OrigenId > 0 && vm.OrigenId != null)
            {
                entidadPrincipal.OrigenId = vm.OrigenId;
            }

            entidadPrincipal.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            entidadPrincipal.EstadoAnimalId = 1;
            entidadPrincipal.EstadoReproductivoId = 1;


            entidadPrincipal.CargaId = carga.CargaId;

            // A positive MadreId links a known mother; otherwise a non-null free-text Madre is
            // kept in MadreX. The father follows the same rule.
            if (vm.MadreId != null && vm.MadreId > 0) entidadPrincipal.MadreId = vm.MadreId;
            else if (vm.Madre != null) entidadPrincipal.MadreX = vm.Madre;

            if (vm.PadreId != null && vm.PadreId > 0) entidadPrincipal.PadreId = vm.PadreId;
            else if (vm.Padre != null) entidadPrincipal.PadreX = vm.Padre;


            int dias = 0;
            int diasJoven = 0;
            // Female types start at 4. A calving count of 1 gives 2, and more than 1 gives 1. The
            // age checks run last and can override the result. FechaNacimiento must have a value
            // here, because the nullable cast throws InvalidOperationException on null.
            if (entidadPrincipal.Sexo == 2)
            {
                entidadPrincipal.TipoAnimalId = 4;
                entidadPrincipal.TipoAnimalCRIARId = 4; //VIENTRE ++++: HEmbra mas de 24 meses


                if (entidadPrincipal.NroPartosHistoricos == 1)
                {
                    entidadPrincipal.TipoAnimalId = 2;
                    entidadPrincipal.TipoAnimalCRIARId = 2; //S. PRIMERIZA ++++: s/parto
                }
                else if (entidadPrincipal.NroPartosHistoricos > 1)
                {
                    entidadPrincipal.TipoAnimalId = 1;
                    entidadPrincipal.TipoAnimalCRIARId = 1; //VIENTRE
                }

                // DateTime.Now is used with its time of day, and Days truncates to whole days.
                TimeSpan tiempoTranscurrido = DateTime.Now - (DateTime)entidadPrincipal.FechaNacimiento;

                dias = tiempoTranscurrido.Days;
                // ParametrosGenerales must contain Referencia 11, or First throws. For example,
                // with a threshold of 730, a female aged 800 days ends with TipoAnimalId 3 even if
                // her calving count had set 1.
                diasJoven = (int)RepositorioParametros.ParametrosGenerales.First(p => p.Referencia == 11).Valor;
                if (dias >= diasJoven) //JOVEN ++++
                {
                    entidadPrincipal.TipoAnimalId = 3;
                }

                // The CRIAR type uses its own threshold, ParametroCRIARId 2, and does not depend
                // on the TipoAnimalId just chosen.
                if (dias >= (int)RepositorioParametros.ParametrosCRIAR.First(p => p.ParametroCRIARId == 2).Valor)
                    entidadPrincipal.TipoAnimalCRIARId = 3; //JOVEN HEMBRA
            }

            // Male types start at 9 and move up with age, using the same day count as for females.
            if (entidadPrincipal.Sexo == 1)
            {
                entidadPrincipal.TipoAnimalId = 9;
                entidadPrincipal.TipoAnimalCRIARId = 9; //TERNERO/A

                TimeSpan tiempoTranscurrido = DateTime.Now - (DateTime)entidadPrincipal.FechaNacimiento;
                dias = tiempoTranscurrido.Days;

                // Ages from Referencia 12 up to, but not including, Referencia 14 give 8.
                // Otherwise an age at or above 14 gives 6, and a male younger than 12 stays 9. For
                // example, with thresholds 240 and 730, a male aged 500 days gets 8, one aged 900
                // gets 6 and one aged 100 stays 9.
                if (dias >= (int)RepositorioParametros.ParametrosGenerales.First(p => p.Referencia == 12).Valor && dias < (int)RepositorioParametros.ParametrosGenerales.First(p => p.Referencia == 14).Valor)
                    entidadPrincipal.TipoAnimalId = 8; //TERNERO
                else
                {
                    if (entidadPrincipal.TipoAnimalId != 5) //TORO
                        if (dias >= (int)RepositorioParametros.ParametrosGenerales.First(p => p.Referencia == 14).Valor)
                            entidadPrincipal.TipoAnimalId = 6;
                }

                // The CRIAR type follows the same banding with ParametroCRIARId 5 and 6. From 5 up
                // to 6 gives 8, at or above 6 gives 6, and below 5 stays 9.
                if (dias >= (int)RepositorioParametros.ParametrosCRIAR.First(p => p.ParametroCRIARId == 5).Valor && dias < (int)RepositorioParametros.ParametrosCRIAR.First(p => p.ParametroCRIARId == 6).Valor)
                    entidadPrincipal.TipoAnimalCRIARId = 8; //TERNERO CRIAR
                else if (dias >= (int)RepositorioParametros.ParametrosCRIAR.First(p => p.ParametroCRIARId == 6).Valor)
                    entidadPrincipal.TipoAnimalCRIARId = 6; //TORO CRIAR
            }

            return entidadPrincipal;
        }

        /// <summary>
        /// Builds a diagnosis from a catalogue row. It is not tied to any load, user or
        /// establishment.
        /// </summary>
        private static Diagnostico CrearDiagnostico(Model model, VM_Diagnosticos vm)
        {
            string cadena = vm.Abreviatura;
            Diagnostico entidadPrincipal = new Diagnostico();

            entidadPrincipal.Descripcion = vm.Descripcion; // string
            // A null or empty abbreviation leaves Abreviatura unset. Longer text is cut to 15
            // characters, so a 20-character value keeps its first 15 and one of 15 or fewer is
            // kept whole.
            if (cadena != null && cadena != "")
            {
                if (cadena.Length >= 15)
                {
                    entidadPrincipal.Abreviatura = cadena.Substring(0, 15); // string
                }
                else
                {
                    entidadPrincipal.Abreviatura = cadena;

                }
            }
                
            // A missing type falls back to id 1. The subtype is copied only when the row has one.
            if (vm.TipoDiagnosticoId != null) entidadPrincipal.TipoDiagnosticoId = (int)vm.TipoDiagnosticoId; // int
            else entidadPrincipal.TipoDiagnosticoId = 1;
            if (vm.SubtipoDiagnosticoId != null) entidadPrincipal.SubTipoDiagnosticoId = (int)vm.SubtipoDiagnosticoId; // int
            // Diagnoses imported this way are always marked non-peripartal, whatever the row
            // holds.
            entidadPrincipal.Peripartal = false; // bool
            entidadPrincipal.Activo = vm.Activo; // bool
            entidadPrincipal.Codigo = vm.Codigo; // string

            return entidadPrincipal;

        }

        /// <summary>
        /// Builds a medicine from a catalogue row, with no load attached.
        /// </summary>
        private static Medicamento CrearMedicamento(Model model, VM_Medicamentos vm)
        {

            // OBJETO DE LA ENTIDAD EN DONDE SE ALMACENAN LOS DATOS DE CADA ENTIDAD LEÍDA
            Medicamento entidadPrincipal = new Medicamento();
            // METODO DE INSERCION DE DATOS DE LA ENTIDAD "Medicamento"
            entidadPrincipal.Descripcion = vm.Descripcion; // string
            // Alternativo must not be null, since its Length is read. Text over 50 characters is
            // cut to its first 49, and the row itself is changed too. For example, 60 characters
            // become 49, while exactly 50 are kept.
            if (vm.Alternativo.Length > 50) vm.Alternativo = vm.Alternativo.Substring(0, 49);
            entidadPrincipal.Alternativo = vm.Alternativo; // string
            // A missing medicine type falls back to id 1.
            if (vm.TipoMedicamentoId != null) entidadPrincipal.TipoMedicamentoId =  (int)vm.TipoMedicamentoId; // int
            else entidadPrincipal.TipoMedicamentoId = 1;
            
            entidadPrincipal.DiasProtocolo = vm.DiasProtocolo; // int
            entidadPrincipal.Activo = vm.Activo; // bool
            entidadPrincipal.Codigo = vm.Codigo; // string

            return entidadPrincipal;

        }

        private static Responsable CrearResponsables(Model model, VM_Responsables vm)
        {
            // The shared counter is raised before building, so the first responsible built from a
            // counter of 0 gets Numero "1" and the next gets "2". The count carries across calls
            // because the field is static.
            ContResponsables += 1;
            // OBJETO DE LA ENTIDAD EN DONDE SE ALMACENAN LOS DATOS DE CADA ENTIDAD LEÍDA
            Responsable entidadPrincipal = new Responsable();

            entidadPrincipal.Nombre = vm.Nombre; // string
            entidadPrincipal.ActividadId = vm.ActividadId; // int
            entidadPrincipal.Telefono = vm.Telefono; // string
            entidadPrincipal.Email = vm.Email; // string
            entidadPrincipal.Direccion = vm.Direccion; // string
            entidadPrincipal.CiudadId = vm.CiudadId; // int
            entidadPrincipal.Codigo = vm.Codigo; // string
            entidadPrincipal.Activo = vm.Activo; // bool
            entidadPrincipal.Notas = vm.Notas; // string
            entidadPrincipal.Numero = ContResponsables.ToString();
            return entidadPrincipal;

        }

        /// <summary>
        /// Builds a bull as an Animal. Unlike CrearAnimal, the type is fixed and no age
        /// classification runs.
        /// </summary>
        private static Animal CrearToro(VM_CargasToro vm, Carga carga)
        {

            // OBJETO DE LA ENTIDAD EN DONDE SE ALMACENAN LOS DATOS DE CADA ENTIDAD LEÍDA
            Animal entidadPrincipal = new Animal();

            entidadPrincipal.RP = vm.RP;
            entidadPrincipal.Sexo = 1;
            // A default birth date (DateTime.MinValue) is replaced by 1 January 1950 and written
            // back into the row. The string parses to that date under day-first and month-first
            // cultures alike.
            if (vm.FechaNacimiento == DateTime.MinValue)
            {
                vm.FechaNacimiento = DateTime.Parse("01/01/1950");
            }
            entidadPrincipal.FechaNacimiento = vm.FechaNacimiento;
            entidadPrincipal.EsAproximada = false;
            entidadPrincipal.IdentificadorElectronico = vm.IdentificadorElectronico;
            // FechaIngreso takes the birth date, not an entry date from the row.
            entidadPrincipal.FechaIngreso = vm.FechaNacimiento;
            entidadPrincipal.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal.Apodo = vm.Apodo;
            entidadPrincipal.HBA = vm.HBA;
            entidadPrincipal.NumeroHerdBook = vm.Herrbook;
            entidadPrincipal.Nombre = vm.Nombre;
            entidadPrincipal.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal.Trazabilidad = vm.Trazabilidad;

            if (vm.Raza1Id > 0 && vm.Raza1Id != null)
            {
                entidadPrincipal.Raza1Id = vm.Raza1Id;
            }

            if (vm.CapitalizacionId > 0 && vm.CapitalizacionId != null)
            {
                entidadPrincipal.PropietarioId = vm.CapitalizacionId;
            }

            if (vm.OrigenBiologicoId > 0 && vm.OrigenBiologicoId != null)
            {
                entidadPrincipal.OrigenBiologicoId = vm.OrigenBiologicoId;
            }
            entidadPrincipal.TipoAnimalId = 10;

            if (vm.LoteId > 0 && vm.LoteId != null)
            {
                entidadPrincipal.LoteActualId = vm.LoteId;
            }

            if (vm.OrigenId > 0 && vm.OrigenId != null)
            {
                entidadPrincipal.OrigenId = vm.OrigenId;
            }

            entidadPrincipal.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            entidadPrincipal.EstadoAnimalId = 1;
            entidadPrincipal.CargaId = carga.CargaId;

            if (vm.MadreId != null && vm.MadreId > 0) entidadPrincipal.MadreId = vm.MadreId;
            else if (vm.Madre != null) entidadPrincipal.MadreX = vm.Madre;

            if (vm.PadreId != null && vm.PadreId > 0) entidadPrincipal.PadreId = vm.PadreId;
            else if (vm.Padre != null) entidadPrincipal.PadreX = vm.Padre;




            // Both type ids end as 10 whatever the row holds. This repeats the earlier
            // TipoAnimalId assignment and adds the CRIAR type.
            entidadPrincipal.TipoAnimalId = 10;
            entidadPrincipal.TipoAnimalCRIARId = 10; //TORO

            return entidadPrincipal;

        }
        /// <summary>
        /// Opens its own context and returns the first animal with that id, or null when none
        /// matches. The context is disposed on return, so the entity is no longer tracked by it.
        /// </summary>
        private static Animal BuscarAnimalId(int id)
        {
            using (Model _db = ConexionActual.CrearDbContext())
            {

                var varAnimal = _db.Animales.Where(x => x.AnimalId == id).FirstOrDefault();
               
                return varAnimal;

            }
        }

        #endregion INSERCION DE DATOS
        #region Helpers 
        /// <summary>
        /// Builds the 16 breed proportions in sixteenths, with ids 1 to 16 matching the numerator.
        /// </summary>
        private static List<VM_ProporciónDeRaza> InicializarProporcionesDeRaza()
        {
            List<VM_ProporciónDeRaza> returnValue = new List<VM_ProporciónDeRaza>();
            for (int i = 1; i <= 16; i++)
            {
                VM_ProporciónDeRaza p = new VM_ProporciónDeRaza();
                p.Id = i;
                // Descriptions run from "es-AR:1/16" to "es-AR:16/16".
                p.Descripción = string.Format("es-AR:{0}/16", i);
                returnValue.Add(p);

            }
            return returnValue;
        }

        /// <summary>
        /// The load the entry goes into: idCarga when one is already set, else the load of that
        /// type and establishment on the same day as fecha. With neither, idCarga comes back
        /// unchanged (0 or less) and the save creates a new load.
        /// </summary>
        public static int BuscarCarga(DateTime fecha, int tipoCarga, int idCarga, int establecimientoId)
        {
            if (idCarga > 0) return idCarga;
            Carga carga = Operatoria.BuscarCargaExistente(fecha, tipoCarga, establecimientoId);
            // For example, with idCarga 0 and an existing load 42 for that day, type and
            // establishment, the result is 42. With no such load it returns 0.
            return carga != null ? carga.CargaId : idCarga;
        }
        #endregion Helpers
    }
}
