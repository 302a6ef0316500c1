using System;
using System.Globalization;
using System.Threading;
using FENLAVIA.Common.Configuration;

namespace FENLAVIA.Common.UI.Localization
{
    /// <summary>
    /// Keeps the language of a product in the registry and makes it the UI culture, so that
    /// resource strings resolve in it.
    /// </summary>
    public class FormLocalizer
    {
        const string LanguageValueName = "Language";

        static FormLocalizer _instance;

        readonly RegistryService registryService = new RegistryService();

        /// <summary>
        /// The language in force.
        /// </summary>
        public static ProductLanguage ProductLanguage { get; private set; }

        public static FormLocalizer Instance()
        {
            if (_instance == null)
            {
                _instance = new FormLocalizer();
            }
            return _instance;
        }

        /// <summary>
        /// Loads the language stored under the registry key; English when none is stored.
        /// </summary>
        public void LoadLanguage(string registryKey)
        {
            Enum.TryParse(registryService.ReadValue(registryKey, LanguageValueName), out ProductLanguage language);
            SetLanguage(language);
        }

        public void UpdateLanguage(string registryKey, ProductLanguage language)
        {
            registryService.WriteValue(registryKey, LanguageValueName, language.ToString());
            SetLanguage(language);
        }

        static void SetLanguage(ProductLanguage language)
        {
            ProductLanguage = language;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(language == ProductLanguage.German ? "de" : "en");
        }
    }
}
