/*
 * A bindable model for one responsables record. Each property keeps its value in a private field.
 * When a new value differs from the stored one, the setter stores it and raises PropertyChanged
 * with the property's name, so bound listeners refresh only on real changes. The Display
 * attributes take captions from two resource classes and mark properties for automatic field
 * generation. Setters never call one another, so properties can be filled in any order, and
 * EntidadOrigen is carried without notification.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using DXApp.Forms.GestionCargas.ResxFiles;
using DXApp.Forms.GestionResponsables.ResxFiles;


namespace DXApp.Forms.GestionResponsables
{
    /// <summary>
    /// Implements INotifyPropertyChanged, so bindings subscribe to PropertyChanged and re-read
    /// whichever property name the event reports.
    /// </summary>
    public class VM_Responsables : INotifyPropertyChanged
    {
        private int responsableid;
        private string errorValidacion;
        private string nombre;
        private string direccion;
        private string ciudad;
        private string telefono;
        private string fax;
        private string email;
        private string notas;
        private Nullable<int> codigo;
        private bool activo;
        private string numero;
        private string actividad;
        private string validacion;
        private int codigoValidacion;
        private Nullable<int> estado;
        private Nullable<int> ciudadId;
        private Nullable<int> actividadId;

        /// <summary>
        /// No field is initialised here, so a new instance starts with ints at 0, Activo false,
        /// strings null and the nullable ints null.
        /// </summary>
        public VM_Responsables() { }

        /// <summary>
        /// Unlike the other displayed properties, this one gives no Name or ResourceType, so no
        /// caption is taken from the resource classes.
        /// </summary>
        [Display(AutoGenerateField = true)]
        public int ResponsableId
        {
            get { return responsableid; }
            set
            {
                // The equality guard means that assigning the same value again raises nothing. For
                // example, setting 5 and then 5 again produces one notification.
                if (responsableid != value)
                {
                    responsableid = value;
                    OnPropertyChanged("ResponsableId");
                }
            }
        }

        /// <summary>
        /// The caption comes from FrmCargaEventosResx rather than FrmGResponsablesResx, which the
        /// record's own fields use.
        /// </summary>
        [Display(Name = "ErrorValidacion", ResourceType = typeof(FrmCargaEventosResx), AutoGenerateField = true)]
        public string ErrorValidacion
        {
            get { return errorValidacion; }
            set
            {
                // String != compares contents ordinally, so reassigning "Ana" raises nothing while
                // "ana" does. Moving between null and "" also counts as a change.
                if (errorValidacion != value)
                {
                    errorValidacion = value;
                    OnPropertyChanged("ErrorValidacion");
                }
            }
        }

        [Display(Name = "Nombre", ResourceType = typeof(FrmGResponsablesResx), AutoGenerateField = true)]
        public string Nombre
        {
            get { return nombre; }
            set
            {
                if (nombre != value)
                {
                    nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }

        [Display(Name = "Direccion", ResourceType = typeof(FrmGResponsablesResx), AutoGenerateField = true)]
        public string Direccion
        {
            get { return direccion; }
            set
            {
                if (direccion != value)
                {
                    direccion = value;
                    // The extra semicolon is an empty statement and has no effect.
                    OnPropertyChanged("Direccion"); ;
                }
            }
        }

        [Display(Name = "Ciudad", ResourceType = typeof(FrmGResponsablesResx), AutoGenerateField = true)]
        public string Ciudad
        {
            get { return ciudad; }
            set
            {
                if (ciudad != value)
                {
                    ciudad = value;
                    OnPropertyChanged("Ciudad");
                }
            }
        }

        [Display(Name = "Telefono", ResourceType = typeof(FrmGResponsablesResx), AutoGenerateField = true)]
        public string Telefono
        {
            get { return telefono; }
            set
            {
                if (telefono != value)
                {
                    telefono = value;
                    OnPropertyChanged("Telefono");
                }
            }
        }

        [Display(Name = "Fax", ResourceType = typeof(FrmGResponsablesResx), AutoGenerateField = true)]
        public string Fax
        {
            get { return fax; }
            set
            {
                if (fax != value)
                {
                    fax = value;
                    OnPropertyChanged("Fax");
                }
            }
        }

        [Display(Name = "Email", ResourceType = typeof(FrmGResponsablesResx), AutoGenerateField = true)]
        public string Email
        {
            get { return email; }
            set
            {
                if (email != value)
                {
                    email = value;
                    OnPropertyChanged("Email");
                }
            }
        }

        [Display(Name = "Notas", ResourceType = typeof(FrmGResponsablesResx), AutoGenerateField = true)]
        public string Notas
        {
            get { return notas; }
            set
            {
                if (notas != value)
                {
                    notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }

        [Display(Name = "Codigo", ResourceType = typeof(FrmGResponsablesResx), AutoGenerateField = true)]
        public Nullable<int> Codigo
        {
            get
            {
                return codigo;
            }

            set
            {
                // Nullable.Equals treats two nulls as equal and null as different from any value.
                // So going from null to null is silent, while going from null to 0 raises Codigo.
                if (! Nullable.Equals(codigo, value))
                {
                    codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }

        [Display(Name = "Activo", ResourceType = typeof(FrmGResponsablesResx), AutoGenerateField = true)]
        public bool Activo
        {
            get { return activo; }
            set
            {
                // A bool can only flip, so every assignment that passes this guard toggles the
                // value and notifies.
                if (activo != value)
                {
                    activo = value;
                    OnPropertyChanged("Activo");
                }
            }
        }

        [Display(Name = "Numero", ResourceType = typeof(FrmGResponsablesResx), AutoGenerateField = true)]
        public string Numero
        {
            get { return numero; }
            set
            {
                if (numero != value)
                {
                    numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }

        [Display(Name = "Actividad", ResourceType = typeof(FrmGResponsablesResx), AutoGenerateField = true)]
        public string Actividad
        {
            get { return actividad; }
            set
            {
                if (actividad != value)
                {
                    actividad = value;
                    OnPropertyChanged("Actividad");
                }
            }
        }

        /// <summary>
        /// The resource key here is "ErrorValidacion", the same key the ErrorValidacion property
        /// uses, so both read the same resource entry for their caption.
        /// </summary>
        [Display(Name = "ErrorValidacion", ResourceType = typeof(FrmCargaEventosResx), AutoGenerateField = true)]
        public string Validacion
        {
            get { return validacion; }
            set
            {
                if (validacion != value)
                {
                    validacion = value;
                    OnPropertyChanged("Validacion");
                }
            }
        }

        /// <summary>
        /// The caption key is "Validacion", read from FrmCargaEventosResx, although this property
        /// holds the numeric code.
        /// </summary>
        [Display(Name = "Validacion", ResourceType = typeof(FrmCargaEventosResx), AutoGenerateField = true)]
        public int CodigoValidacion
        {
            get { return codigoValidacion; }
            set
            {
                if (codigoValidacion != value)
                {
                    codigoValidacion = value;
                    OnPropertyChanged("CodigoValidacion");
                }
            }
        }

        /// <summary>
        /// Estado, CiudadId and ActividadId carry no Display attribute, so they get neither a
        /// resource caption nor an explicit AutoGenerateField setting. They use the same null-aware
        /// comparison as Codigo.
        /// </summary>
        public Nullable<int> Estado
        {
            get
            {
                return estado;
            }

            set
            {
                if (!Nullable.Equals(estado, value))
                {
                    estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }

        public Nullable<int> CiudadId
        {
            get
            {
                return ciudadId;
            }

            set
            {
                if (!Nullable.Equals(ciudadId, value))
                {
                    ciudadId = value;
                    OnPropertyChanged("CiudadId");
                }
            }
        }

        public Nullable<int> ActividadId
        {
            get
            {
                return actividadId;
            }

            set
            {
                if (!Nullable.Equals(actividadId, value))
                {
                    actividadId = value;
                    OnPropertyChanged("ActividadId");
                }
            }
        }

        /// <summary>
        /// A plain auto-property, so assigning it raises no PropertyChanged and bound views are not
        /// told when it changes.
        /// </summary>
        public object EntidadOrigen { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName would fill in the calling property's name if it were omitted, but every
        /// setter here passes the name explicitly. A renamed property must therefore have its
        /// string updated too.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // The null check skips raising the event when no handler is attached, so setters work
            // on an instance that has no bindings.
            if (PropertyChanged is object)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
