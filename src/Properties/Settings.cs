namespace myresources.Properties {
    
    internal sealed partial class Settings {
        
        // Mono writes a StringCollection changed in place only when its value is assigned again.
        public override void Save() {
            foreach (global::System.Configuration.SettingsProperty property in Properties) {
                if (this[property.Name] is global::System.Collections.Specialized.StringCollection) {
                    this[property.Name] = this[property.Name];
                }
            }
            base.Save();
        }
    }
}
