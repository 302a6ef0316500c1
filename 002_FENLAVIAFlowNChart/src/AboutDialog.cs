/*
 * Builds the about box as a message-only dialog with just an OK button: the localized about text,
 * with each <br> turned into a line break, then a blank line, the version, edition, product key
 * and operating system, one per line.
 */
using System;
using FENLAVIA.Common.Licensing;
using FENLAVIA.Common.UI.Dialogs;

namespace FENLAVIA.FlowNChart
{
    /// <summary>
    /// Shows the program's text, version, edition, product key and the operating system.
    /// </summary>
    public class AboutDialog : InputDialog
    {
        /// <summary>
        /// The edition comes from the key's first character alone: a malformed key shows Unknown,
        /// and a key starting with 'C' shows ComputerLicense whether or not its check part matches.
        /// </summary>
        public AboutDialog(string productKey)
            : base(Properties.LanguageStrings.barButtonItemAboutCaption, string.Join(Environment.NewLine,
                Properties.LanguageStrings.AboutDialogText.Replace("<br>", Environment.NewLine),
                "",
                Properties.LanguageStrings.labelControlVersion + " " + typeof(AboutDialog).Assembly.GetName().Version,
                Properties.LanguageStrings.labelControlEdition + " " + new ProductLicense(productKey).LicenseEdition,
                Properties.LanguageStrings.labelControlProductKey + " " + productKey,
                Properties.LanguageStrings.labelControlWindowsVersion + " " + Environment.OSVersion), null, false)
        {
        }
    }
}
