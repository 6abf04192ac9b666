/*
 * Holds one record as a bindable object for a grid or form. Each property setter stores the value
 * in its backing field and raises PropertyChanged only when the new value differs from the stored
 * one. Display attributes give each captioned property a resource key and mark it for automatic
 * field generation, while the Id properties near the end carry no caption. Counts and percentages
 * are plain stored values: nothing in the class computes one from another, so whoever fills the
 * object must keep them consistent.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace DXApp.Forms.GestionToros
{
    /// <summary>
    /// Implements INotifyPropertyChanged so bound controls refresh when a setter raises the event;
    /// the class has no validation, so any value is accepted, including null or negative counts.
    /// </summary>
    public class VM_Toros : INotifyPropertyChanged
    {
        private int animalId;
        private string nombre;
        private string rp;
        private string hba;
        private string apodo;
        private string numeroHerdBook;
        private string estadoAnimal;
        private string madre;
        private string padre;
        private string raza1;
        /// <summary>
        /// Nullable counts keep null distinct from zero, so a setter moving from null to 0 does
        /// raise a change notification.
        /// </summary>
        private int? cantidadDeHijos;
        private int? cantidadDeHijas;
        private int? hijos;
        /// <summary>
        /// Percentages are stored exactly as assigned; the class enforces no scale or range on
        /// them.
        /// </summary>
        private double? porHembras;
        private double? porMachos;
        private int? cantidadDeServiciosBrindados;
        private int? cantidadDeServiciosEfectivos;
        private int? cantidadDeServiciosNoEfectivos;
        private int? cantidadDeServiciosDudosos;
        private double? porDeServiciosEfectivos;
        private double? porDeServiciosNoEfectivos;
        private double? porDeServiciosDudosos;
        private string registroInternacional;
        private string identificadorElectronico;
        private string trazabilidad;
        private string abuelaMaterna;
        private string abueloMaterna;
        private string comercializa;
        /// <summary>
        /// Numeric ids sit beside text fields of matching names, such as MadreId and Madre or
        /// Raza1Id and Raza1; setting one never updates the other.
        /// </summary>
        private int? madreId;
        private int? padreId;
        private int? estadoAnimalId;
        private int? raza1Id;
        private int? tipoAnimalId;

        /// <summary>
        /// Leaves strings and nullable fields null and AnimalId at 0, so a binding source can
        /// create empty instances; setting AnimalId to 0 on a fresh object raises no event because
        /// the value is unchanged.
        /// </summary>
        public VM_Toros() { }

        /// <summary>
        /// Display here has AutoGenerateField but no Name, so no resource caption is looked up for
        /// this field and the UI falls back to its own default caption.
        /// </summary>
        [Display(AutoGenerateField = true)]
        public int AnimalId { get => animalId; set { if (animalId != value) { animalId = value; OnPropertyChanged(); } } }

        /// <summary>
        /// With ResourceType set, Name is a resource key: the caption is read from the static
        /// property of that name on the resource class. Because nameof is used, renaming the
        /// property also changes the key, which then needs a matching resource entry.
        /// </summary>
        [Display(Name = nameof(Nombre), ResourceType = typeof(Forms.GestionAnimalesToros.ResxFiles.FrmGTorosResx), AutoGenerateField = true)]
        public string Nombre { get => nombre; set { if (nombre != value) { nombre = value; OnPropertyChanged(); } } }
        [Display(Name = nameof(RP), ResourceType = typeof(Forms.GestionAnimalesToros.ResxFiles.FrmGTorosResx), AutoGenerateField = true)]
        public string RP { get => rp; set { if (rp != value) { rp = value; OnPropertyChanged(); } } }
        [Display(Name = nameof(HBA), ResourceType = typeof(Forms.GestionAnimalesToros.ResxFiles.FrmGTorosResx), AutoGenerateField = true)]
        public string HBA { get => hba; set { if (hba != value) { hba = value; OnPropertyChanged(); } } }
        [Display(Name = nameof(Apodo), ResourceType = typeof(Forms.GestionAnimalesToros.ResxFiles.FrmGTorosResx), AutoGenerateField = true)]
        public string Apodo { get => apodo; set { if (apodo != value) { apodo = value; OnPropertyChanged(); } } }
        /// <summary>
        /// Literal keys such as "HerBook" and "Estado" do not follow the property name, so renaming
        /// the property leaves the caption untouched, but the key must still exist on the resource
        /// class.
        /// </summary>
        [Display(Name = "HerBook", ResourceType = typeof(Forms.GestionAnimalesToros.ResxFiles.FrmGTorosResx), AutoGenerateField = true)]
        public string NumeroHerdBook { get => numeroHerdBook; set { if (numeroHerdBook != value) { numeroHerdBook = value; OnPropertyChanged(); } } }
        [Display(Name = "Estado", ResourceType = typeof(Forms.GestionAnimalesToros.ResxFiles.FrmGTorosResx), AutoGenerateField = true)]
        public string EstadoAnimal { get => estadoAnimal; set { if (estadoAnimal != value) { estadoAnimal = value; OnPropertyChanged(); } } }
        [Display(Name = nameof(Madre), ResourceType = typeof(Forms.GestionAnimalesToros.ResxFiles.FrmGTorosResx), AutoGenerateField = true)]
        public string Madre { get => madre; set { if (madre != value) { madre = value; OnPropertyChanged(); } } }
        [Display(Name = nameof(Padre), ResourceType = typeof(Forms.GestionAnimalesToros.ResxFiles.FrmGTorosResx), AutoGenerateField = true)]
        public string Padre { get => padre; set { if (padre != value) { padre = value; OnPropertyChanged(); } } }
        /// <summary>
        /// Raza1 alone reads its caption from a different resource class than every other captioned
        /// property here, so its key must exist on that class.
        /// </summary>
        [Display(Name = nameof(Raza1), ResourceType = typeof(Forms.GestionAnimales.ResxFiles.FrmGAnimalesResx), AutoGenerateField = true)]
        public string Raza1 { get => raza1; set { if (raza1 != value) { raza1 = value; OnPropertyChanged(); } } }
        /// <summary>
        /// The key "CantMachos" is on CantidadDeHijos and "CantHembras" is on CantidadDeHijas; the
        /// caption comes from the key, not from the property name.
        /// </summary>
        [Display(Name = "CantMachos", ResourceType = typeof(Forms.GestionAnimalesToros.ResxFiles.FrmGTorosResx), AutoGenerateField = true)]
        public int? CantidadDeHijos { get => cantidadDeHijos; set { if (cantidadDeHijos != value) { cantidadDeHijos = value; OnPropertyChanged(); } } }
        [Display(Name = "CantHembras", ResourceType = typeof(Forms.GestionAnimalesToros.ResxFiles.FrmGTorosResx), AutoGenerateField = true)]
        public int? CantidadDeHijas { get => cantidadDeHijas; set { if (cantidadDeHijas != value) { cantidadDeHijas = value; OnPropertyChanged(); } } }
        [Display(Name = "CantHijos", ResourceType = typeof(Forms.GestionAnimalesToros.ResxFiles.FrmGTorosResx), AutoGenerateField = true)]
        public int? Hijos { get => hijos; set { if (hijos != value) { hijos = value; OnPropertyChanged(); } } }
        /// <summary>
        /// The != check on double? is lifted: null equals null, but NaN never equals itself, so
        /// assigning NaN twice raises PropertyChanged both times.
        /// </summary>
        [Display(Name = nameof(PorHembras), ResourceType = typeof(Forms.GestionAnimalesToros.ResxFiles.FrmGTorosResx), AutoGenerateField = true)]
        public double? PorHembras { get => porHembras; set { if (porHembras != value) { porHembras = value; OnPropertyChanged(); } } }
        [Display(Name = nameof(PorMachos), ResourceType = typeof(Forms.GestionAnimalesToros.ResxFiles.FrmGTorosResx), AutoGenerateField = true)]
        public double? PorMachos { get => porMachos; set { if (porMachos != value) { porMachos = value; OnPropertyChanged(); } } }
        [Display(Name = "CantServicios", ResourceType = typeof(Forms.GestionAnimalesToros.ResxFiles.FrmGTorosResx), AutoGenerateField = true)]
        public int? CantidadDeServiciosBrindados { get => cantidadDeServiciosBrindados; set { if (cantidadDeServiciosBrindados != value) { cantidadDeServiciosBrindados = value; OnPropertyChanged(); } } }
        [Display(Name = "Efectivos", ResourceType = typeof(Forms.GestionAnimalesToros.ResxFiles.FrmGTorosResx), AutoGenerateField = true)]
        public int? CantidadDeServiciosEfectivos { get => cantidadDeServiciosEfectivos; set { if (cantidadDeServiciosEfectivos != value) { cantidadDeServiciosEfectivos = value; OnPropertyChanged(); } } }
        [Display(Name = "NoEfectivos", ResourceType = typeof(Forms.GestionAnimalesToros.ResxFiles.FrmGTorosResx), AutoGenerateField = true)]
        public int? CantidadDeServiciosNoEfectivos { get => cantidadDeServiciosNoEfectivos; set { if (cantidadDeServiciosNoEfectivos != value) { cantidadDeServiciosNoEfectivos = value; OnPropertyChanged(); } } }
        [Display(Name = "Dudosos", ResourceType = typeof(Forms.GestionAnimalesToros.ResxFiles.FrmGTorosResx), AutoGenerateField = true)]
        public int? CantidadDeServiciosDudosos { get => cantidadDeServiciosDudosos; set { if (cantidadDeServiciosDudosos != value) { cantidadDeServiciosDudosos = value; OnPropertyChanged(); } } }
        /// <summary>
        /// The three service percentages are independent of the four service counts above. For
        /// example, setting CantidadDeServiciosEfectivos to 8 and CantidadDeServiciosBrindados to
        /// 10 leaves PorDeServiciosEfectivos at whatever it held before.
        /// </summary>
        [Display(Name = "PorEfectivos", ResourceType = typeof(Forms.GestionAnimalesToros.ResxFiles.FrmGTorosResx), AutoGenerateField = true)]
        public double? PorDeServiciosEfectivos { get => porDeServiciosEfectivos; set { if (porDeServiciosEfectivos != value) { porDeServiciosEfectivos = value; OnPropertyChanged(); } } }
        [Display(Name = "PorNoEfectivos", ResourceType = typeof(Forms.GestionAnimalesToros.ResxFiles.FrmGTorosResx), AutoGenerateField = true)]
        public double? PorDeServiciosNoEfectivos { get => porDeServiciosNoEfectivos; set { if (porDeServiciosNoEfectivos != value) { porDeServiciosNoEfectivos = value; OnPropertyChanged(); } } }
        [Display(Name = "PorDudosos", ResourceType = typeof(Forms.GestionAnimalesToros.ResxFiles.FrmGTorosResx), AutoGenerateField = true)]
        public double? PorDeServiciosDudosos { get => porDeServiciosDudosos; set { if (porDeServiciosDudosos != value) { porDeServiciosDudosos = value; OnPropertyChanged(); } } }
        [Display(Name = nameof(RegistroInternacional), ResourceType = typeof(Forms.GestionAnimalesToros.ResxFiles.FrmGTorosResx), AutoGenerateField = true)]
        public string RegistroInternacional { get => registroInternacional; set { if (registroInternacional != value) { registroInternacional = value; OnPropertyChanged(); } } }
        [Display(Name = nameof(IdentificadorElectronico), ResourceType = typeof(Forms.GestionAnimalesToros.ResxFiles.FrmGTorosResx), AutoGenerateField = true)]
        public string IdentificadorElectronico { get => identificadorElectronico; set { if (identificadorElectronico != value) { identificadorElectronico = value; OnPropertyChanged(); } } }
        [Display(Name = nameof(Trazabilidad), ResourceType = typeof(Forms.GestionAnimalesToros.ResxFiles.FrmGTorosResx), AutoGenerateField = true)]
        public string Trazabilidad { get => trazabilidad; set { if (trazabilidad != value) { trazabilidad = value; OnPropertyChanged(); } } }
        [Display(Name = nameof(AbuelaMaterna), ResourceType = typeof(Forms.GestionAnimalesToros.ResxFiles.FrmGTorosResx), AutoGenerateField = true)]
        public string AbuelaMaterna { get => abuelaMaterna; set { if (abuelaMaterna != value) { abuelaMaterna = value; OnPropertyChanged(); } } }
        [Display(Name = nameof(AbueloMaterna), ResourceType = typeof(Forms.GestionAnimalesToros.ResxFiles.FrmGTorosResx), AutoGenerateField = true)]
        public string AbueloMaterna { get => abueloMaterna; set { if (abueloMaterna != value) { abueloMaterna = value; OnPropertyChanged(); } } }
        [Display(Name = nameof(Comercializa), ResourceType = typeof(Forms.GestionAnimalesToros.ResxFiles.FrmGTorosResx), AutoGenerateField = true)]
        public string Comercializa { get => comercializa; set { if (comercializa != value) { comercializa = value; OnPropertyChanged(); } } }
        /// <summary>
        /// These id properties notify like the rest but have no Display attribute, so they get no
        /// resource caption; whether a grid shows them depends on the control's defaults.
        /// </summary>
        public int? MadreId { get => madreId; set { if (madreId != value) { madreId = value; OnPropertyChanged(); } } }
        public int? PadreId { get => padreId; set { if (padreId != value) { padreId = value; OnPropertyChanged(); } } }
        public int? EstadoAnimalId { get => estadoAnimalId; set { if (estadoAnimalId != value) { estadoAnimalId = value; OnPropertyChanged(); } } }
        public int? Raza1Id { get => raza1Id; set { if (raza1Id != value) { raza1Id = value; OnPropertyChanged(); } } }
        public int? TipoAnimalId { get => tipoAnimalId; set { if (tipoAnimalId != value) { tipoAnimalId = value; OnPropertyChanged(); } } }

        /// <summary>
        /// Raised once per actual change, carrying the name of the setter's property.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills propertyName with the calling setter's name, so setters pass no
        /// argument; the null-conditional call makes this a no-op when nothing is subscribed.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = "") => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// A plain auto-property with no change notification and no Display attribute; it can hold
        /// any object, and assigning it never raises PropertyChanged.
        /// </summary>
        public object EntidadOrigen { get; set; }
    }
}
