/*
 * Strongly typed access to Resources.resx: the images of the rule grid's up and down buttons.
 */
namespace SmartBiffRulesEditor.Properties {
    
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("SmartBiffRulesEditor.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Bitmap arrow_large_down {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("arrow_large_down")));
            }
        }
        
        internal static global::System.Drawing.Bitmap arrow_large_up {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("arrow_large_up")));
            }
        }
    }
}
