/*
 * Holds every selection of an animal search filter panel as one serializable object: check flags,
 * nullable integer selections, free-text day fields and nullable date bounds. Every StateModel
 * property works the same way: the setter compares the incoming value with its backing field,
 * stores it only when it differs, and then raises PropertyChanged with that property's own name. A
 * bound view is therefore told once per real change and never about a repeated value. All
 * properties carry DataMember, so the whole state can be written out and read back by a
 * DataContract serializer. Two small nested classes each pair an integer key with a description
 * text.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DXApp.Forms.GestionFiltros.Interfaces;
using CDatos.DataModel;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Runtime.ConstrainedExecution;
#pragma warning disable CS0762 // Es posible que el método no sea conforme con CLS al reemplazar un método virtual de la base

namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    public partial class UCFiltrosSoloMachos : DevExpress.XtraEditors.XtraUserControl, IFiltroBusqueda<Animal>, INonGenericFiltroFrmBusqueda
    {
        /// <summary>
        /// Only members marked DataMember belong to the data contract, so the private backing
        /// fields and the PropertyChanged event are not serialized. A deserialized instance starts
        /// with no subscribers, and anything bound to the earlier instance must subscribe to the
        /// new one. On a new instance every bool is false and every nullable and string member is
        /// null. That is the all-cleared starting state, and assigning those same defaults raises
        /// no notification.
        /// </summary>
        [DataContract]
        public class StateModel : System.ComponentModel.INotifyPropertyChanged
        {

            #region Todos los animales/Poblacion

            // Propiedad interna para manejar "Todas"
            private int? editValueFiltro;

            /// <summary>
            /// Lifted nullable comparison decides whether anything changed. Null to null counts as
            /// equal and raises nothing, while null to 3, 3 to 4 or 3 to null each raise exactly
            /// one notification. Assigning 3 and then 3 again leaves the field untouched the second
            /// time.
            /// </summary>
            [DataMember]
            public int? EditValueFiltro
            {
                get => editValueFiltro;
                set
                {
                    // This guard stops notification loops. A view that writes back the very value
                    // it just received from this event finds it equal, and the chain ends here
                    // instead of bouncing between view and model.
                    if (editValueFiltro != value)
                    {
                        editValueFiltro = value;
                        // The event fires only after the field holds the new value, so a handler
                        // that reads EditValueFiltro sees the updated number rather than the
                        // previous one.
                        OnPropertyChanged(nameof(EditValueFiltro));
                    }
                }
            }

            // Propiedad para todos los animales
            private bool chequedTodosAnimales;


            /// <summary>
            /// Plain flag with no rule tying it to the sex or activity flags below. Turning it on
            /// does not clear ChequedMacho or ChequedHembra, so any exclusivity among these checks
            /// has to be kept by the code that assigns them.
            /// </summary>
            [DataMember]
            public bool ChequedTodosAnimales
            {
                get => chequedTodosAnimales;
                set
                {
                    if (chequedTodosAnimales != value)
                    {
                        chequedTodosAnimales = value;
                        OnPropertyChanged(nameof(ChequedTodosAnimales));
                    }
                }
            }

            // Propiedad para los machos
            private bool chequedMacho;

            /// <summary>
            /// Example: going from false to true raises one PropertyChanged carrying
            /// "ChequedMacho". A second assignment of true raises nothing because the comparison
            /// finds no change.
            /// </summary>
            [DataMember]
            public bool ChequedMacho
            {
                get => chequedMacho;
                set
                {
                    if (chequedMacho != value)
                    {
                        chequedMacho = value;
                        OnPropertyChanged(nameof(ChequedMacho));
                    }
                }
            }

            // Propiedad para los solo hembra

            private bool chequedHembra;

            /// <summary>
            /// Independent of ChequedMacho in this model. Both can be true at once, and setting one
            /// leaves the other as it was.
            /// </summary>
            [DataMember]
            public bool ChequedHembra
            {
                get => chequedHembra;
                set
                {
                    if (chequedHembra != value)
                    {
                        chequedHembra = value;
                        OnPropertyChanged(nameof(ChequedHembra));
                    }
                }
            }

            // Propiedad para los animales activos
            private bool chequedActivo;

            /// <summary>
            /// ChequedActivo and ChequedInactivo are stored separately and may both be false or
            /// both be true. The model keeps whatever combination it is given without interpreting
            /// it.
            /// </summary>
            [DataMember]
            public bool ChequedActivo
            {
                get => chequedActivo;
                set
                {
                    if (chequedActivo != value)
                    {
                        chequedActivo = value;
                        OnPropertyChanged(nameof(ChequedActivo));
                    }
                }
            }

            // Propiedad para los INactivos
            private bool chequedInactivo;

            /// <summary>
            /// Reported under the name ChequedInactivo. A handler that switches on the property
            /// name must match this exact string, and nameof keeps the string in step with the
            /// property if it is renamed.
            /// </summary>
            [DataMember]
            public bool ChequedInactivo
            {
                get => chequedInactivo;
                set
                {
                    if (chequedInactivo != value)
                    {
                        chequedInactivo = value;
                        OnPropertyChanged(nameof(ChequedInactivo));
                    }
                }
            }
            #endregion

            #region Poblacion

            // Propiedad para los todos
            private bool chequedTodos;

            /// <summary>
            /// Stored independently of Chequed1 through Chequed10. Setting it changes none of those
            /// flags, and they do not change it.
            /// </summary>
            [DataMember]
            public bool ChequedTodos
            {
                get => chequedTodos;
                set
                {
                    if (chequedTodos != value)
                    {
                        chequedTodos = value;
                        OnPropertyChanged(nameof(ChequedTodos));
                    }
                }
            }

            // Propiedad para los todos 1° Combate
            private bool chequed1;

            /// <summary>
            /// Each numbered flag has its own backing field and its own notification name. A
            /// handler can tell Chequed1 from Chequed10 only by the propertyName in the event
            /// arguments.
            /// </summary>
            [DataMember]
            public bool Chequed1
            {
                get => chequed1;
                set
                {
                    if (chequed1 != value)
                    {
                        chequed1 = value;
                        OnPropertyChanged(nameof(Chequed1));
                    }
                }
            }

            // Propiedad para los todos 2° Combate
            private bool chequed2;

            [DataMember]
            public bool Chequed2
            {
                get => chequed2;
                set
                {
                    if (chequed2 != value)
                    {
                        chequed2 = value;
                        OnPropertyChanged(nameof(Chequed2));
                    }
                }
            }

            /// <summary>
            /// Backing field for Chequed3. It starts false, and within this class only the Chequed3
            /// setter writes it, which is where change detection and notification happen.
            /// </summary>
            private bool chequed3;

            [DataMember]
            public bool Chequed3
            {
                get => chequed3;
                set
                {
                    if (chequed3 != value)
                    {
                        chequed3 = value;
                        OnPropertyChanged(nameof(Chequed3));
                    }
                }
            }

            private bool chequed4;

            [DataMember]
            public bool Chequed4
            {
                get => chequed4;
                set
                {
                    if (chequed4 != value)
                    {
                        chequed4 = value;
                        OnPropertyChanged(nameof(Chequed4));
                    }
                }
            }

            private bool chequed5;

            [DataMember]
            public bool Chequed5
            {
                get => chequed5;
                set
                {
                    if (chequed5 != value)
                    {
                        chequed5 = value;
                        OnPropertyChanged(nameof(Chequed5));
                    }
                }
            }
            private bool chequed6;

            [DataMember]
            public bool Chequed6
            {
                get => chequed6;
                set
                {
                    if (chequed6 != value)
                    {
                        chequed6 = value;
                        OnPropertyChanged(nameof(Chequed6));
                    }
                }
            }
            private bool chequed7;

            [DataMember]
            public bool Chequed7
            {
                get => chequed7;
                set
                {
                    if (chequed7 != value)
                    {
                        chequed7 = value;
                        OnPropertyChanged(nameof(Chequed7));
                    }
                }
            }
            private bool chequed8;

            [DataMember]
            public bool Chequed8
            {
                get => chequed8;
                set
                {
                    if (chequed8 != value)
                    {
                        chequed8 = value;
                        OnPropertyChanged(nameof(Chequed8));
                    }
                }
            }
            private bool chequed9;

            [DataMember]
            public bool Chequed9
            {
                get => chequed9;
                set
                {
                    if (chequed9 != value)
                    {
                        chequed9 = value;
                        OnPropertyChanged(nameof(Chequed9));
                    }
                }
            }
            /// <summary>
            /// Last of the numbered flags. A further flag needs its field, its DataMember property
            /// and its nameof notification added together; without the attribute its value would
            /// not be serialized, and without the call bound views would not hear about it.
            /// </summary>
            private bool chequed10;

            [DataMember]
            public bool Chequed10
            {
                get => chequed10;
                set
                {
                    if (chequed10 != value)
                    {
                        chequed10 = value;
                        OnPropertyChanged(nameof(Chequed10));
                    }
                }
            }

            // Propiedad para el ComboBoxEdit de Origen Biologico
            private int? editEvalueOrigenBiologico;

            /// <summary>
            /// Nullable selection in which null means nothing chosen. The setter treats null as an
            /// ordinary value, so clearing a chosen item, for example 7 to null, is reported just
            /// as choosing one is.
            /// </summary>
            [DataMember]
            public int? EditValueOrigenBiologico
            {
                get => editEvalueOrigenBiologico;
                set
                {
                    if (editEvalueOrigenBiologico != value)
                    {
                        editEvalueOrigenBiologico = value;
                        OnPropertyChanged(nameof(EditValueOrigenBiologico));
                    }
                }
            }
            // Propiedad para el ComboBoxEdit de Origen
            private int? editEvalueOrigen;

            /// <summary>
            /// Separate from EditValueOrigenBiologico. Changing one never raises a notification
            /// under the other's name, and neither clears the other.
            /// </summary>
            [DataMember]
            public int? EditValueOrigen
            {
                get => editEvalueOrigen;
                set
                {
                    if (editEvalueOrigen != value)
                    {
                        editEvalueOrigen = value;
                        OnPropertyChanged(nameof(EditValueOrigen));
                    }
                }
            }
            // Propiedad para el ComboBoxEdit de Condicion N/N
            private int? editEvalueCondicionNN;

            [DataMember]
            public int? EditValueCondicionNN
            {
                get => editEvalueCondicionNN;
                set
                {
                    if (editEvalueCondicionNN != value)
                    {
                        editEvalueCondicionNN = value;
                        OnPropertyChanged(nameof(EditValueCondicionNN));
                    }
                }
            }
            // Propiedad para el ComboBoxEdit de Lote
            private int? editEvalueLote;

            /// <summary>
            /// Zero is a real value distinct from null here. Moving from null to 0 counts as a
            /// change and is announced, and 0 to null is announced again.
            /// </summary>
            [DataMember]
            public int? EditValueLote
            {
                get => editEvalueLote;
                set
                {
                    if (editEvalueLote != value)
                    {
                        editEvalueLote = value;
                        OnPropertyChanged(nameof(EditValueLote));
                    }
                }
            }
            // Propiedad para el ComboBoxEdit de Poblacion
            private int? editEvaluePoblacion;

            /// <summary>
            /// Not linked to ChequedTodos or the numbered flags. The model keeps both kinds of
            /// population selection side by side and leaves their combination to the caller.
            /// </summary>
            [DataMember]
            public int? EditValuePoblacion
            {
                get => editEvaluePoblacion;
                set
                {
                    if (editEvaluePoblacion != value)
                    {
                        editEvaluePoblacion = value;
                        OnPropertyChanged(nameof(EditValuePoblacion));
                    }
                }
            }

            //Fechas

            // Propiedad para las fechas de nacimiento
            private string diasNacidas;

            /// <summary>
            /// Held as text, not as a number, and never parsed by the model, so "30", " 30" and ""
            /// are three different values. String comparison is by content: assigning an equal
            /// string from another instance raises nothing, while null to "" counts as a change.
            /// </summary>
            [DataMember]
            public string DiasNacidas
            {
                get => diasNacidas;
                set
                {
                    if (diasNacidas != value)
                    {
                        diasNacidas = value;
                        OnPropertyChanged(nameof(DiasNacidas));
                    }
                }
            }
            /// <summary>
            /// Lower birth date bound. Nothing here checks that it is earlier than
            /// DatetimeNacidoHasta or that it agrees with DiasNacidas, so the three values can
            /// disagree.
            /// </summary>
            private DateTime? datetimeNacidoDesde;

            /// <summary>
            /// DateTime equality compares ticks only. Assigning the same instant with a different
            /// DateTimeKind counts as no change and raises nothing, while a different time of day
            /// on the same date does count as a change.
            /// </summary>
            [DataMember]
            public DateTime? DatetimeNacidoDesde
            {
                get => datetimeNacidoDesde;
                set
                {
                    if (datetimeNacidoDesde != value)
                    {
                        datetimeNacidoDesde = value;
                        OnPropertyChanged(nameof(DatetimeNacidoDesde));
                    }
                }
            }
            /// <summary>
            /// Starts null like the lower bound, so a fresh model carries no birth date range on
            /// either side.
            /// </summary>
            private DateTime? datetimeNacidoHasta;

            [DataMember]
            public DateTime? DatetimeNacidoHasta
            {
                get => datetimeNacidoHasta;
                set
                {
                    if (datetimeNacidoHasta != value)
                    {
                        datetimeNacidoHasta = value;
                        OnPropertyChanged(nameof(DatetimeNacidoHasta));
                    }
                }
            }
            // Propiedad para la Madre
            private int? editEvalueMadre;

            /// <summary>
            /// Stored as a bare integer. The model never checks that the number matches an
            /// available choice; any int, negative ones included, is accepted and announced.
            /// </summary>
            [DataMember]
            public int? EditValueMadre
            {
                get => editEvalueMadre;
                set
                {
                    if (editEvalueMadre != value)
                    {
                        editEvalueMadre = value;
                        OnPropertyChanged(nameof(EditValueMadre));
                    }
                }
            }

            // Propiedad para el Padre
            private int? editEvaluePadre;

            /// <summary>
            /// Kept apart from EditValueMadre. Setting both to the same number is allowed, and each
            /// assignment notifies only under its own name.
            /// </summary>
            [DataMember]
            public int? EditValuePadre
            {
                get => editEvaluePadre;
                set
                {
                    if (editEvaluePadre != value)
                    {
                        editEvaluePadre = value;
                        OnPropertyChanged(nameof(EditValuePadre));
                    }
                }
            }

            // Propiedad para el Evento
            private int? editEvalueEvento;

            /// <summary>
            /// Starts a group of event selections: the event, its day text, its two dates and the
            /// service, medication, diagnosis, weight and bull values that follow. These members
            /// are not coupled to one another, and each one notifies only for itself.
            /// </summary>
            [DataMember]
            public int? EditValueEvento
            {
                get => editEvalueEvento;
                set
                {
                    if (editEvalueEvento != value)
                    {
                        editEvalueEvento = value;
                        OnPropertyChanged(nameof(EditValueEvento));
                    }
                }
            }
            // Propiedad para las fechas de los eventos
            private string diasEvento;

            /// <summary>
            /// Same text rule as DiasNacidas: the string is compared by content and never
            /// converted, so validation of its format happens elsewhere, if anywhere.
            /// </summary>
            [DataMember]
            public string DiasEvento
            {
                get => diasEvento;
                set
                {
                    if (diasEvento != value)
                    {
                        diasEvento = value;
                        OnPropertyChanged(nameof(DiasEvento));
                    }
                }
            }

            /// <summary>
            /// Event range start. Like the birth range, nothing in this class keeps it before
            /// DatetimeEventoHasta.
            /// </summary>
            private DateTime? datetimeEventoDesde;

            [DataMember]
            public DateTime? DatetimeEventoDesde
            {
                get => datetimeEventoDesde;
                set
                {
                    if (datetimeEventoDesde != value)
                    {
                        datetimeEventoDesde = value;
                        OnPropertyChanged(nameof(DatetimeEventoDesde));
                    }
                }
            }
            /// <summary>
            /// When both event bounds change, two separate notifications arrive, one per setter, in
            /// the order the caller assigns them. A handler reacting to the first one sees the
            /// other bound still at its old value.
            /// </summary>
            private DateTime? datetimeEventoHasta;

            [DataMember]
            public DateTime? DatetimeEventoHasta
            {
                get => datetimeEventoHasta;
                set
                {
                    if (datetimeEventoHasta != value)
                    {
                        datetimeEventoHasta = value;
                        OnPropertyChanged(nameof(DatetimeEventoHasta));
                    }
                }
            }

            // Propiedad para Atributo Servicio
            private int? editEvalueAtributoServicio;

            /// <summary>
            /// Nullable selection announced under EditValueAtributoServicio. It is separate from
            /// the second-event counterpart further down.
            /// </summary>
            [DataMember]
            public int? EditValueAtributoServicio
            {
                get => editEvalueAtributoServicio;
                set
                {
                    if (editEvalueAtributoServicio != value)
                    {
                        editEvalueAtributoServicio = value;
                        OnPropertyChanged(nameof(EditValueAtributoServicio));
                    }
                }
            }

            // Propiedad para el Medicamento
            private int? editEvalueMedicamento;

            /// <summary>
            /// Changing it does not reset EditValueDiagnostico or any other selection. Dependent
            /// choices stay as they were until assigned.
            /// </summary>
            [DataMember]
            public int? EditValueMedicamento
            {
                get => editEvalueMedicamento;
                set
                {
                    if (editEvalueMedicamento != value)
                    {
                        editEvalueMedicamento = value;
                        OnPropertyChanged(nameof(EditValueMedicamento));
                    }
                }
            }
            // Propiedad para el Diagnostico
            private int? editEvalueDiagnostico;

            [DataMember]
            public int? EditValueDiagnostico
            {
                get => editEvalueDiagnostico;
                set
                {
                    if (editEvalueDiagnostico != value)
                    {
                        editEvalueDiagnostico = value;
                        OnPropertyChanged(nameof(EditValueDiagnostico));
                    }
                }
            }
            // Propiedad para el Peso "Hasta"
            private int? editEvaluePesoHasta;

            /// <summary>
            /// Nothing compares the two weight bounds. PesoDesde 500 with PesoHasta 300 is accepted
            /// and stored exactly as given.
            /// </summary>
            [DataMember]
            public int? EditValuePesoHasta
            {
                get => editEvaluePesoHasta;
                set
                {
                    if (editEvaluePesoHasta != value)
                    {
                        editEvaluePesoHasta = value;
                        OnPropertyChanged(nameof(EditValuePesoHasta));
                    }
                }
            }
            // Propiedad para el Peso "Desde"
            private int? editEvaluePesoDesde;

            /// <summary>
            /// Declared after PesoHasta. Declaration order has no effect on notification, which
            /// depends only on the order in which callers assign the properties.
            /// </summary>
            [DataMember]
            public int? EditValuePesoDesde
            {
                get => editEvaluePesoDesde;
                set
                {
                    if (editEvaluePesoDesde != value)
                    {
                        editEvaluePesoDesde = value;
                        OnPropertyChanged(nameof(EditValuePesoDesde));
                    }
                }
            }

            // Propiedad para el Toro
            private int? editEvalueToro;

            /// <summary>
            /// Keeps only an int?, not a VMToro instance. The description text that VMToro carries
            /// is not part of this model's state.
            /// </summary>
            [DataMember]
            public int? EditValueToro
            {
                get => editEvalueToro;
                set
                {
                    if (editEvalueToro != value)
                    {
                        editEvalueToro = value;
                        OnPropertyChanged(nameof(EditValueToro));
                    }
                }
            }
            // Propiedad para el Segundo Evento
            private int? editEvalueEvento2;

            /// <summary>
            /// Second event selections mirror the first group member by member, with names ending
            /// in 2; the weight pair puts it mid-name as Peso2Hasta and Peso2Desde. Handlers that
            /// match on property names must use these exact strings.
            /// </summary>
            [DataMember]
            public int? EditValueEvento2
            {
                get => editEvalueEvento2;
                set
                {
                    if (editEvalueEvento2 != value)
                    {
                        editEvalueEvento2 = value;
                        OnPropertyChanged(nameof(EditValueEvento2));
                    }
                }
            }
            // Propiedad para las fechas del segundo evento
            private string diasEvento2;

            /// <summary>
            /// Independent of DiasEvento. Copying one event group into the other means assigning
            /// each property in turn, and each assignment raises its own notification.
            /// </summary>
            [DataMember]
            public string DiasEvento2
            {
                get => diasEvento2;
                set
                {
                    if (diasEvento2 != value)
                    {
                        diasEvento2 = value;
                        OnPropertyChanged(nameof(DiasEvento2));
                    }
                }
            }
            private DateTime? datetimeEvento2Desde;

            [DataMember]
            public DateTime? DatetimeEvento2Desde
            {
                get => datetimeEvento2Desde;
                set
                {
                    if (datetimeEvento2Desde != value)
                    {
                        datetimeEvento2Desde = value;
                        OnPropertyChanged(nameof(DatetimeEvento2Desde));
                    }
                }
            }
            private DateTime? datetimeEvento2Hasta;

            [DataMember]
            public DateTime? DatetimeEvento2Hasta
            {
                get => datetimeEvento2Hasta;
                set
                {
                    if (datetimeEvento2Hasta != value)
                    {
                        datetimeEvento2Hasta = value;
                        OnPropertyChanged(nameof(DatetimeEvento2Hasta));
                    }
                }
            }

            // Propiedad para Atributo Servicio
            private int? editEvalueAtributoServicio2;

            /// <summary>
            /// Kept apart from EditValueAtributoServicio. Changing one never notifies under the
            /// other's name.
            /// </summary>
            [DataMember]
            public int? EditValueAtributoServicio2
            {
                get => editEvalueAtributoServicio2;
                set
                {
                    if (editEvalueAtributoServicio2 != value)
                    {
                        editEvalueAtributoServicio2 = value;
                        OnPropertyChanged(nameof(EditValueAtributoServicio2));
                    }
                }
            }

            // Propiedad para el Medicamento
            private int? editEvalueMedicamento2;

            [DataMember]
            public int? EditValueMedicamento2
            {
                get => editEvalueMedicamento2;
                set
                {
                    if (editEvalueMedicamento2 != value)
                    {
                        editEvalueMedicamento2 = value;
                        OnPropertyChanged(nameof(EditValueMedicamento2));
                    }
                }
            }
            // Propiedad para el Diagnostico
            private int? editEvalueDiagnostico2;

            [DataMember]
            public int? EditValueDiagnostico2
            {
                get => editEvalueDiagnostico2;
                set
                {
                    if (editEvalueDiagnostico2 != value)
                    {
                        editEvalueDiagnostico2 = value;
                        OnPropertyChanged(nameof(EditValueDiagnostico2));
                    }
                }
            }
            // Propiedad para el Peso "Hasta"
            private int? editEvaluePeso2Hasta;

            /// <summary>
            /// Like the first weight pair, no ordering between Peso2Hasta and Peso2Desde is
            /// enforced here.
            /// </summary>
            [DataMember]
            public int? EditValuePeso2Hasta
            {
                get => editEvaluePeso2Hasta;
                set
                {
                    if (editEvaluePeso2Hasta != value)
                    {
                        editEvaluePeso2Hasta = value;
                        OnPropertyChanged(nameof(EditValuePeso2Hasta));
                    }
                }
            }
            // Propiedad para el Peso "Desde"
            private int? editEvaluePeso2Desde;

            [DataMember]
            public int? EditValuePeso2Desde
            {
                get => editEvaluePeso2Desde;
                set
                {
                    if (editEvaluePeso2Desde != value)
                    {
                        editEvaluePeso2Desde = value;
                        OnPropertyChanged(nameof(EditValuePeso2Desde));
                    }
                }
            }

            // Propiedad para el Toro
            private int? editEvalueToro2;

            /// <summary>
            /// Stored as a separate integer from EditValueToro, and both may hold the same number.
            /// </summary>
            [DataMember]
            public int? EditValueToro2
            {
                get => editEvalueToro2;
                set
                {
                    if (editEvalueToro2 != value)
                    {
                        editEvalueToro2 = value;
                        OnPropertyChanged(nameof(EditValueToro2));
                    }
                }
            }

            // Propiedad para los animales con Sin Evento
            private bool chequedSinEvento;

            /// <summary>
            /// Flag stored separately from EditValueSinEvento and the SinEvento dates. Turning it
            /// off does not clear them, so their values survive and are still serialized.
            /// </summary>
            [DataMember]
            public bool ChequedSinEvento
            {
                get => chequedSinEvento;
                set
                {
                    if (chequedSinEvento != value)
                    {
                        chequedSinEvento = value;
                        OnPropertyChanged(nameof(ChequedSinEvento));
                    }
                }
            }
            // Propiedad para Sin Evento
            private int? editEvalueSinEvento;

            [DataMember]
            public int? EditValueSinEvento
            {
                get => editEvalueSinEvento;
                set
                {
                    if (editEvalueSinEvento != value)
                    {
                        editEvalueSinEvento = value;
                        OnPropertyChanged(nameof(EditValueSinEvento));
                    }
                }
            }
            // Propiedad para las fechas de Sin Evento
            private string diasSinEvento;

            /// <summary>
            /// Free text with the same content comparison as the other day fields. Whitespace or
            /// case differences count as changes.
            /// </summary>
            [DataMember]
            public string DiasSinEvento
            {
                get => diasSinEvento;
                set
                {
                    if (diasSinEvento != value)
                    {
                        diasSinEvento = value;
                        OnPropertyChanged(nameof(DiasSinEvento));
                    }
                }
            }
            private DateTime? datetimeSinEventoDesde;

            [DataMember]
            public DateTime? DatetimeSinEventoDesde
            {
                get => datetimeSinEventoDesde;
                set
                {
                    if (datetimeSinEventoDesde != value)
                    {
                        datetimeSinEventoDesde = value;
                        OnPropertyChanged(nameof(DatetimeSinEventoDesde));
                    }
                }
            }
            /// <summary>
            /// Upper bound of the no-event range. As with the other ranges, equality is by ticks,
            /// so re-assigning the same instant raises nothing.
            /// </summary>
            private DateTime? datetimeSinEventoHasta;

            [DataMember]
            public DateTime? DatetimeSinEventoHasta
            {
                get => datetimeSinEventoHasta;
                set
                {
                    if (datetimeSinEventoHasta != value)
                    {
                        datetimeSinEventoHasta = value;
                        OnPropertyChanged(nameof(DatetimeSinEventoHasta));
                    }
                }
            }
            // Propiedad para las fechas de Parida
            private string diasParida;

            /// <summary>
            /// Calving day text, paired with the two calving dates below. None of the three is
            /// derived from the others inside this class.
            /// </summary>
            [DataMember]
            public string DiasParida
            {
                get => diasParida;
                set
                {
                    if (diasParida != value)
                    {
                        diasParida = value;
                        OnPropertyChanged(nameof(DiasParida));
                    }
                }
            }
            private DateTime? datetimeParidaDesde;

            [DataMember]
            public DateTime? DatetimeParidaDesde
            {
                get => datetimeParidaDesde;
                set
                {
                    if (datetimeParidaDesde != value)
                    {
                        datetimeParidaDesde = value;
                        OnPropertyChanged(nameof(DatetimeParidaDesde));
                    }
                }
            }
            /// <summary>
            /// Last data member of the contract. Any new state field also needs DataMember, or it
            /// silently drops out of the serialized state.
            /// </summary>
            private DateTime? datetimeParidaHasta;

            [DataMember]
            public DateTime? DatetimeParidaHasta
            {
                get => datetimeParidaHasta;
                set
                {
                    if (datetimeParidaHasta != value)
                    {
                        datetimeParidaHasta = value;
                        OnPropertyChanged(nameof(DatetimeParidaHasta));
                    }
                }
            }
            //Evento PropertyChanged
            public event PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// Every setter passes nameof explicitly, so the CallerMemberName default is not relied
            /// on. If a call inside a property setter omitted the argument, the compiler would
            /// supply that property's name; elsewhere it would supply the calling member's name.
            /// Being protected, it can also be called from a derived class to announce changes.
            /// </summary>
            protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            {
                // The null-conditional invoke reads the delegate once and does nothing when there
                // are no subscribers. Handlers run synchronously inside the setter, so an
                // exception thrown by a handler propagates out of the property assignment after
                // the field has already been updated.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
            #endregion
        }

        /// <summary>
        /// Plain mutable pair of an integer key and its text, without change notification or
        /// DataContract attributes. It is not part of StateModel's serialized state.
        /// </summary>
        public class VMToro
        {
            public int ToroId { get; set; }
            public string Descripcion { get; set; }
        }
        /// <summary>
        /// Same shape as VMToro, with its key named filtroId as it stands. Neither class overrides
        /// equality, so two instances holding the same key and text are still different objects
        /// when compared by reference.
        /// </summary>
        public class VMFiltro
        {
            public int filtroId { get; set; }
            public string Descripcion { get; set; }
        }
    }
}
