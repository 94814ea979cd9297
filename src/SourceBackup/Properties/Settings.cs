using System.Configuration;

namespace SourceBackup.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            // Mono writes every setting on Save, and one that was not set as an empty value that the
            // next run reads instead of its default; so each is set to the value it has first.
            SettingsSaving += delegate
            {
                foreach (SettingsPropertyValue value in PropertyValues)
                {
                    value.PropertyValue = value.PropertyValue;
                }
            };
        }
    }
}
