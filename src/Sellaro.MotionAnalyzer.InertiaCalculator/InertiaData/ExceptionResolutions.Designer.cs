namespace Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ExceptionResolutions {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ExceptionResolutions() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData.ExceptionResolutions", typeof(ExceptionResolutions).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string ID1001 {
            get {
                return ResourceManager.GetString("ID1001", resourceCulture);
            }
        }
        
        internal static string ID1002 {
            get {
                return ResourceManager.GetString("ID1002", resourceCulture);
            }
        }
        
        internal static string ID1003 {
            get {
                return ResourceManager.GetString("ID1003", resourceCulture);
            }
        }
        
        internal static string ID1004 {
            get {
                return ResourceManager.GetString("ID1004", resourceCulture);
            }
        }
        
        internal static string ID1005 {
            get {
                return ResourceManager.GetString("ID1005", resourceCulture);
            }
        }
        
        internal static string ID1006 {
            get {
                return ResourceManager.GetString("ID1006", resourceCulture);
            }
        }
        
        internal static string ID1007 {
            get {
                return ResourceManager.GetString("ID1007", resourceCulture);
            }
        }
        
        internal static string ID1008 {
            get {
                return ResourceManager.GetString("ID1008", resourceCulture);
            }
        }
        
        internal static string ID1009 {
            get {
                return ResourceManager.GetString("ID1009", resourceCulture);
            }
        }
        
        internal static string ID1010 {
            get {
                return ResourceManager.GetString("ID1010", resourceCulture);
            }
        }
        
        internal static string ID1011 {
            get {
                return ResourceManager.GetString("ID1011", resourceCulture);
            }
        }
        
        internal static string ID1012 {
            get {
                return ResourceManager.GetString("ID1012", resourceCulture);
            }
        }
        
        internal static string ID1013 {
            get {
                return ResourceManager.GetString("ID1013", resourceCulture);
            }
        }
        
        internal static string ID1014 {
            get {
                return ResourceManager.GetString("ID1014", resourceCulture);
            }
        }
        
        internal static string ID1015 {
            get {
                return ResourceManager.GetString("ID1015", resourceCulture);
            }
        }
    }
}
