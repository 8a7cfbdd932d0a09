namespace RenleNor.Scanners.SmartSource {
    /// <summary>
    ///   Clase de recurso fuertemente tipado, para buscar cadenas traducidas, etc.
    /// </summary>
    // StronglyTypedResourceBuilder generó automáticamente esta clase
    // a través de una herramienta como ResGen o Visual Studio.
    // Para agregar o quitar un miembro, edite el archivo .ResX y, a continuación, vuelva a ejecutar ResGen
    // con la opción /str, o recompile su proyecto de VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Mensajes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Mensajes() {
        }
        
        /// <summary>
        ///   Devuelve la instancia de ResourceManager almacenada en caché utilizada por esta clase.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RenleNor.Scanners.SmartSource.Mensajes", typeof(Mensajes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Reemplaza la propiedad CurrentUICulture del subproceso actual para todas las
        ///   búsquedas de recursos mediante esta clase, de recurso fuertemente tipado.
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
        ///   Busca una cadena traducida similar a Start Check Track Base Line timeout error - reference code &lt;REF_CODE&gt;.
        /// </summary>
        public static string Alert_18 {
            get {
                return ResourceManager.GetString("Alert_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Motor bestricado.
        /// </summary>
        public static string Scanner_0000800344 {
            get {
                return ResourceManager.GetString("Scanner_0000800344", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Atascamiento de MICR.
        /// </summary>
        public static string Scanner_0000800352 {
            get {
                return ResourceManager.GetString("Scanner_0000800352", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Atascamiento de ENDOSO.
        /// </summary>
        public static string Scanner_0000800356 {
            get {
                return ResourceManager.GetString("Scanner_0000800356", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Se insertó más de un formulario a la vez (DOUBLE FEED).
        /// </summary>
        public static string Scanner_0000800601 {
            get {
                return ResourceManager.GetString("Scanner_0000800601", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ha cambiado el formato del dispositivo.
        /// </summary>
        public static string Scanner_0000830000 {
            get {
                return ResourceManager.GetString("Scanner_0000830000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a El scanner se detuvo inesperadamente.
        /// </summary>
        public static string Scanner_0000960000 {
            get {
                return ResourceManager.GetString("Scanner_0000960000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ha ocurrido un error desconocido en la comunicación con el dispositivo. Aguarde unos segundos. Si la situación persiste comuníquese con el Soporte.
        /// </summary>
        public static string Scanner_0000980000 {
            get {
                return ResourceManager.GetString("Scanner_0000980000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Check In timeout error.
        /// </summary>
        public static string Scanner_0001600002 {
            get {
                return ResourceManager.GetString("Scanner_0001600002", resourceCulture);
            }
        }
    }
}
