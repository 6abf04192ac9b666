namespace DXApp.Forms.GestionAnimales.ResxFiles {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class FrmCRUDMachoResx {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FrmCRUDMachoResx() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DXApp.Forms.GestionAnimales.ResxFiles.FrmCRUDMachoResx", typeof(FrmCRUDMachoResx).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ya existe un animal con esa caravana..
        /// </summary>
        public static string ColisionCaravana {
            get {
                return ResourceManager.GetString("ColisionCaravana", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ya existe un animal con ese identificador electrónico..
        /// </summary>
        public static string ColisionIdentificadorElectronico {
            get {
                return ResourceManager.GetString("ColisionIdentificadorElectronico", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La caravana es obligatoria..
        /// </summary>
        public static string RequeridoCaravana {
            get {
                return ResourceManager.GetString("RequeridoCaravana", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La fecha de nacimiento es obligatoria..
        /// </summary>
        public static string RequeridoNacimiento {
            get {
                return ResourceManager.GetString("RequeridoNacimiento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Consultar macho.
        /// </summary>
        public static string TituloEnConsulta {
            get {
                return ResourceManager.GetString("TituloEnConsulta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nuevo macho.
        /// </summary>
        public static string TituloEnCrear {
            get {
                return ResourceManager.GetString("TituloEnCrear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modificar macho.
        /// </summary>
        public static string TituloEnModificar {
            get {
                return ResourceManager.GetString("TituloEnModificar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La suma de las proporciones debe resultar 16/16..
        /// </summary>
        public static string VálidoLaSumaDeLasProporcionesDeResultar16Sobre16 {
            get {
                return ResourceManager.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No puede haber dos razas iguales..
        /// </summary>
        public static string VálidoNoPuedeHaberDosRazasIguales {
            get {
                return ResourceManager.GetString("VálidoNoPuedeHaberDosRazasIguales", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Todas las razas deben ser distintas..
        /// </summary>
        public static string VálidoTodasLasRazasDebenSerDistintas {
            get {
                return ResourceManager.GetString("VálidoTodasLasRazasDebenSerDistintas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Con una sola raza la proporción debe ser 16/16..
        /// </summary>
        public static string VálidoUnaRazaProporciónObligaria16Sobre16 {
            get {
                return ResourceManager.GetString("VálidoUnaRazaProporciónObligaria16Sobre16", resourceCulture);
            }
        }
    }
}
