namespace DocumentViewer.Properties {
    
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        //Mono schreibt Einstellungen, die noch ihren Standardwert haben oder nie gelesen wurden, leer in die user.config:
        //neu gesetzt schreibt es ihre Werte
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
            foreach (global::System.Configuration.SettingsPropertyValue value in this.PropertyValues) {
                value.PropertyValue = value.PropertyValue;
            }
        }
    }
}
