namespace DXApp.Forms.GestionAnimalesToros.ResxFiles {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class FrmCRUDAnimalToroResx {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FrmCRUDAnimalToroResx() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DXApp.Forms.GestionAnimalesToros.ResxFiles.FrmCRUDAnimalToroResx", typeof(FrmCRUDAnimalToroResx).Assembly);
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
        
        public static string AbuelaMaterna {
            get {
                return ResourceManager.GetString("AbuelaMaterna", resourceCulture);
            }
        }
        
        public static string AbueloMaterna {
            get {
                return ResourceManager.GetString("AbueloMaterna", resourceCulture);
            }
        }
        
        public static string BISAbuelaMaterna {
            get {
                return ResourceManager.GetString("BISAbuelaMaterna", resourceCulture);
            }
        }
        
        public static string BISAbueloMaterna {
            get {
                return ResourceManager.GetString("BISAbueloMaterna", resourceCulture);
            }
        }
        
        public static string ColisionApodo {
            get {
                return ResourceManager.GetString("ColisionApodo", resourceCulture);
            }
        }
        
        public static string ColisionCaravana {
            get {
                return ResourceManager.GetString("ColisionCaravana", resourceCulture);
            }
        }
        
        public static string ColisionHBA {
            get {
                return ResourceManager.GetString("ColisionHBA", resourceCulture);
            }
        }
        
        public static string ColisionHerdBook {
            get {
                return ResourceManager.GetString("ColisionHerdBook", resourceCulture);
            }
        }
        
        public static string ColisionIDELEctronico {
            get {
                return ResourceManager.GetString("ColisionIDELEctronico", resourceCulture);
            }
        }
        
        public static string ColisionRegistroInternacional {
            get {
                return ResourceManager.GetString("ColisionRegistroInternacional", resourceCulture);
            }
        }
        
        public static string ColisionTrazabilidad {
            get {
                return ResourceManager.GetString("ColisionTrazabilidad", resourceCulture);
            }
        }
        
        public static string RequeridoNombre {
            get {
                return ResourceManager.GetString("RequeridoNombre", resourceCulture);
            }
        }
        
        public static string TituloEnConsulta {
            get {
                return ResourceManager.GetString("TituloEnConsulta", resourceCulture);
            }
        }
        
        public static string TituloEnCrear {
            get {
                return ResourceManager.GetString("TituloEnCrear", resourceCulture);
            }
        }
        
        public static string TituloEnModificar {
            get {
                return ResourceManager.GetString("TituloEnModificar", resourceCulture);
            }
        }
    }
}
