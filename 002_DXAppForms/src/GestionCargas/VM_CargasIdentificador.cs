/*
 * Holds one identifier row as a bindable object. Each property keeps a private field and raises
 * PropertyChanged only when the assigned value differs from the stored one, so bound views are not
 * sent redundant events. Captions for most displayed columns come from the FrmCargaEventosResx
 * resource class through Display attributes. EntidadOrigen is the one property that carries no
 * change notification.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using DXApp.Forms.GestionCargas.ResxFiles;

namespace DXApp.Forms.GestionCargas
{
    public class VM_CargasIdentificador : INotifyPropertyChanged
    {

        /// <summary>
        /// Nullable backing fields keep null distinct from zero, so a value that was never set is
        /// not read as 0.
        /// </summary>
        private int? animalId;
        private string errorValidacion;
        private int orden;
        private string rp;
        private string identificador;
        private string trazabilidad;
        private string validacion;
        private int codigoValidacion;
        private int? origenCargaId;
        private int? estado;
        private string linea;

        /// <summary>
        /// A new instance starts with every field at its default: the nullable ints and strings are
        /// null, and Orden and CodigoValidacion are zero.
        /// </summary>
        public VM_CargasIdentificador(){

        }

        public int? AnimalId
        {
            get => animalId;
            set
            {
                // This is a lifted comparison: going from null to 5 or from 5 to null raises the
                // event, while assigning the same value again does not.
                if (animalId != value)
                {
                    animalId = value;
                    OnPropertyChanged(nameof(AnimalId));
                }
            }
        }

        /// <summary>
        /// Display looks up the caption at runtime by reading the ErrorValidacion property of
        /// FrmCargaEventosResx. AutoGenerateField = true lets editors that auto-generate columns
        /// include this one.
        /// </summary>
        [Display(Name = nameof(FrmCargaEventosResx.ErrorValidacion), ResourceType = typeof(FrmCargaEventosResx), AutoGenerateField = true)]
        public string ErrorValidacion
        {
            get => errorValidacion;
            set
            {
                // String != compares contents ordinally, so an equal string in a different
                // instance raises nothing. Null and empty count as different values.
                if (errorValidacion != value)
                {
                    errorValidacion = value;
                    OnPropertyChanged(nameof(ErrorValidacion));
                }
            }
        }

        [Display(Name = nameof(FrmCargaEventosResx.Orden), ResourceType = typeof(FrmCargaEventosResx), AutoGenerateField = true)]
        public int Orden
        {
            get => orden;
            set
            {
                if (orden != value)
                {
                    orden = value;
                    OnPropertyChanged(nameof(Orden));
                }
            }
        }

        [Display(Name = nameof(FrmCargaEventosResx.RP), ResourceType = typeof(FrmCargaEventosResx), AutoGenerateField = true)]
        public string RP
        {
            get => rp;
            set
            {
                if (rp != value)
                {
                    rp = value;
                    OnPropertyChanged(nameof(RP));
                }
            }
        }

        [Display(Name = nameof(FrmCargaEventosResx.Identificador), ResourceType = typeof(FrmCargaEventosResx), AutoGenerateField = true)]
        public string Identificador
        {
            get => identificador;
            set
            {
                if (identificador != value)
                {
                    identificador = value;
                    OnPropertyChanged(nameof(Identificador));
                }
            }
        }

        [Display(Name = nameof(FrmCargaEventosResx.Trazabilidad), ResourceType = typeof(FrmCargaEventosResx), AutoGenerateField = true)]
        public string Trazabilidad
        {
            get => trazabilidad;
            set
            {
                if (trazabilidad != value)
                {
                    trazabilidad = value;
                    OnPropertyChanged(nameof(Trazabilidad));
                }
            }
        }

        /// <summary>
        /// The caption resource named here is the same one ErrorValidacion uses, so both columns
        /// show one label, and editing that resource entry changes both.
        /// </summary>
        [Display(Name = nameof(FrmCargaEventosResx.ErrorValidacion), ResourceType = typeof(FrmCargaEventosResx), AutoGenerateField = true)]
        public string Validacion
        {
            get => validacion;
            set
            {
                if (validacion != value)
                {
                    validacion = value;
                    OnPropertyChanged(nameof(Validacion));
                }
            }
        }

        /// <summary>
        /// CodigoValidacion takes its caption from the Validacion resource entry. The numeric code
        /// and the Validacion text are separate fields, and setting one does not update the other.
        /// </summary>
        [Display(Name = nameof(FrmCargaEventosResx.Validacion), ResourceType = typeof(FrmCargaEventosResx), AutoGenerateField = true)]
        public int CodigoValidacion
        {
            get => codigoValidacion;
            set
            {
                if (codigoValidacion != value)
                {
                    codigoValidacion = value;
                    OnPropertyChanged(nameof(CodigoValidacion));
                }
            }
        }


        /// <summary>
        /// OrigenCargaId, Estado and Linea carry no Display attribute and so have no resource
        /// caption, though their setters still notify.
        /// </summary>
        public int? OrigenCargaId
        {
            get { return origenCargaId; }
            set
            {
                if (origenCargaId != value)
                {
                    origenCargaId = value;
                    OnPropertyChanged(nameof(OrigenCargaId));
                }
            }
        }

        public int? Estado
        {
            get { return estado; }
            set
            {
                if (estado != value)
                {
                    estado = value;
                    OnPropertyChanged(nameof(Estado));
                }
            }
        }

        public string Linea
        {
            get { return linea; }
            set
            {
                if (linea != value)
                {
                    linea = value;
                    OnPropertyChanged(nameof(Linea));
                }
            }
        }

        /// <summary>
        /// This auto-property raises no notification, so replacing the object does not tell bound
        /// views to refresh.
        /// </summary>
        public object EntidadOrigen { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter passes nameof explicitly. CallerMemberName supplies the name only when a
        /// caller inside a property passes no argument.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // The null-conditional call raises nothing when no handler is subscribed. It reads the
            // delegate once, so a handler removed at the same moment cannot cause a call on null.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
