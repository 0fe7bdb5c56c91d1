/*
 * Gives typed access to the embedded string resources. Each property looks up a string by its key
 * through one lazily created ResourceManager, using the culture held in Culture.
 */
namespace ClientNet.Resources {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource {
        
        /// <summary>
        /// Created on first access to ResourceManager and reused for every later lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// While null, lookups use the thread's current UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resource() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded resource name in this assembly, or
                    // lookups throw MissingManifestResourceException.
                    resourceMan = new global::System.Resources.ResourceManager("ClientNet.Resources.Resource", typeof(Resource).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                // Applies to every later lookup through all properties of this class.
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Ищет локализованную строку citRequest2Pass.xslt.
        /// </summary>
        internal static string citRequest2Pass {
            get {
                // GetString returns null when the key is absent from the resource set.
                return ResourceManager.GetString("citRequest2Pass", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку IEDMS22Pass.xslt.
        /// </summary>
        internal static string IEDMS22Pass {
            get {
                return ResourceManager.GetString("IEDMS22Pass", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку old2Pass.xslt.
        /// </summary>
        internal static string old2Pass {
            get {
                return ResourceManager.GetString("old2Pass", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку refuse.xslt.
        /// </summary>
        internal static string refuse {
            get {
                // As with the other properties, the key passed here must equal the entry name in
                // the resource file.
                return ResourceManager.GetString("refuse", resourceCulture);
            }
        }
    }
}
