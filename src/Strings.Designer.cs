namespace Microsoft.Windows.SoftwareLogo.UserInterface {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Microsoft.Windows.SoftwareLogo.UserInterface.Strings", typeof(Strings).Assembly);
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
        
        internal static string AnotherInstanceRunning {
            get {
                return ResourceManager.GetString("AnotherInstanceRunning", resourceCulture);
            }
        }
        
        internal static string AppContainerText {
            get {
                return ResourceManager.GetString("AppContainerText", resourceCulture);
            }
        }
        
        internal static string AppText {
            get {
                return ResourceManager.GetString("AppText", resourceCulture);
            }
        }
        
        internal static string BackText {
            get {
                return ResourceManager.GetString("BackText", resourceCulture);
            }
        }
        
        internal static string BeginTitle {
            get {
                return ResourceManager.GetString("BeginTitle", resourceCulture);
            }
        }
        
        internal static string CancelText {
            get {
                return ResourceManager.GetString("CancelText", resourceCulture);
            }
        }
        
        internal static string ClassicAppTitle {
            get {
                return ResourceManager.GetString("ClassicAppTitle", resourceCulture);
            }
        }
        
        internal static string DesktopAdministratorText {
            get {
                return ResourceManager.GetString("DesktopAdministratorText", resourceCulture);
            }
        }
        
        internal static string DesktopText {
            get {
                return ResourceManager.GetString("DesktopText", resourceCulture);
            }
        }
        
        internal static string FinalText {
            get {
                return ResourceManager.GetString("FinalText", resourceCulture);
            }
        }
        
        internal static string FinalTitle {
            get {
                return ResourceManager.GetString("FinalTitle", resourceCulture);
            }
        }
        
        internal static string FinishText {
            get {
                return ResourceManager.GetString("FinishText", resourceCulture);
            }
        }
        
        internal static string ModernAppTitle {
            get {
                return ResourceManager.GetString("ModernAppTitle", resourceCulture);
            }
        }
        
        internal static string MultiProcessText {
            get {
                return ResourceManager.GetString("MultiProcessText", resourceCulture);
            }
        }
        
        internal static string NextText {
            get {
                return ResourceManager.GetString("NextText", resourceCulture);
            }
        }
        
        internal static string RerunText {
            get {
                return ResourceManager.GetString("RerunText", resourceCulture);
            }
        }
        
        internal static string SelectedApplicationTypeText {
            get {
                return ResourceManager.GetString("SelectedApplicationTypeText", resourceCulture);
            }
        }
        
        internal static string UnsupportedOS {
            get {
                return ResourceManager.GetString("UnsupportedOS", resourceCulture);
            }
        }
    }
}
