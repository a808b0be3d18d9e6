namespace Fenrovio.Properties
{
    internal sealed partial class Settings
    {
        // Mono's settings provider saves a setting that was never read as an empty value, which then
        // can't be read back as a number or a bool: every setting is read once before any Save.
        public Settings()
        {
            foreach (System.Configuration.SettingsProperty property in Properties)
            {
                object value = this[property.Name];
            }
        }
    }
}
