/*
 * Holds one lot's values as a bindable view model: each property setter stores a new value and
 * raises PropertyChanged just when it differs from the stored one, so bound controls refresh
 * without redundant events. The Display attributes mark every property for automatic field
 * generation and, for all but LoteId, name a caption key in the FrmGLotesResx resource.
 * EntidadOrigen keeps a reference to an arbitrary source object alongside these values.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace DXApp.Forms.GestionLotes
{
    public class VM_Lotes : INotifyPropertyChanged
    {
        private int loteid;
        private string descripcion;
        private string notas;
        private string establecimiento;
        private string tipoLote;
        private int numero;
        private bool activo;
        /// <summary>
        /// Leaves every field at its default: zero for the numbers, null for the strings and false
        /// for Activo.
        /// </summary>
        public VM_Lotes()
        {
        }
    
        /// <summary>
        /// Unlike the other properties, no Name or ResourceType is given here, so no resource
        /// caption key is supplied.
        /// </summary>
        [Display(AutoGenerateField = true)]
        public int LoteId
        {
            get => loteid;
            set
            {
                if (loteid != value)
                {
                    loteid = value;
                    OnPropertyChanged(nameof(LoteId));
                }
            }
        }

        [Display(Name = nameof(Descripcion), ResourceType = typeof(ResxFiles.FrmGLotesResx), AutoGenerateField = true)]
        public string Descripcion
        {
            get => descripcion;
            set
            {
                // For strings, != compares contents, so assigning an equal but separate string
                // raises no event.
                if (descripcion != value)
                {
                    descripcion = value;
                    OnPropertyChanged(nameof(Descripcion));
                }
            }
        }
        [Display(Name = nameof(Notas), ResourceType = typeof(ResxFiles.FrmGLotesResx), AutoGenerateField = true)]
        public string Notas
        {
            get => notas;
            set
            {
                if (notas != value)
                {
                    notas = value;
                    OnPropertyChanged(nameof(Notas));
                }
            }
        }

        [Display(Name = nameof(Establecimiento), ResourceType = typeof(ResxFiles.FrmGLotesResx), AutoGenerateField = true)]
        public string Establecimiento
        {
            get => establecimiento;
            set
            {
                if (establecimiento != value)
                {
                    establecimiento = value;
                    OnPropertyChanged(nameof(Establecimiento));
                }
            }
        }

        /// <summary>
        /// The key is the literal "Tipo", not the property name, so the resource entry must be
        /// named Tipo rather than TipoLote.
        /// </summary>
        [Display(Name = "Tipo", ResourceType = typeof(ResxFiles.FrmGLotesResx), AutoGenerateField = true)]
        public string TipoLote
        {
            get => tipoLote;
            set
            {
                if (tipoLote != value)
                {
                    tipoLote = value;
                    OnPropertyChanged(nameof(TipoLote));
                }
            }
        }

        [Display(Name = nameof(Numero), ResourceType = typeof(ResxFiles.FrmGLotesResx), AutoGenerateField = true)]
        public int Numero
        {
            get => numero;
            set
            {
                if (numero != value)
                {
                    numero = value;
                    OnPropertyChanged(nameof(Numero));
                }
            }
        }
        [Display(Name = nameof(Activo), ResourceType = typeof(ResxFiles.FrmGLotesResx), AutoGenerateField = true)]
        public bool Activo
        {
            get => activo;
            set
            {
                if (activo != value)
                {
                    activo = value;
                    OnPropertyChanged(nameof(Activo));
                }
            }
        }

        /// <summary>
        /// An auto-property with no setter logic, so assigning it never raises PropertyChanged.
        /// </summary>
        public object EntidadOrigen { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every setter passes nameof explicitly, so the CallerMemberName default is not relied on;
        /// the null-conditional call skips raising when nothing has subscribed.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
