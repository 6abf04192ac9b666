namespace DXApp.Forms.Movil {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class MovilResx {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal MovilResx() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("DXApp.Forms.Movil.MovilResx", typeof(MovilResx).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ya existe un grupo con ese valor.
        /// </summary>
        internal static string ColisionNombre {
            get {
                return ResourceManager.GetString("ColisionNombre", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Debe ingresar el nombre del grupo.
        /// </summary>
        internal static string RequeridoNombre {
            get {
                return ResourceManager.GetString("RequeridoNombre", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Debe ingresar el número del grupo.
        /// </summary>
        internal static string RequeridoNumero {
            get {
                return ResourceManager.GetString("RequeridoNumero", resourceCulture);
            }
        }
    }
}
