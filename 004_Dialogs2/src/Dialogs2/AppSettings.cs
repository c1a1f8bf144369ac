namespace Dialogs2
{
    using App.Strings;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Configuration;
    using System.Diagnostics;

    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.5.0.0")]
    internal sealed class AppSettings : ApplicationSettingsBase
    {
        private static AppSettings defaultInstance = (AppSettings) ApplicationSettingsBase.Synchronized(new AppSettings());

        public AppSettings()
        {
        }

        private void OnSettingChanging(object sender, SettingChangingEventArgs e)
        {
        }

        private void OnSettingsSaving(object sender, CancelEventArgs e)
        {
        }

        public static AppSettings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [ApplicationScopedSetting, DebuggerNonUserCode, DefaultSettingValue("http://www.btobfact.com:4453/RecepcionCFDI/BtobWs"), SpecialSetting(SpecialSetting.WebServiceUrl)]
        public string ServiceUrl
        {
            get
            {
                return (string) this[StringTable.iqm()];
            }
        }
    }
}
