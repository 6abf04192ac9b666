namespace DXApp.Forms.GestionAnimalesToros.ResxFiles {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class FrmGTorosResx {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FrmGTorosResx() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DXApp.Forms.GestionAnimalesToros.ResxFiles.FrmGTorosResx", typeof(FrmGTorosResx).Assembly);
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
        
        public static string Apodo {
            get {
                return ResourceManager.GetString("Apodo", resourceCulture);
            }
        }
        
        public static string CantHembras {
            get {
                return ResourceManager.GetString("CantHembras", resourceCulture);
            }
        }
        
        public static string CantHijos {
            get {
                return ResourceManager.GetString("CantHijos", resourceCulture);
            }
        }
        
        public static string CantMachos {
            get {
                return ResourceManager.GetString("CantMachos", resourceCulture);
            }
        }
        
        public static string CantServicios {
            get {
                return ResourceManager.GetString("CantServicios", resourceCulture);
            }
        }
        
        public static string Capitalizacion {
            get {
                return ResourceManager.GetString("Capitalizacion", resourceCulture);
            }
        }
        
        public static string CategoriaGanadero {
            get {
                return ResourceManager.GetString("CategoriaGanadero", resourceCulture);
            }
        }
        
        public static string Comercializa {
            get {
                return ResourceManager.GetString("Comercializa", resourceCulture);
            }
        }
        
        public static string Dudosos {
            get {
                return ResourceManager.GetString("Dudosos", resourceCulture);
            }
        }
        
        public static string Efectivos {
            get {
                return ResourceManager.GetString("Efectivos", resourceCulture);
            }
        }
        
        public static string Establecimiento {
            get {
                return ResourceManager.GetString("Establecimiento", resourceCulture);
            }
        }
        
        public static string Estado {
            get {
                return ResourceManager.GetString("Estado", resourceCulture);
            }
        }
        
        public static string EstadoAnimal {
            get {
                return ResourceManager.GetString("EstadoAnimal", resourceCulture);
            }
        }
        
        public static string HBA {
            get {
                return ResourceManager.GetString("HBA", resourceCulture);
            }
        }
        
        public static string HerBook {
            get {
                return ResourceManager.GetString("HerBook", resourceCulture);
            }
        }
        
        public static string IdentificadorElectronico {
            get {
                return ResourceManager.GetString("IdentificadorElectronico", resourceCulture);
            }
        }
        
        public static string Inseminador {
            get {
                return ResourceManager.GetString("Inseminador", resourceCulture);
            }
        }
        
        public static string Madre {
            get {
                return ResourceManager.GetString("Madre", resourceCulture);
            }
        }
        
        public static string Nacimiento {
            get {
                return ResourceManager.GetString("Nacimiento", resourceCulture);
            }
        }
        
        public static string NoEfectivos {
            get {
                return ResourceManager.GetString("NoEfectivos", resourceCulture);
            }
        }
        
        public static string Nombre {
            get {
                return ResourceManager.GetString("Nombre", resourceCulture);
            }
        }
        
        public static string Orden {
            get {
                return ResourceManager.GetString("Orden", resourceCulture);
            }
        }
        
        public static string Origen {
            get {
                return ResourceManager.GetString("Origen", resourceCulture);
            }
        }
        
        public static string OrigenBiologico {
            get {
                return ResourceManager.GetString("OrigenBiologico", resourceCulture);
            }
        }
        
        public static string Padre {
            get {
                return ResourceManager.GetString("Padre", resourceCulture);
            }
        }
        
        public static string PesoAlNacer {
            get {
                return ResourceManager.GetString("PesoAlNacer", resourceCulture);
            }
        }
        
        public static string PorDudosos {
            get {
                return ResourceManager.GetString("PorDudosos", resourceCulture);
            }
        }
        
        public static string PorEfectivos {
            get {
                return ResourceManager.GetString("PorEfectivos", resourceCulture);
            }
        }
        
        public static string PorHembras {
            get {
                return ResourceManager.GetString("PorHembras", resourceCulture);
            }
        }
        
        public static string PorMachos {
            get {
                return ResourceManager.GetString("PorMachos", resourceCulture);
            }
        }
        
        public static string PorNoEfectivos {
            get {
                return ResourceManager.GetString("PorNoEfectivos", resourceCulture);
            }
        }
        
        public static string Raza {
            get {
                return ResourceManager.GetString("Raza", resourceCulture);
            }
        }
        
        public static string RegistroInternacional {
            get {
                return ResourceManager.GetString("RegistroInternacional", resourceCulture);
            }
        }
        
        public static string RP {
            get {
                return ResourceManager.GetString("RP", resourceCulture);
            }
        }
        
        public static string TituloEnABMC {
            get {
                return ResourceManager.GetString("TituloEnABMC", resourceCulture);
            }
        }
        
        public static string TituloEnSeleccion {
            get {
                return ResourceManager.GetString("TituloEnSeleccion", resourceCulture);
            }
        }
        
        public static string Toro {
            get {
                return ResourceManager.GetString("Toro", resourceCulture);
            }
        }
        
        public static string Trazabilidad {
            get {
                return ResourceManager.GetString("Trazabilidad", resourceCulture);
            }
        }
    }
}
