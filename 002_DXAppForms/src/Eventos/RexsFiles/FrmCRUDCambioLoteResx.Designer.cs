namespace DXApp.Forms.Eventos.RexsFiles {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class FrmCRUDCambioLoteResx {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FrmCRUDCambioLoteResx() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DXApp.Forms.Eventos.RexsFiles.FrmCRUDCambioLoteResx", typeof(FrmCRUDCambioLoteResx).Assembly);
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
        ///   Looks up a localized string similar to El animal ya se encuentra en el lote destino..
        /// </summary>
        public static string AnimalEnLoteDestino {
            get {
                return ResourceManager.GetString("AnimalEnLoteDestino", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ya existe un registro de cambio de lote para el animal en esa fecha..
        /// </summary>
        public static string ColisionFecha {
            get {
                return ResourceManager.GetString("ColisionFecha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El animal tiene cambios de lote posteriores a esa fecha..
        /// </summary>
        public static string LoteosPosteriores {
            get {
                return ResourceManager.GetString("LoteosPosteriores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La fecha es requerida..
        /// </summary>
        public static string RequeridoFecha {
            get {
                return ResourceManager.GetString("RequeridoFecha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Consulta de cambio de lote.
        /// </summary>
        public static string TítuloEnConsulta {
            get {
                return ResourceManager.GetString("TítuloEnConsulta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nuevo registro de cambio de lote.
        /// </summary>
        public static string TítuloEnCrear {
            get {
                return ResourceManager.GetString("TítuloEnCrear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modificar cambio de lote.
        /// </summary>
        public static string TítuloEnModificar {
            get {
                return ResourceManager.GetString("TítuloEnModificar", resourceCulture);
            }
        }
    }
}
