/*
 * Holds the state of a group of filter controls as one serializable, change-notifying object
 * nested in a partial user control, alongside two small holder classes that pair an id with a
 * description. StateModel keeps one private backing field per value and exposes each through a
 * public property tagged as a data-contract member, so a data-contract serializer can write and
 * restore the whole set. Every setter stores a new value and then raises PropertyChanged with the
 * property's name, but only when the value actually differs, so subscribers get one notification
 * per real change. No member reads another, so the values can be set in any order.
 */
namespace DXApp.Forms.GestionFiltros.FiltrosAnimales {
    public partial class UCFiltrosSoloHembras : DevExpress.XtraEditors.XtraUserControl, DXApp.Forms.GestionFiltros.Interfaces.IFiltroBusqueda<CDatos.DataModel.Animal>, DXApp.Forms.GestionFiltros.Interfaces.INonGenericFiltroFrmBusqueda {
        /// <summary>
        /// Data contracts are opt-in, so only the members tagged DataMember are serialized; the
        /// private fields and the PropertyChanged event are left out. State round-trips only
        /// through the public properties, whose setters the serializer calls when reading. Those
        /// calls raise no events, because a freshly created object has no subscribers yet.
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute]
        public class StateModel : System.ComponentModel.INotifyPropertyChanged {
            /// <summary>
            /// Nullable, so "no value" is stored as null and kept apart from every integer,
            /// including 0. The setter treats null and 0 as different values.
            /// </summary>
            private System.Nullable<int> editValueFiltro;
            /// <summary>
            /// The bool fields start as false. That holds both for a new instance and for any
            /// member missing from serialized data, because data-contract deserialization runs no
            /// constructor. An all-unchecked state therefore needs no explicit initialisation.
            /// </summary>
            private bool chequedTodosAnimales;
            private bool chequedMacho;
            private bool chequedHembra;
            private bool chequedActivo;
            private bool chequedInactivo;
            private bool chequedTodos;
            /// <summary>
            /// Chequed1 through Chequed10 are ten independent flags with identical setters. Nothing
            /// here ties them to each other or to ChequedTodos, so any combination can be stored,
            /// including all set or none set.
            /// </summary>
            private bool chequed1;
            private bool chequed2;
            private bool chequed3;
            private bool chequed4;
            private bool chequed5;
            private bool chequed6;
            private bool chequed7;
            private bool chequed8;
            private bool chequed9;
            private bool chequed10;
            /// <summary>
            /// From here on the fields are named editEvalue... while their properties are named
            /// EditValue..., so the field name differs from the string passed to OnPropertyChanged.
            /// When renaming, keep that string equal to the property name, not the field name.
            /// </summary>
            private System.Nullable<int> editEvalueOrigenBiologico;
            private System.Nullable<int> editEvalueOrigen;
            private System.Nullable<int> editEvalueCondicionNN;
            private System.Nullable<int> editEvalueLote;
            private System.Nullable<int> editEvaluePoblacion;
            private System.Nullable<int> editEvalueEReproductivo;
            /// <summary>
            /// DiasNacidas, like the other Dias... members, is kept as a string exactly as given.
            /// Nothing in this class parses or validates it, so null, blank or non-numeric text is
            /// all accepted and stored.
            /// </summary>
            private string diasNacidas;
            /// <summary>
            /// Each Desde/Hasta pair is stored as two independent nullable dates. This class does
            /// not check that Desde comes before Hasta, so a reversed or half-filled range is kept
            /// exactly as set.
            /// </summary>
            private System.Nullable<System.DateTime> datetimeNacidoDesde;
            private System.Nullable<System.DateTime> datetimeNacidoHasta;
            private System.Nullable<int> editEvalueMadre;
            private System.Nullable<int> editEvaluePadre;
            private System.Nullable<int> editEvalueEvento;
            private string diasEvento;
            private System.Nullable<System.DateTime> datetimeEventoDesde;
            private System.Nullable<System.DateTime> datetimeEventoHasta;
            private System.Nullable<int> editEvalueAtributoServicio;
            private System.Nullable<int> editEvalueMedicamento;
            private System.Nullable<int> editEvalueDiagnostico;
            /// <summary>
            /// The peso bounds are declared Hasta before Desde, but declaration order has no effect
            /// on serialization. The DataMember attributes carry no Order, so data-contract
            /// serialization writes the members in alphabetical order instead.
            /// </summary>
            private System.Nullable<int> editEvaluePesoHasta;
            private System.Nullable<int> editEvaluePesoDesde;
            private System.Nullable<int> editEvalueToro;
            /// <summary>
            /// The fields with a 2 suffix mirror the Evento, AtributoServicio, Medicamento,
            /// Diagnostico, Peso and Toro fields above, one for one and with the same types. This
            /// gives a second, fully independent set of values.
            /// </summary>
            private System.Nullable<int> editEvalueEvento2;
            private string diasEvento2;
            private System.Nullable<System.DateTime> datetimeEvento2Desde;
            private System.Nullable<System.DateTime> datetimeEvento2Hasta;
            private System.Nullable<int> editEvalueAtributoServicio2;
            private System.Nullable<int> editEvalueMedicamento2;
            private System.Nullable<int> editEvalueDiagnostico2;
            private System.Nullable<int> editEvaluePeso2Hasta;
            private System.Nullable<int> editEvaluePeso2Desde;
            private System.Nullable<int> editEvalueToro2;
            /// <summary>
            /// ChequedSinEvento is stored apart from the SinEvento values that follow. Changing the
            /// flag neither clears nor locks those values, and they survive serialization whatever
            /// the flag holds.
            /// </summary>
            private bool chequedSinEvento;
            private System.Nullable<int> editEvalueSinEvento;
            private string diasSinEvento;
            private System.Nullable<System.DateTime> datetimeSinEventoDesde;
            private System.Nullable<System.DateTime> datetimeSinEventoHasta;
            /// <summary>
            /// DiasParida with its two dates forms the same string-plus-range shape as the other
            /// Dias groups. DatetimeVaciaFecha below is a single nullable date, not a pair.
            /// </summary>
            private string diasParida;
            private System.Nullable<System.DateTime> datetimeParidaDesde;
            private System.Nullable<System.DateTime> datetimeParidaHasta;
            private System.Nullable<System.DateTime> datetimeVaciaFecha;

            /// <summary>
            /// DataMember gives no Name, so the serialized element name is the property name
            /// itself. Renaming EditValueFiltro, or any property below, means previously saved
            /// state no longer matches that member on reading, and the value comes back as its
            /// default.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            public System.Nullable<int> EditValueFiltro {
                get {
                    return editValueFiltro;
                }
                set {
                    // The lifted != on Nullable<int> treats two nulls as equal and null versus any
                    // number as different. For example, changing null to 0 stores the value and
                    // raises the event, while setting null again when it is already null does
                    // nothing.
                    if (editValueFiltro != value) {
                        editValueFiltro = value;
                        OnPropertyChanged("EditValueFiltro");
                    }
                }
            }

            /// <summary>
            /// ChequedTodosAnimales, ChequedMacho and ChequedHembra are separate flags. Nothing
            /// here keeps them mutually exclusive or in step, so whoever sets one must set the
            /// others it wants changed.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            public bool ChequedTodosAnimales {
                get {
                    return chequedTodosAnimales;
                }
                set {
                    // For bool properties the guard means that assigning the current value, such
                    // as false when already false, neither writes nor raises PropertyChanged.
                    // Echoing a value back therefore causes no further notification.
                    if (chequedTodosAnimales != value) {
                        chequedTodosAnimales = value;
                        OnPropertyChanged("ChequedTodosAnimales");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public bool ChequedMacho {
                get {
                    return chequedMacho;
                }
                set {
                    if (chequedMacho != value) {
                        chequedMacho = value;
                        OnPropertyChanged("ChequedMacho");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public bool ChequedHembra {
                get {
                    return chequedHembra;
                }
                set {
                    if (chequedHembra != value) {
                        chequedHembra = value;
                        OnPropertyChanged("ChequedHembra");
                    }
                }
            }

            /// <summary>
            /// ChequedActivo and ChequedInactivo are stored independently. Both may be true or both
            /// false at once, and this class accepts either.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            public bool ChequedActivo {
                get {
                    return chequedActivo;
                }
                set {
                    if (chequedActivo != value) {
                        chequedActivo = value;
                        OnPropertyChanged("ChequedActivo");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public bool ChequedInactivo {
                get {
                    return chequedInactivo;
                }
                set {
                    if (chequedInactivo != value) {
                        chequedInactivo = value;
                        OnPropertyChanged("ChequedInactivo");
                    }
                }
            }

            /// <summary>
            /// ChequedTodos is independent of Chequed1 to Chequed10. Setting it true does not set
            /// them, and changing them does not change it.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            public bool ChequedTodos {
                get {
                    return chequedTodos;
                }
                set {
                    if (chequedTodos != value) {
                        chequedTodos = value;
                        OnPropertyChanged("ChequedTodos");
                    }
                }
            }

            /// <summary>
            /// Each numbered property passes its own literal name to OnPropertyChanged. Adding
            /// another flag by copying a setter therefore means updating the field, the property
            /// name and the string together.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            public bool Chequed1 {
                get {
                    return chequed1;
                }
                set {
                    if (chequed1 != value) {
                        chequed1 = value;
                        OnPropertyChanged("Chequed1");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public bool Chequed2 {
                get {
                    return chequed2;
                }
                set {
                    if (chequed2 != value) {
                        chequed2 = value;
                        OnPropertyChanged("Chequed2");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public bool Chequed3 {
                get {
                    return chequed3;
                }
                set {
                    if (chequed3 != value) {
                        chequed3 = value;
                        OnPropertyChanged("Chequed3");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public bool Chequed4 {
                get {
                    return chequed4;
                }
                set {
                    if (chequed4 != value) {
                        chequed4 = value;
                        OnPropertyChanged("Chequed4");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public bool Chequed5 {
                get {
                    return chequed5;
                }
                set {
                    if (chequed5 != value) {
                        chequed5 = value;
                        OnPropertyChanged("Chequed5");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public bool Chequed6 {
                get {
                    return chequed6;
                }
                set {
                    if (chequed6 != value) {
                        chequed6 = value;
                        OnPropertyChanged("Chequed6");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public bool Chequed7 {
                get {
                    return chequed7;
                }
                set {
                    if (chequed7 != value) {
                        chequed7 = value;
                        OnPropertyChanged("Chequed7");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public bool Chequed8 {
                get {
                    return chequed8;
                }
                set {
                    if (chequed8 != value) {
                        chequed8 = value;
                        OnPropertyChanged("Chequed8");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public bool Chequed9 {
                get {
                    return chequed9;
                }
                set {
                    if (chequed9 != value) {
                        chequed9 = value;
                        OnPropertyChanged("Chequed9");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public bool Chequed10 {
                get {
                    return chequed10;
                }
                set {
                    if (chequed10 != value) {
                        chequed10 = value;
                        OnPropertyChanged("Chequed10");
                    }
                }
            }

            /// <summary>
            /// EditValueOrigenBiologico, like the other EditValue... properties below, only stores
            /// an int or null. Nothing here checks that the number refers to anything, so any int,
            /// including 0 or a negative, is accepted.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            public System.Nullable<int> EditValueOrigenBiologico {
                get {
                    return editEvalueOrigenBiologico;
                }
                set {
                    // The same null-aware comparison as EditValueFiltro applies to every nullable
                    // int property. Going from 5 to null raises the event, and so does going from
                    // null back to 5.
                    if (editEvalueOrigenBiologico != value) {
                        editEvalueOrigenBiologico = value;
                        OnPropertyChanged("EditValueOrigenBiologico");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public System.Nullable<int> EditValueOrigen {
                get {
                    return editEvalueOrigen;
                }
                set {
                    if (editEvalueOrigen != value) {
                        editEvalueOrigen = value;
                        OnPropertyChanged("EditValueOrigen");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public System.Nullable<int> EditValueCondicionNN {
                get {
                    return editEvalueCondicionNN;
                }
                set {
                    if (editEvalueCondicionNN != value) {
                        editEvalueCondicionNN = value;
                        OnPropertyChanged("EditValueCondicionNN");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public System.Nullable<int> EditValueLote {
                get {
                    return editEvalueLote;
                }
                set {
                    if (editEvalueLote != value) {
                        editEvalueLote = value;
                        OnPropertyChanged("EditValueLote");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public System.Nullable<int> EditValuePoblacion {
                get {
                    return editEvaluePoblacion;
                }
                set {
                    if (editEvaluePoblacion != value) {
                        editEvaluePoblacion = value;
                        OnPropertyChanged("EditValuePoblacion");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public System.Nullable<int> EditValueEReproductivo {
                get {
                    return editEvalueEReproductivo;
                }
                set {
                    if (editEvalueEReproductivo != value) {
                        editEvalueEReproductivo = value;
                        OnPropertyChanged("EditValueEReproductivo");
                    }
                }
            }

            /// <summary>
            /// String != compares text ordinally, not by reference, so assigning another instance
            /// with the same text is a no-op. Case and formatting still matter: "7" to "07" raises
            /// the event, and null to any text does too.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            public string DiasNacidas {
                get {
                    return diasNacidas;
                }
                set {
                    if (diasNacidas != value) {
                        diasNacidas = value;
                        OnPropertyChanged("DiasNacidas");
                    }
                }
            }

            /// <summary>
            /// Nullable&lt;DateTime&gt; comparison uses DateTime equality, which compares ticks
            /// only. A value with the same ticks but a different DateTimeKind counts as equal, so
            /// it is not stored and the old Kind remains. A value differing by a single tick is
            /// stored and raises the event.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            public System.Nullable<System.DateTime> DatetimeNacidoDesde {
                get {
                    return datetimeNacidoDesde;
                }
                set {
                    if (datetimeNacidoDesde != value) {
                        datetimeNacidoDesde = value;
                        OnPropertyChanged("DatetimeNacidoDesde");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public System.Nullable<System.DateTime> DatetimeNacidoHasta {
                get {
                    return datetimeNacidoHasta;
                }
                set {
                    if (datetimeNacidoHasta != value) {
                        datetimeNacidoHasta = value;
                        OnPropertyChanged("DatetimeNacidoHasta");
                    }
                }
            }

            /// <summary>
            /// EditValueMadre and EditValuePadre are separate nullable ints. Nothing here compares
            /// them, so both may hold the same number.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            public System.Nullable<int> EditValueMadre {
                get {
                    return editEvalueMadre;
                }
                set {
                    if (editEvalueMadre != value) {
                        editEvalueMadre = value;
                        OnPropertyChanged("EditValueMadre");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public System.Nullable<int> EditValuePadre {
                get {
                    return editEvaluePadre;
                }
                set {
                    if (editEvaluePadre != value) {
                        editEvaluePadre = value;
                        OnPropertyChanged("EditValuePadre");
                    }
                }
            }

            /// <summary>
            /// EditValueEvento, DiasEvento and the two DatetimeEvento dates each raise their own
            /// notification. Setting all four to new values produces four PropertyChanged events,
            /// one per changed property, in the order the setters are called.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            public System.Nullable<int> EditValueEvento {
                get {
                    return editEvalueEvento;
                }
                set {
                    if (editEvalueEvento != value) {
                        editEvalueEvento = value;
                        OnPropertyChanged("EditValueEvento");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public string DiasEvento {
                get {
                    return diasEvento;
                }
                set {
                    if (diasEvento != value) {
                        diasEvento = value;
                        OnPropertyChanged("DiasEvento");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public System.Nullable<System.DateTime> DatetimeEventoDesde {
                get {
                    return datetimeEventoDesde;
                }
                set {
                    if (datetimeEventoDesde != value) {
                        datetimeEventoDesde = value;
                        OnPropertyChanged("DatetimeEventoDesde");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public System.Nullable<System.DateTime> DatetimeEventoHasta {
                get {
                    return datetimeEventoHasta;
                }
                set {
                    if (datetimeEventoHasta != value) {
                        datetimeEventoHasta = value;
                        OnPropertyChanged("DatetimeEventoHasta");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public System.Nullable<int> EditValueAtributoServicio {
                get {
                    return editEvalueAtributoServicio;
                }
                set {
                    if (editEvalueAtributoServicio != value) {
                        editEvalueAtributoServicio = value;
                        OnPropertyChanged("EditValueAtributoServicio");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public System.Nullable<int> EditValueMedicamento {
                get {
                    return editEvalueMedicamento;
                }
                set {
                    if (editEvalueMedicamento != value) {
                        editEvalueMedicamento = value;
                        OnPropertyChanged("EditValueMedicamento");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public System.Nullable<int> EditValueDiagnostico {
                get {
                    return editEvalueDiagnostico;
                }
                set {
                    if (editEvalueDiagnostico != value) {
                        editEvalueDiagnostico = value;
                        OnPropertyChanged("EditValueDiagnostico");
                    }
                }
            }

            /// <summary>
            /// The peso bounds are nullable ints, so only whole numbers can be stored. Either bound
            /// may stay null while the other is set.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            public System.Nullable<int> EditValuePesoHasta {
                get {
                    return editEvaluePesoHasta;
                }
                set {
                    if (editEvaluePesoHasta != value) {
                        editEvaluePesoHasta = value;
                        OnPropertyChanged("EditValuePesoHasta");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public System.Nullable<int> EditValuePesoDesde {
                get {
                    return editEvaluePesoDesde;
                }
                set {
                    if (editEvaluePesoDesde != value) {
                        editEvaluePesoDesde = value;
                        OnPropertyChanged("EditValuePesoDesde");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public System.Nullable<int> EditValueToro {
                get {
                    return editEvalueToro;
                }
                set {
                    if (editEvalueToro != value) {
                        editEvalueToro = value;
                        OnPropertyChanged("EditValueToro");
                    }
                }
            }

            /// <summary>
            /// The second set raises names ending in 2, such as "EditValueEvento2". A listener that
            /// checks only for "EditValueEvento" sees changes to the first set alone.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            public System.Nullable<int> EditValueEvento2 {
                get {
                    return editEvalueEvento2;
                }
                set {
                    if (editEvalueEvento2 != value) {
                        editEvalueEvento2 = value;
                        OnPropertyChanged("EditValueEvento2");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public string DiasEvento2 {
                get {
                    return diasEvento2;
                }
                set {
                    if (diasEvento2 != value) {
                        diasEvento2 = value;
                        OnPropertyChanged("DiasEvento2");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public System.Nullable<System.DateTime> DatetimeEvento2Desde {
                get {
                    return datetimeEvento2Desde;
                }
                set {
                    if (datetimeEvento2Desde != value) {
                        datetimeEvento2Desde = value;
                        OnPropertyChanged("DatetimeEvento2Desde");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public System.Nullable<System.DateTime> DatetimeEvento2Hasta {
                get {
                    return datetimeEvento2Hasta;
                }
                set {
                    if (datetimeEvento2Hasta != value) {
                        datetimeEvento2Hasta = value;
                        OnPropertyChanged("DatetimeEvento2Hasta");
                    }
                }
            }

            /// <summary>
            /// EditValueAtributoServicio2 is stored apart from EditValueAtributoServicio. Changing
            /// one never copies to or clears the other.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            public System.Nullable<int> EditValueAtributoServicio2 {
                get {
                    return editEvalueAtributoServicio2;
                }
                set {
                    if (editEvalueAtributoServicio2 != value) {
                        editEvalueAtributoServicio2 = value;
                        OnPropertyChanged("EditValueAtributoServicio2");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public System.Nullable<int> EditValueMedicamento2 {
                get {
                    return editEvalueMedicamento2;
                }
                set {
                    if (editEvalueMedicamento2 != value) {
                        editEvalueMedicamento2 = value;
                        OnPropertyChanged("EditValueMedicamento2");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public System.Nullable<int> EditValueDiagnostico2 {
                get {
                    return editEvalueDiagnostico2;
                }
                set {
                    if (editEvalueDiagnostico2 != value) {
                        editEvalueDiagnostico2 = value;
                        OnPropertyChanged("EditValueDiagnostico2");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public System.Nullable<int> EditValuePeso2Hasta {
                get {
                    return editEvaluePeso2Hasta;
                }
                set {
                    if (editEvaluePeso2Hasta != value) {
                        editEvaluePeso2Hasta = value;
                        OnPropertyChanged("EditValuePeso2Hasta");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public System.Nullable<int> EditValuePeso2Desde {
                get {
                    return editEvaluePeso2Desde;
                }
                set {
                    if (editEvaluePeso2Desde != value) {
                        editEvaluePeso2Desde = value;
                        OnPropertyChanged("EditValuePeso2Desde");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public System.Nullable<int> EditValueToro2 {
                get {
                    return editEvalueToro2;
                }
                set {
                    if (editEvalueToro2 != value) {
                        editEvalueToro2 = value;
                        OnPropertyChanged("EditValueToro2");
                    }
                }
            }

            /// <summary>
            /// ChequedSinEvento raises only its own name when toggled. Listeners that depend on
            /// both the flag and EditValueSinEvento must react to each name separately.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            public bool ChequedSinEvento {
                get {
                    return chequedSinEvento;
                }
                set {
                    if (chequedSinEvento != value) {
                        chequedSinEvento = value;
                        OnPropertyChanged("ChequedSinEvento");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public System.Nullable<int> EditValueSinEvento {
                get {
                    return editEvalueSinEvento;
                }
                set {
                    if (editEvalueSinEvento != value) {
                        editEvalueSinEvento = value;
                        OnPropertyChanged("EditValueSinEvento");
                    }
                }
            }

            /// <summary>
            /// DiasSinEvento uses the same ordinal string comparison as DiasNacidas: setting the
            /// same text twice raises one event, not two.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            public string DiasSinEvento {
                get {
                    return diasSinEvento;
                }
                set {
                    if (diasSinEvento != value) {
                        diasSinEvento = value;
                        OnPropertyChanged("DiasSinEvento");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public System.Nullable<System.DateTime> DatetimeSinEventoDesde {
                get {
                    return datetimeSinEventoDesde;
                }
                set {
                    if (datetimeSinEventoDesde != value) {
                        datetimeSinEventoDesde = value;
                        OnPropertyChanged("DatetimeSinEventoDesde");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public System.Nullable<System.DateTime> DatetimeSinEventoHasta {
                get {
                    return datetimeSinEventoHasta;
                }
                set {
                    if (datetimeSinEventoHasta != value) {
                        datetimeSinEventoHasta = value;
                        OnPropertyChanged("DatetimeSinEventoHasta");
                    }
                }
            }

            /// <summary>
            /// DiasParida follows the same rule. Assigning null when it already holds null does
            /// nothing, while assigning any text raises the event.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            public string DiasParida {
                get {
                    return diasParida;
                }
                set {
                    if (diasParida != value) {
                        diasParida = value;
                        OnPropertyChanged("DiasParida");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public System.Nullable<System.DateTime> DatetimeParidaDesde {
                get {
                    return datetimeParidaDesde;
                }
                set {
                    if (datetimeParidaDesde != value) {
                        datetimeParidaDesde = value;
                        OnPropertyChanged("DatetimeParidaDesde");
                    }
                }
            }

            [System.Runtime.Serialization.DataMember]
            public System.Nullable<System.DateTime> DatetimeParidaHasta {
                get {
                    return datetimeParidaHasta;
                }
                set {
                    if (datetimeParidaHasta != value) {
                        datetimeParidaHasta = value;
                        OnPropertyChanged("DatetimeParidaHasta");
                    }
                }
            }

            /// <summary>
            /// DatetimeVaciaFecha has the same tick-based equality as the other dates. A change of
            /// DateTimeKind alone is ignored, while any change of moment, however small, raises the
            /// event.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            public System.Nullable<System.DateTime> DatetimeVaciaFecha {
                get {
                    return datetimeVaciaFecha;
                }
                set {
                    if (datetimeVaciaFecha != value) {
                        datetimeVaciaFecha = value;
                        OnPropertyChanged("DatetimeVaciaFecha");
                    }
                }
            }

            /// <summary>
            /// CallerMemberName would fill in the caller's name if the argument were left out, but
            /// every setter here passes the name explicitly. The literal must therefore match the
            /// property exactly, or listeners keyed on the name miss the change. When no handler is
            /// subscribed, the null check skips raising.
            /// </summary>
            protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
                // Handlers run synchronously on the thread that called the setter, before the
                // setter returns. A slow or throwing handler therefore delays the setter or makes
                // it fail after the field has already changed.
                if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// The event is not a DataMember, so subscriptions are never serialized. A deserialized
            /// StateModel starts with no listeners and must be subscribed to again.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        }

        /// <summary>
        /// VMToro holds two plain auto-properties with no change notification, unlike StateModel,
        /// so edits to an existing instance are not announced to anyone. ToroId starts at 0 and
        /// Descripcion at null.
        /// </summary>
        public class VMToro {
            public int ToroId { get; set; }
            public string Descripcion { get; set; }
        }

        /// <summary>
        /// VMFiltro has the same shape, with the property name filtroId in lowercase as it stands.
        /// Anything that refers to it by name as text must use that exact casing. Neither this
        /// class nor VMToro carries data-contract attributes.
        /// </summary>
        public class VMFiltro {
            public int filtroId { get; set; }
            public string Descripcion { get; set; }
        }
    }
}
