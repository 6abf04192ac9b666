namespace DXApp.Forms.Reportes.ListadosPredefinidos {
    /// <summary>
    ///   A class for accessing localized strings of FrmListadoServicios
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class FrmListadoServiciosResx {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FrmListadoServiciosResx() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DXApp.Forms.Reportes.ListadosPredefinidos.FrmListadoServiciosResx", typeof(FrmListadoServiciosResx).Assembly);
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
        
        public static string CC_1 {
            get {
                return ResourceManager.GetString("CC_1", resourceCulture);
            }
        }
        
        public static string CC1 {
            get {
                return ResourceManager.GetString("CC1", resourceCulture);
            }
        }
        
        public static string DestinoServicioE {
            get {
                return ResourceManager.GetString("DestinoServicioE", resourceCulture);
            }
        }
        
        public static string DiasUP_1 {
            get {
                return ResourceManager.GetString("DiasUP-1", resourceCulture);
            }
        }
        
        public static string DiasUP1 {
            get {
                return ResourceManager.GetString("DiasUP1", resourceCulture);
            }
        }
        
        public static string DIATF {
            get {
                return ResourceManager.GetString("DIATF", resourceCulture);
            }
        }
        
        public static string DPartoPServicio {
            get {
                return ResourceManager.GetString("DPartoPServicio", resourceCulture);
            }
        }
        
        public static string DPartoServicio {
            get {
                return ResourceManager.GetString("DPartoServicio", resourceCulture);
            }
        }
        
        public static string DSPreñez {
            get {
                return ResourceManager.GetString("DSPreñez", resourceCulture);
            }
        }
        
        public static string DSRPreñez {
            get {
                return ResourceManager.GetString("DSRPreñez", resourceCulture);
            }
        }
        
        public static string DUCC {
            get {
                return ResourceManager.GetString("DUCC", resourceCulture);
            }
        }
        
        public static string DUCC_1 {
            get {
                return ResourceManager.GetString("DUCC_1", resourceCulture);
            }
        }
        
        public static string DUCC1 {
            get {
                return ResourceManager.GetString("DUCC1", resourceCulture);
            }
        }
        
        public static string DUTacto {
            get {
                return ResourceManager.GetString("DUTacto", resourceCulture);
            }
        }
        
        public static string Edad {
            get {
                return ResourceManager.GetString("Edad", resourceCulture);
            }
        }
        
        public static string EstadoReproductivo {
            get {
                return ResourceManager.GetString("EstadoReproductivo", resourceCulture);
            }
        }
        
        public static string Fecha {
            get {
                return ResourceManager.GetString("Fecha", resourceCulture);
            }
        }
        
        public static string IATF {
            get {
                return ResourceManager.GetString("IATF", resourceCulture);
            }
        }
        
        public static string KG_1 {
            get {
                return ResourceManager.GetString("KG-1", resourceCulture);
            }
        }
        
        public static string KG1 {
            get {
                return ResourceManager.GetString("KG1", resourceCulture);
            }
        }
        
        public static string Lote {
            get {
                return ResourceManager.GetString("Lote", resourceCulture);
            }
        }
        
        public static string Medicamento {
            get {
                return ResourceManager.GetString("Medicamento", resourceCulture);
            }
        }
        
        public static string Pesada_1 {
            get {
                return ResourceManager.GetString("Pesada-1", resourceCulture);
            }
        }
        
        public static string Pesada1 {
            get {
                return ResourceManager.GetString("Pesada1", resourceCulture);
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
        
        public static string TipoSemen {
            get {
                return ResourceManager.GetString("TipoSemen", resourceCulture);
            }
        }
        
        public static string UCC {
            get {
                return ResourceManager.GetString("UCC", resourceCulture);
            }
        }
        
        public static string UCC_1 {
            get {
                return ResourceManager.GetString("UCC_1", resourceCulture);
            }
        }
        
        public static string UCC1 {
            get {
                return ResourceManager.GetString("UCC1", resourceCulture);
            }
        }
        
        public static string UTacto {
            get {
                return ResourceManager.GetString("UTacto", resourceCulture);
            }
        }
    }
}
