/*
 * Lazily creates one shared settings object built on ApplicationSettingsBase, which callers reach
 * through DefaultInstance, locking on syncObject only while it is first created.
 */
namespace Workflow1 {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    public class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance;
        
        public static Settings DefaultInstance {
            get {
                if (defaultInstance == null) {
                    lock (syncObject) {
                        // The second null check inside the lock stops two threads that both passed
                        // the outer check from each creating a separate instance.
                        if (defaultInstance == null) {
                            defaultInstance = new Settings();
                        }
                    }
                }
                return defaultInstance;
            }
        }
        
        public Settings() {
        }
        
        private static object syncObject = new object();
    }
}
