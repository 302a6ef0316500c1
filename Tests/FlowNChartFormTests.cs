/*
 * Tests the FlowNChart main form and the about dialog through the texts of their controls and
 * through simulated clicks and keys. Texts flattens a control tree into the Text of every control,
 * and FindButton finds a button by its text anywhere below a control. Parallel runs are turned off
 * for the assembly, so the tests that set the stored language and the static
 * FormLocalizer.ProductLanguage run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FENLAVIA.Common.UI.Localization;
using FENLAVIA.FlowNChart;
using FENLAVIA.OfficeBase.Configuration;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FENLAVIA.Tests
{
    public class FlowNChartFormTests
    {
        /// <summary>
        /// The root's own Text comes first, then each child's subtree in Controls order; hidden
        /// controls count too.
        /// </summary>
        static List<string> Texts(Control control) =>
            new[] { control.Text }.Concat(control.Controls.Cast<Control>().SelectMany(Texts)).ToList();

        /// <summary>
        /// For each child in turn it checks the child, then searches inside it; the lazy Select
        /// lets FirstOrDefault stop at the first hit, and the result is null when none matches.
        /// </summary>
        static Button FindButton(Control control, string text) =>
            control.Controls.Cast<Control>().Select(child => child is Button && child.Text == text ? (Button)child : FindButton(child, text)).FirstOrDefault(found => found != null);

        [Fact]
        public void StartShowsRibbonItemsAndToolboxWithTheirCaptions()
        {
            using (var form = new FlowNChartForm())
            {
                // Every listed caption must appear among the texts, and the form may have more;
                // the hidden Buy & Unlock button still counts because Texts ignores visibility.
                Assert.Superset(new HashSet<string> { "Language", "Change Language (Add any additional languages here)", "Exit", "About...", "Help", "Buy & Unlock", "More Shapes..." },
                    new HashSet<string>(Texts(form)));
            }
        }

        [Fact]
        public void ChangedLanguageIsStoredAndShownByTheNextForm()
        {
            try
            {
                // German is stored and made the UI culture before the form is built; the finally
                // block restores English even when an assert fails.
                FormLocalizer.Instance().UpdateLanguage(RegistryManager.ProductFlowNChartKey, ProductLanguage.German);
                using (var form = new FlowNChartForm())
                {
                    Assert.Contains("Beenden", Texts(form));
                    Assert.Contains("Weitere Formen...", Texts(form));
                }
            }
            finally
            {
                FormLocalizer.Instance().UpdateLanguage(RegistryManager.ProductFlowNChartKey, ProductLanguage.English);
            }

            // A new random key has no stored value, so TryParse fails and leaves the default
            // English.
            FormLocalizer.Instance().LoadLanguage(@"Software\dalvirex\NothingStored" + Guid.NewGuid());
            Assert.Equal(ProductLanguage.English, FormLocalizer.ProductLanguage);
        }

        [Fact]
        public void AboutShowsTheKeyAndTheEditionReadFromIt()
        {
            // A well-formed key that starts with 'C'.
            const string refusedKey = "CD123-45678-9ABCD-EFGH1-23456";
            using (var dialog = new AboutDialog(refusedKey))
            {
                // The dialog's message lives in a label's Text, so the joined texts hold its
                // lines.
                string text = string.Join("\n", Texts(dialog));
                Assert.Contains("Product Key: " + refusedKey, text);
                Assert.Contains("Edition: ComputerLicense", text);
            }
        }

        [Fact]
        public void HelpAndExitItemsRunTheirJobs()
        {
            var form = new FlowNChartForm();
            IntPtr handle = form.Handle;

            FindButton(form, "Help").AccessibilityObject.DoDefaultAction();
            bool shortcutRan = false;
            // An F2 menu shortcut is attached; PreProcessMessage must report the WM_KEYDOWN as
            // handled and run the item.
            form.ContextMenu = new ContextMenu(new[] { new MenuItem("Shortcut", (sender, e) => shortcutRan = true, Shortcut.F2) });
            var keyDown = Message.Create(handle, 0x100 /* WM_KEYDOWN */, (IntPtr)Keys.F2, IntPtr.Zero);
            Assert.True(form.PreProcessMessage(ref keyDown) && shortcutRan);
            // The form isn't in a using block: clicking Exit is expected to leave it disposed.
            FindButton(form, "Exit").AccessibilityObject.DoDefaultAction();

            Assert.True(form.IsDisposed);
        }
    }
}
