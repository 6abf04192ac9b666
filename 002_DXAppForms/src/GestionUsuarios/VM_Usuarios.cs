/*
 * Holds one user record as a bindable object. Each setter stores its value and raises
 * PropertyChanged only when the value differs from the current one. Display attributes give the
 * generated fields caption keys from the users resource class.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace DXApp.Forms.GestionUsuarios
{
    public class VM_Usuarios : INotifyPropertyChanged
    {
        private int usuarioid;
        private string descripcion;
        private string login;
        private string usuarioNivelAcceso;
        private string email;
        private string password;

        public VM_Usuarios() { }

        [Display(AutoGenerateField = true)]
        public int UsuarioId { get => usuarioid; set { if (usuarioid != value) { usuarioid = value; OnPropertyChanged(); } } }

        /// <summary>
        /// The string != in these setters compares by value, so assigning an equal string from
        /// another instance raises no event.
        /// </summary>
        [Display(Name = nameof(Descripcion), ResourceType = typeof(ResxFiles.FrmGUsuariosResx), AutoGenerateField = true)]
        public string Descripcion { get => descripcion; set { if (descripcion != value) { descripcion = value; OnPropertyChanged(); } } }
        /// <summary>
        /// The key "login" is lowercase, and "NivelAcceso" differs from its property name, so these
        /// captions are read from resource entries with exactly those names.
        /// </summary>
        [Display(Name = "login", ResourceType = typeof(ResxFiles.FrmGUsuariosResx), AutoGenerateField = true)]
        public string Login { get => login; set { if (login != value) { login = value; OnPropertyChanged(); } } }
        [Display(Name = "NivelAcceso", ResourceType = typeof(ResxFiles.FrmGUsuariosResx), AutoGenerateField = true)]
        public string UsuarioNivelAcceso { get => usuarioNivelAcceso; set { if (usuarioNivelAcceso != value) { usuarioNivelAcceso = value; OnPropertyChanged(); } } }
        [Display(Name = nameof(Email), ResourceType = typeof(ResxFiles.FrmGUsuariosResx), AutoGenerateField = true)]
        public string Email { get => email; set { if (email != value) { email = value; OnPropertyChanged(); } } }
        [Display(Name = nameof(Password), ResourceType = typeof(ResxFiles.FrmGUsuariosResx), AutoGenerateField = true)]
        public string Password { get => password; set { if (password != value) { password = value; OnPropertyChanged(); } } }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged([CallerMemberName] string propertyName = "") => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// Neither notified nor captioned; assigning it never raises PropertyChanged.
        /// </summary>
        public object EntidadOrigen { get; set; }
    }
}
