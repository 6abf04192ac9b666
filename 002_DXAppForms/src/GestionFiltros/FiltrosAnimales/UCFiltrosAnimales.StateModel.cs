/*
 * Holds the saved and restored state of an animal search filter panel as a nested, serializable
 * view model, plus two small row classes. Every value lives in a private backing field behind a
 * public property marked for data-contract serialization. Each setter compares the new value with
 * the stored one and only on a difference writes it and raises PropertyChanged through one shared
 * helper. That helper takes the caller's property name, so bound listeners are told exactly which
 * property moved. No property reads or changes another, so ranges, exclusive options and related
 * groups are kept consistent only by whoever sets them.
 */
using System;
using DXApp.Forms.GestionFiltros.Interfaces;
using CDatos.DataModel;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;






namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    public partial class UCFiltrosAnimales : DevExpress.XtraEditors.XtraUserControl, IFiltroBusqueda<Animal>, INonGenericFiltroFrmBusqueda
    {
        /// <summary>
        /// Only members marked DataMember take part in data-contract serialization, so the
        /// PropertyChanged event and its handlers are never written out. The serializer builds
        /// instances without running a constructor, and the class declares none anyway, so a
        /// restored object starts with false booleans and null nullable values before any saved
        /// member is applied.
        /// </summary>
        [DataContract]
        public class StateModel : INotifyPropertyChanged
        {
            /// <summary>
            /// The backing field is not itself marked, so the serialized element takes its name
            /// from the property, EditValueFiltro. Because no Name is given on DataMember, renaming
            /// the property changes that element name, and state saved under the old name would no
            /// longer load into it.
            /// </summary>
            private int? editValueFiltro;
            /// <summary>
            /// With no Order set, the serializer writes members in alphabetical order of their
            /// names, so the order of declarations in this class has no effect on the output.
            /// </summary>
            [DataMember]
            public int? EditValueFiltro
            {
                get { return editValueFiltro; }
                set
                {
                    // For int? the != operator is lifted. null versus 5 counts as a change, 5
                    // versus 5 does not, and null versus null does not. A setter call with the
                    // current value therefore updates nothing and raises no event.
                    if (editValueFiltro != value)
                    {
                        editValueFiltro = value;
                        // The property name is not passed here; CallerMemberName on the helper
                        // fills in "EditValueFiltro" at compile time. The notification is raised
                        // only after the field is written, so a handler that reads the property
                        // back sees the new value.
                        OnPropertyChanged();
                    }
                }
            }
            /// <summary>
            /// ChequedTodosAnimales is an independent flag. Setting it true changes none of the
            /// other Chequed properties, so any linkage between the "all" option and the specific
            /// options has to be applied by the caller.
            /// </summary>
            private bool chequedTodosAnimales;
            [DataMember]
            public bool ChequedTodosAnimales
            {
                get { return chequedTodosAnimales; }
                set
                {
                    if (chequedTodosAnimales != value)
                    {
                        chequedTodosAnimales = value;
                        OnPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// ChequedMacho and ChequedHembra are separate booleans with no rule tying them
            /// together. Both can be true or both false at once, and the class raises a separate
            /// notification for each one that changes.
            /// </summary>
            private bool chequedMacho;
            [DataMember]
            public bool ChequedMacho
            {
                get { return chequedMacho; }
                set
                {
                    if (chequedMacho != value)
                    {
                        chequedMacho = value;
                        OnPropertyChanged();
                    }
                }
            }

            private bool chequedHembra;
            [DataMember]
            public bool ChequedHembra
            {
                get { return chequedHembra; }
                set
                {
                    if (chequedHembra != value)
                    {
                        chequedHembra = value;
                        OnPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// ChequedActivo and ChequedInactivo, like the pair above, are stored independently.
            /// Nothing here keeps them mutually exclusive, so setting one does not clear the other.
            /// </summary>
            private bool chequedActivo;
            [DataMember]
            public bool ChequedActivo
            {
                get { return chequedActivo; }
                set
                {
                    if (chequedActivo != value)
                    {
                        chequedActivo = value;
                        OnPropertyChanged();
                    }
                }
            }

            private bool chequedInactivo;
            [DataMember]
            public bool ChequedInactivo
            {
                get { return chequedInactivo; }
                set
                {
                    if (chequedInactivo != value)
                    {
                        chequedInactivo = value;
                        OnPropertyChanged();
                    }
                }
            }



            /// <summary>
            /// ChequedTodos is not derived from Chequed1 through Chequed10, and setting it does not
            /// touch them. A listener that needs the group to stay consistent must react to each
            /// property's own notification.
            /// </summary>
            private bool chequedTodos;
            [DataMember]
            public bool ChequedTodos
            {
                get { return chequedTodos; }
                set
                {
                    if (chequedTodos != value)
                    {
                        chequedTodos = value;
                        OnPropertyChanged();
                    }
                }
            }


            /// <summary>
            /// Chequed1 through Chequed10 form a run of ten identical boolean properties, each with
            /// its own field and its own serialized member. Adding an eleventh means repeating the
            /// whole field, property and DataMember pattern, because nothing in the class generates
            /// them.
            /// </summary>
            private bool chequed1;
            [DataMember]
            public bool Chequed1
            {
                get { return chequed1; }
                set
                {
                    if (chequed1 != value)
                    {
                        chequed1 = value;
                        OnPropertyChanged();
                    }
                }
            }


            private bool chequed2;
            [DataMember]
            public bool Chequed2
            {
                get { return chequed2; }
                set
                {
                    if (chequed2 != value)
                    {
                        chequed2 = value;
                        OnPropertyChanged();
                    }
                }
            }

            private bool chequed3;
            [DataMember]
            public bool Chequed3
            {
                get { return chequed3; }
                set
                {
                    if (chequed3 != value)
                    {
                        chequed3 = value;
                        OnPropertyChanged();
                    }
                }
            }

            private bool chequed4;
            [DataMember]
            public bool Chequed4
            {
                get { return chequed4; }
                set
                {
                    if (chequed4 != value)
                    {
                        chequed4 = value;
                        OnPropertyChanged();
                    }
                }
            }

            private bool chequed5;
            [DataMember]
            public bool Chequed5
            {
                get { return chequed5; }
                set
                {
                    if (chequed5 != value)
                    {
                        chequed5 = value;
                        OnPropertyChanged();
                    }
                }
            }

            private bool chequed6;
            [DataMember]
            public bool Chequed6
            {
                get { return chequed6; }
                set
                {
                    if (chequed6 != value)
                    {
                        chequed6 = value;
                        OnPropertyChanged();
                    }
                }
            }

            private bool chequed7;
            [DataMember]
            public bool Chequed7
            {
                get { return chequed7; }
                set
                {
                    if (chequed7 != value)
                    {
                        chequed7 = value;
                        OnPropertyChanged();
                    }
                }
            }

            private bool chequed8;
            [DataMember]
            public bool Chequed8
            {
                get { return chequed8; }
                set
                {
                    if (chequed8 != value)
                    {
                        chequed8 = value;
                        OnPropertyChanged();
                    }
                }
            }

            private bool chequed9;
            [DataMember]
            public bool Chequed9
            {
                get { return chequed9; }
                set
                {
                    if (chequed9 != value)
                    {
                        chequed9 = value;
                        OnPropertyChanged();
                    }
                }
            }

            private bool chequed10;
            [DataMember]
            public bool Chequed10
            {
                get { return chequed10; }
                set
                {
                    if (chequed10 != value)
                    {
                        chequed10 = value;
                        OnPropertyChanged();
                    }
                }
            }





            /// <summary>
            /// The backing field is spelled editEvalueOrigenBiologico while the property is
            /// EditValueOrigenBiologico. Only the property is serialized, so the field's spelling
            /// never appears in saved data or in change notifications.
            /// </summary>
            private int? editEvalueOrigenBiologico;
            [DataMember]
            public int? EditValueOrigenBiologico
            {
                get { return editEvalueOrigenBiologico; }
                set
                {
                    if (editEvalueOrigenBiologico != value)
                    {
                        editEvalueOrigenBiologico = value;
                        OnPropertyChanged();
                    }
                }
            }

            private int? editEvalueOrigen;
            [DataMember]
            public int? EditValueOrigen
            {
                get { return editEvalueOrigen; }
                set
                {
                    if (editEvalueOrigen != value)
                    {
                        editEvalueOrigen = value;
                        OnPropertyChanged();
                    }
                }
            }


            private int? editEvalueCondicionNN;
            [DataMember]
            public int? EditValueCondicionNN
            {
                get { return editEvalueCondicionNN; }
                set
                {
                    if (editEvalueCondicionNN != value)
                    {
                        editEvalueCondicionNN = value;
                        OnPropertyChanged();
                    }
                }
            }


            private int? editEvalueLote;
            [DataMember]
            public int? EditValueLote
            {
                get { return editEvalueLote; }
                set
                {
                    if (editEvalueLote != value)
                    {
                        editEvalueLote = value;
                        OnPropertyChanged();
                    }
                }
            }



            private int? editEvaluePoblacion;
            [DataMember]
            public int? EditValuePoblacion
            {
                get { return editEvaluePoblacion; }
                set
                {
                    if (editEvaluePoblacion != value)
                    {
                        editEvaluePoblacion = value;
                        OnPropertyChanged();
                    }
                }
            }

            private int? editEvalueEReproductivo;
            [DataMember]
            public int? EditValueEReproductivo
            {
                get { return editEvalueEReproductivo; }
                set
                {
                    if (editEvalueEReproductivo != value)
                    {
                        editEvalueEReproductivo = value;
                        OnPropertyChanged();
                    }
                }
            }



            /// <summary>
            /// The day count is kept as text and is not parsed or checked here. String != compares
            /// contents, so assigning an equal string from another source raises nothing, while
            /// switching between null and any string counts as a change.
            /// </summary>
            private string diasNacidas;
            [DataMember]
            public string DiasNacidas
            {
                get { return diasNacidas; }
                set
                {
                    if (diasNacidas != value)
                    {
                        diasNacidas = value;
                        OnPropertyChanged();
                    }
                }
            }


            /// <summary>
            /// DateTime? comparison is lifted, and DateTime equality compares ticks only and
            /// ignores Kind. Assigning the same instant again with a different Kind raises no event
            /// and keeps the value already stored, including its Kind.
            /// </summary>
            private DateTime? datetimeNacidoDesde;
            [DataMember]
            public DateTime? DatetimeNacidoDesde
            {
                get { return datetimeNacidoDesde; }
                set
                {
                    if (datetimeNacidoDesde != value)
                    {
                        datetimeNacidoDesde = value;
                        OnPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// The class does not check that DatetimeNacidoDesde is on or before
            /// DatetimeNacidoHasta. Either end may also be null on its own, so any code that builds
            /// a date range from these two must handle an open-ended or reversed range.
            /// </summary>
            private DateTime? datetimeNacidoHasta;
            [DataMember]
            public DateTime? DatetimeNacidoHasta
            {
                get { return datetimeNacidoHasta; }
                set
                {
                    if (datetimeNacidoHasta != value)
                    {
                        datetimeNacidoHasta = value;
                        OnPropertyChanged();
                    }
                }
            }


            /// <summary>
            /// EditValueMadre and EditValuePadre are independent nullable ids. A null value here is
            /// a normal state, and any meaning it carries is decided by the code that reads the
            /// property.
            /// </summary>
            private int? editEvalueMadre;
            [DataMember]
            public int? EditValueMadre
            {
                get { return editEvalueMadre; }
                set
                {
                    if (editEvalueMadre != value)
                    {
                        editEvalueMadre = value;
                        OnPropertyChanged();
                    }
                }
            }

            private int? editEvaluePadre;
            [DataMember]
            public int? EditValuePadre
            {
                get { return editEvaluePadre; }
                set
                {
                    if (editEvaluePadre != value)
                    {
                        editEvaluePadre = value;
                        OnPropertyChanged();
                    }
                }
            }




            /// <summary>
            /// EditValueEvento, DiasEvento, DatetimeEventoDesde and DatetimeEventoHasta are set and
            /// notified one by one. Changing the selected value clears none of the day text or
            /// dates, so stale values remain stored and serialized until the caller resets them.
            /// </summary>
            private int? editEvalueEvento;
            [DataMember]
            public int? EditValueEvento
            {
                get { return editEvalueEvento; }
                set
                {
                    if (editEvalueEvento != value)
                    {
                        editEvalueEvento = value;
                        OnPropertyChanged();
                    }
                }
            }


            private string diasEvento;
            [DataMember]
            public string DiasEvento
            {
                get { return diasEvento; }
                set
                {
                    if (diasEvento != value)
                    {
                        diasEvento = value;
                        OnPropertyChanged();
                    }
                }
            }


            private DateTime? datetimeEventoDesde;
            [DataMember]
            public DateTime? DatetimeEventoDesde
            {
                get { return datetimeEventoDesde; }
                set
                {
                    if (datetimeEventoDesde != value)
                    {
                        datetimeEventoDesde = value;
                        OnPropertyChanged();
                    }
                }
            }

            private DateTime? datetimeEventoHasta;
            [DataMember]
            public DateTime? DatetimeEventoHasta
            {
                get { return datetimeEventoHasta; }
                set
                {
                    if (datetimeEventoHasta != value)
                    {
                        datetimeEventoHasta = value;
                        OnPropertyChanged();
                    }
                }
            }



            /// <summary>
            /// EditValueAtributoServicio follows the same compare, store and notify pattern. With
            /// no Name on DataMember, its serialized name is the property name.
            /// </summary>
            private int? editEvalueAtributoServicio;
            [DataMember]
            public int? EditValueAtributoServicio
            {
                get { return editEvalueAtributoServicio; }
                set
                {
                    if (editEvalueAtributoServicio != value)
                    {
                        editEvalueAtributoServicio = value;
                        OnPropertyChanged();
                    }
                }
            }






            private int? editEvalueMedicamento;
            [DataMember]
            public int? EditValueMedicamento
            {
                get { return editEvalueMedicamento; }
                set
                {
                    if (editEvalueMedicamento != value)
                    {
                        editEvalueMedicamento = value;
                        OnPropertyChanged();
                    }
                }
            }


            private int? editEvalueDiagnostico;
            [DataMember]
            public int? EditValueDiagnostico
            {
                get { return editEvalueDiagnostico; }
                set
                {
                    if (editEvalueDiagnostico != value)
                    {
                        editEvalueDiagnostico = value;
                        OnPropertyChanged();
                    }
                }
            }


            /// <summary>
            /// EditValuePesoHasta is declared before EditValuePesoDesde, which affects neither
            /// behaviour nor serialized order. Nothing here checks that Desde is at most Hasta; for
            /// example, Desde = 500 with Hasta = 300 is stored as given.
            /// </summary>
            private int? editEvaluePesoHasta;
            [DataMember]
            public int? EditValuePesoHasta
            {
                get { return editEvaluePesoHasta; }
                set
                {
                    if (editEvaluePesoHasta != value)
                    {
                        editEvaluePesoHasta = value;
                        OnPropertyChanged();
                    }
                }
            }

            private int? editEvaluePesoDesde;
            [DataMember]
            public int? EditValuePesoDesde
            {
                get { return editEvaluePesoDesde; }
                set
                {
                    if (editEvaluePesoDesde != value)
                    {
                        editEvaluePesoDesde = value;
                        OnPropertyChanged();
                    }
                }
            }




            private int? editEvalueToro;
            [DataMember]
            public int? EditValueToro
            {
                get { return editEvalueToro; }
                set
                {
                    if (editEvalueToro != value)
                    {
                        editEvalueToro = value;
                        OnPropertyChanged();
                    }
                }
            }



            /// <summary>
            /// The properties ending in 2 repeat the event, day, date, attribute, medication,
            /// diagnosis, weight and Toro group with their own separate fields. A change made to
            /// one group's pattern has to be copied to the other by hand, because they share
            /// nothing except the notify helper.
            /// </summary>
            private int? editEvalueEvento2;
            [DataMember]
            public int? EditValueEvento2
            {
                get { return editEvalueEvento2; }
                set
                {
                    if (editEvalueEvento2 != value)
                    {
                        editEvalueEvento2 = value;
                        OnPropertyChanged();
                    }
                }
            }


            private string diasEvento2;
            [DataMember]
            public string DiasEvento2
            {
                get { return diasEvento2; }
                set
                {
                    if (diasEvento2 != value)
                    {
                        diasEvento2 = value;
                        OnPropertyChanged();
                    }
                }
            }


            private DateTime? datetimeEvento2Desde;
            [DataMember]
            public DateTime? DatetimeEvento2Desde
            {
                get { return datetimeEvento2Desde; }
                set
                {
                    if (datetimeEvento2Desde != value)
                    {
                        datetimeEvento2Desde = value;
                        OnPropertyChanged();
                    }
                }
            }

            private DateTime? datetimeEvento2Hasta;
            [DataMember]
            public DateTime? DatetimeEvento2Hasta
            {
                get { return datetimeEvento2Hasta; }
                set
                {
                    if (datetimeEvento2Hasta != value)
                    {
                        datetimeEvento2Hasta = value;
                        OnPropertyChanged();
                    }
                }
            }



            private int? editEvalueAtributoServicio2;
            [DataMember]
            public int? EditValueAtributoServicio2
            {
                get { return editEvalueAtributoServicio2; }
                set
                {
                    if (editEvalueAtributoServicio2 != value)
                    {
                        editEvalueAtributoServicio2 = value;
                        OnPropertyChanged();
                    }
                }
            }



            private int? editEvalueMedicamento2;
            [DataMember]
            public int? EditValueMedicamento2
            {
                get { return editEvalueMedicamento2; }
                set
                {
                    if (editEvalueMedicamento2 != value)
                    {
                        editEvalueMedicamento2 = value;
                        OnPropertyChanged();
                    }
                }
            }

            private int? editEvalueDiagnostico2;
            [DataMember]
            public int? EditValueDiagnostico2
            {
                get { return editEvalueDiagnostico2; }
                set
                {
                    if (editEvalueDiagnostico2 != value)
                    {
                        editEvalueDiagnostico2 = value;
                        OnPropertyChanged();
                    }
                }
            }


            /// <summary>
            /// As in the first group, EditValuePeso2Hasta comes before EditValuePeso2Desde in the
            /// declarations. The two bounds are stored independently, and either may be null.
            /// </summary>
            private int? editEvaluePeso2Hasta;
            [DataMember]
            public int? EditValuePeso2Hasta
            {
                get { return editEvaluePeso2Hasta; }
                set
                {
                    if (editEvaluePeso2Hasta != value)
                    {
                        editEvaluePeso2Hasta = value;
                        OnPropertyChanged();
                    }
                }
            }

            private int? editEvaluePeso2Desde;
            [DataMember]
            public int? EditValuePeso2Desde
            {
                get { return editEvaluePeso2Desde; }
                set
                {
                    if (editEvaluePeso2Desde != value)
                    {
                        editEvaluePeso2Desde = value;
                        OnPropertyChanged();
                    }
                }
            }


            private int? editEvalueToro2;
            [DataMember]
            public int? EditValueToro2
            {
                get { return editEvalueToro2; }
                set
                {
                    if (editEvalueToro2 != value)
                    {
                        editEvalueToro2 = value;
                        OnPropertyChanged();
                    }
                }
            }


            /// <summary>
            /// ChequedSinEvento is a plain flag alongside the SinEvento value, days and dates
            /// below. Clearing it leaves those other properties unchanged, and they are still
            /// serialized with whatever they last held.
            /// </summary>
            private bool chequedSinEvento;
            [DataMember]
            public bool ChequedSinEvento
            {
                get { return chequedSinEvento; }
                set
                {
                    if (chequedSinEvento != value)
                    {
                        chequedSinEvento = value;
                        OnPropertyChanged();
                    }
                }
            }


            private int? editEvalueSinEvento;
            [DataMember]
            public int? EditValueSinEvento
            {
                get { return editEvalueSinEvento; }
                set
                {
                    if (editEvalueSinEvento != value)
                    {
                        editEvalueSinEvento = value;
                        OnPropertyChanged();
                    }
                }
            }


            /// <summary>
            /// DiasSinEvento, like the other day-count strings, is stored unparsed. Text that is
            /// not a number, such as "abc", is accepted here without error.
            /// </summary>
            private string diasSinEvento;
            [DataMember]
            public string DiasSinEvento
            {
                get { return diasSinEvento; }
                set
                {
                    if (diasSinEvento != value)
                    {
                        diasSinEvento = value;
                        OnPropertyChanged();
                    }
                }
            }


            private DateTime? datetimeSinEventoDesde;
            [DataMember]
            public DateTime? DatetimeSinEventoDesde
            {
                get { return datetimeSinEventoDesde; }
                set
                {
                    if (datetimeSinEventoDesde != value)
                    {
                        datetimeSinEventoDesde = value;
                        OnPropertyChanged();
                    }
                }
            }

            private DateTime? datetimeSinEventoHasta;
            [DataMember]
            public DateTime? DatetimeSinEventoHasta
            {
                get { return datetimeSinEventoHasta; }
                set
                {
                    if (datetimeSinEventoHasta != value)
                    {
                        datetimeSinEventoHasta = value;
                        OnPropertyChanged();
                    }
                }
            }


            /// <summary>
            /// DiasParida, DatetimeParidaDesde and DatetimeParidaHasta repeat the day-text and
            /// date-range pattern used for the other groups. They carry the same lack of range
            /// checking and the same independent notifications.
            /// </summary>
            private string diasParida;
            [DataMember]
            public string DiasParida
            {
                get { return diasParida; }
                set
                {
                    if (diasParida != value)
                    {
                        diasParida = value;
                        OnPropertyChanged();
                    }
                }
            }


            private DateTime? datetimeParidaDesde;
            [DataMember]
            public DateTime? DatetimeParidaDesde
            {
                get { return datetimeParidaDesde; }
                set
                {
                    if (datetimeParidaDesde != value)
                    {
                        datetimeParidaDesde = value;
                        OnPropertyChanged();
                    }
                }
            }

            private DateTime? datetimeParidaHasta;
            [DataMember]
            public DateTime? DatetimeParidaHasta
            {
                get { return datetimeParidaHasta; }
                set
                {
                    if (datetimeParidaHasta != value)
                    {
                        datetimeParidaHasta = value;
                        OnPropertyChanged();
                    }
                }
            }


            /// <summary>
            /// DatetimeVaciaFecha is a single nullable date rather than a Desde and Hasta pair.
            /// Null is its default, both on a new instance and on a restored one whose saved data
            /// has no such member.
            /// </summary>
            private DateTime? datetimeVaciaFecha;
            [DataMember]
            public DateTime? DatetimeVaciaFecha
            {
                get { return datetimeVaciaFecha; }
                set
                {
                    if (datetimeVaciaFecha != value)
                    {
                        datetimeVaciaFecha = value;
                        OnPropertyChanged();
                    }
                }
            }







            /// <summary>
            /// Handlers are attached at run time and are not serialized. After deserialization the
            /// event has no subscribers until a caller attaches them again.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Every setter calls this helper with no argument, and the compiler passes the name of
            /// the property whose setter is running. Calling it from a method instead would report
            /// that method's name, so it should be called only from property setters.
            /// </summary>
            protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
            {
                // The null-conditional call reads the delegate once, so with no subscribers
                // nothing is invoked. This also covers setters that run during deserialization,
                // before any handler exists. A new event-args object is created on each change.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }

        }
    

        /// <summary>
        /// VMToro is a plain pair of an int id and a text description. It implements no change
        /// notification and carries no data-contract attributes, so edits to an instance are not
        /// reported to bound controls.
        /// </summary>
        public class VMToro
        {
            public int ToroId { get; set; }
            public string Descripcion { get; set; }
        }

        /// <summary>
        /// VMFiltro has the same shape as VMToro, an int id plus a description, and like it raises
        /// no change notifications.
        /// </summary>
        public class VMFiltro
        {
            /// <summary>
            /// The property name starts with a lowercase letter, filtroId. Any binding or member
            /// lookup that uses this name as a string has to match that exact casing.
            /// </summary>
            public int filtroId { get; set; }
            public string Descripcion { get; set; }
        }



    }
}
