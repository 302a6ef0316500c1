/*
 * Offers every ProductLanguage value in a read-only drop-down list, with the current language
 * chosen; the choice is read back after the dialog closes.
 */
using System;
using System.Windows.Forms;
using FENLAVIA.Common.UI.Localization;

namespace FENLAVIA.Common.UI.Dialogs
{
    /// <summary>
    /// Lists the languages with the current one chosen; OK sets ProductLanguageCode to the choice.
    /// </summary>
    public class LanguageDialog : InputDialog
    {
        public LanguageDialog(ProductLanguage current)
            : base("Language", "Choose the language of the program:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, true)
        {
            var languages = (ComboBox)Input;
            foreach (ProductLanguage language in Enum.GetValues(typeof(ProductLanguage)))
            {
                languages.Items.Add(language);
            }
            // The boxed enum matches the equal item added above, so the list opens on current.
            languages.SelectedItem = current;
        }

        public ProductLanguage ProductLanguageCode => (ProductLanguage)((ComboBox)Input).SelectedItem;
    }
}
