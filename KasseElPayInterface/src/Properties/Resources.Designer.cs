namespace KasseElPayInterface.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("KasseElPayInterface.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Die Fehlertexte des Terminals: je Code eine Zeile "F&lt;code&gt;:", Folgezeilen bis "EXIT!:".
        /// </summary>
        internal static string elPAYWin {
            get {
                return ResourceManager.GetString("elPAYWin");
            }
        }
    }
}
