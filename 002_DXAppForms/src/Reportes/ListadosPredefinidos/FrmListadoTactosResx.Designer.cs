namespace DXApp.Forms.Reportes.ListadosPredefinidos {
    /// <summary>
    ///   A class for accessing localized strings of FrmListadoTactos
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class FrmListadoTactosResx {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FrmListadoTactosResx() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DXApp.Forms.Reportes.ListadosPredefinidos.FrmListadoTactosResx", typeof(FrmListadoTactosResx).Assembly);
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
        
        public static string Fecha {
            get {
                return ResourceManager.GetString("Fecha", resourceCulture);
            }
        }
        
        public static string FechaServicio {
            get {
                return ResourceManager.GetString("FechaServicio", resourceCulture);
            }
        }
        
        public static string IPC {
            get {
                return ResourceManager.GetString("IPC", resourceCulture);
            }
        }
        
        public static string LoteServicio {
            get {
                return ResourceManager.GetString("LoteServicio", resourceCulture);
            }
        }
        
        public static string NroPartos {
            get {
                return ResourceManager.GetString("NroPartos", resourceCulture);
            }
        }
        
        public static string Poblacion {
            get {
                return ResourceManager.GetString("Poblacion", resourceCulture);
            }
        }
        
        public static string TipoAnimal {
            get {
                return ResourceManager.GetString("TipoAnimal", resourceCulture);
            }
        }
        
        public static string TipoDato {
            get {
                return ResourceManager.GetString("TipoDato", resourceCulture);
            }
        }
    }
}
