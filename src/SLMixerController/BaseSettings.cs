/*
 * Loads BaseSettings.settings from the executable's folder, selects the
 * configuration/InputSettings/Signal nodes, and saves the document back to the same path.
 */
using System.IO;
using System.Xml;
using System.Windows.Forms;


namespace SLMixerController
{
    class BaseSettings
    {
        public void SaveSettings()
        {
            XmlDocument Config = new XmlDocument();
            string assemblypath = Path.GetDirectoryName(Application.ExecutablePath);
            string BaseSettingsPath = Path.Combine(assemblypath, "BaseSettings.settings");

            Config.Load(BaseSettingsPath);

            XmlNodeList VideoSignalList = Config.SelectNodes("configuration/InputSettings/Signal");
            foreach (XmlNode Node in VideoSignalList)
            {
            }

            Config.Save(BaseSettingsPath);
        }

        public void newSettings()
        {
        }
    }
}
