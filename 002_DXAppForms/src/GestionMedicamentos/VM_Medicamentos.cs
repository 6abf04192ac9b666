/*
 * Holds one medication record for data binding. Each property keeps its value in a private field
 * and raises PropertyChanged only when an assignment really changes that value, so a bound grid or
 * form refreshes just for real edits. Display attributes mark most properties for automatic field
 * generation, and most take their captions from resource classes. EstadoCarga, TipoMedicamentoId
 * and EntidadOrigen carry no Display attribute. Nothing here validates or computes values: callers
 * assign them and subscribers react to the notifications.
 */
#region USING...
using DXApp.Forms.GestionCargas.ResxFiles;
using DXApp.Forms.GestionMedicamentos.ResxFiles;
using System;
#endregion

namespace DXApp.Forms.GestionMedicamentos
{
    public class VM_Medicamentos : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Constructing raises no events, and every field starts at its default: ints at 0,
        /// nullable ints and strings at null, and Activo at false.
        /// </summary>
        public VM_Medicamentos()
        {
        }

        private int medicamentoid;
        private string errorValidacion;
        private string descripcion;
        private string alternativo;
        private string tipoMedicamento;
        private string grupoMedicamento;
        /// <summary>
        /// Nullable setters compare with lifted inequality. Assigning null over null, or 5 over 5,
        /// raises nothing, while null to 5 or 5 to null notifies.
        /// </summary>
        private Nullable<int> codigo;
        private Nullable<int> diasProtocolo;
        private bool activo;
        private string validacion;
		
		private int codigoValidacion;
		private Nullable<int> estadoCarga; 
        private Nullable<int> tipoMedicamentoId;
 
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = true)]
        public int MedicamentoId
        {
            get { return medicamentoid; }
            // Every setter follows this guard. Setting 7 twice notifies once. The name is passed
            // as a literal string, so renaming a property means updating its literal too, or
            // bindings will not see the change.
            set { if (medicamentoid != value) { medicamentoid = value; OnPropertyChanged("MedicamentoId"); } }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "ErrorValidacion", ResourceType = typeof(FrmCargaEventosResx), AutoGenerateField = true)]  
        public string ErrorValidacion
        {
            get { return errorValidacion; }
            // String inequality compares content, so assigning an equal string from another source
            // raises nothing. Null versus an empty string counts as a change and notifies.
            set { if (errorValidacion != value) { errorValidacion = value; OnPropertyChanged("ErrorValidacion"); } }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "Descripcion", ResourceType = typeof(FrmGMedicamentosResx), AutoGenerateField = true)] 
        public string Descripcion
        {
            get { return descripcion; }
            set { if (descripcion != value) { descripcion = value; OnPropertyChanged("Descripcion"); } }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "Alternativo", ResourceType = typeof(FrmGMedicamentosResx), AutoGenerateField = true)] 
        public string Alternativo
        {
            get { return alternativo; }
            set { if (alternativo != value) { alternativo = value; OnPropertyChanged("Alternativo"); } }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "Tipo", ResourceType = typeof(FrmGMedicamentosResx), AutoGenerateField = true)] 
        public string TipoMedicamento
        {
            get { return tipoMedicamento; }
            set { if (tipoMedicamento != value) { tipoMedicamento = value; OnPropertyChanged("TipoMedicamento"); } }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "Grupo", ResourceType = typeof(FrmGMedicamentosResx), AutoGenerateField = true)] 
        public string GrupoMedicamento
        {
            get { return grupoMedicamento; }
            set { if (grupoMedicamento != value) { grupoMedicamento = value; OnPropertyChanged("GrupoMedicamento"); } }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "Codigo", ResourceType = typeof(FrmGMedicamentosResx), AutoGenerateField = true)] 
        public Nullable<int> Codigo
        {
            get { return codigo; }
            set { if (codigo != value) { codigo = value; OnPropertyChanged("Codigo"); } }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "Dias", ResourceType = typeof(FrmGMedicamentosResx), AutoGenerateField = true)] 
        public Nullable<int> DiasProtocolo
        {
            get { return diasProtocolo; }
            set { if (diasProtocolo != value) { diasProtocolo = value; OnPropertyChanged("DiasProtocolo"); } }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "Activo", ResourceType = typeof(FrmGMedicamentosResx), AutoGenerateField = true)] 
        public bool Activo
        {
            get { return activo; }
            set { if (activo != value) { activo = value; OnPropertyChanged("Activo"); } }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "ErrorValidacion", ResourceType = typeof(FrmCargaEventosResx), AutoGenerateField = true)]  
        public string Validacion
        {
            get { return validacion; }
            set { if (validacion != value) { validacion = value; OnPropertyChanged("Validacion"); } }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "Validacion", ResourceType = typeof(FrmCargaEventosResx), AutoGenerateField = true)]  
        public int CodigoValidacion 
        {
            get { return codigoValidacion; }
            set { if (codigoValidacion != value) { codigoValidacion = value; OnPropertyChanged("CodigoValidacion"); } }
        }

        public Nullable<int> EstadoCarga
        {
            get { return estadoCarga; }
            set { if (estadoCarga != value) { estadoCarga = value; OnPropertyChanged("EstadoCarga"); } }
        }

        public Nullable<int> TipoMedicamentoId
        {
            get { return tipoMedicamentoId; }
            set { if (tipoMedicamentoId != value) { tipoMedicamentoId = value; OnPropertyChanged("TipoMedicamentoId"); } }
        }

        /// <summary>
        /// An auto-property that raises no notification, so replacing it does not refresh bindings.
        /// Its type is object, so a reader must cast it to whatever type it expects.
        /// </summary>
        public object EntidadOrigen { get; set; }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no argument, CallerMemberName fills in the calling member's name. The setters here
        /// pass names explicitly instead. The null-conditional invoke reads the delegate once, so
        /// it does nothing when there are no subscribers and avoids a race between the null check
        /// and the call.
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
