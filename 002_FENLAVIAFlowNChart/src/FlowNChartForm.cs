/*
 * Main window of a diagram editor: a ribbon form that hosts a diagram control and toolbox, applies
 * the saved UI language, and gates use behind a product key or a 30-day trial. The constructor
 * applies the language and sets up the controls. Load creates the license manager from the key
 * file, and Shown then runs the trial check followed by key validation. The properties
 * IsTrialVersion and TrialVersionExpired are shared by the trial check, key validation and the buy
 * dialog, and they decide what goes back into the key file and whether the buy/unlock ribbon item
 * is shown. The other ribbon handlers change the language, show help and About, or close the form.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

using FENLAVIA.Common.Configuration;
using FENLAVIA.Common.Dialogs;
using FENLAVIA.Common.Licensing;
using FENLAVIA.Common.UI;
using FENLAVIA.Common.UI.Dialogs;
using FENLAVIA.Common.UI.Localization;
using FENLAVIA.Common.TrialVersion;
using FENLAVIA.Common.Utilities;

using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.Diagram.Core;
using FENLAVIA.OfficeBase.Configuration;
using FENLAVIA.OfficeBase.Licensing;

namespace FENLAVIA.FlowNChart
{
    public partial class FlowNChartForm : RibbonForm, ILocalizeSupport
    {
        public static bool DebugMode { get; set; }

        /// <summary>
        /// The key file, under CommonApplicationData\devtag\FlowNChart\
        /// </summary>
        const string ProductKeyFileName = "FlowNChart.key";

        /// <summary>
        /// Stays null until the Load handler runs, and every licensing and trial method uses it, so
        /// none of them may run before Load.
        /// </summary>
        OfficeLicenseManager FlowNChartLicenseManager { get; set; }
        /// <summary>
        /// Read from the key file in CheckTrialVersion and cleared when the buy dialog is
        /// confirmed. It is set back to true when key validation fails.
        /// </summary>
        bool IsTrialVersion { get; set; }
        /// <summary>
        /// Set only in CheckTrialVersion when the trial period is no longer valid; the Shown
        /// handler reads it to close the form.
        /// </summary>
        bool TrialVersionExpired { get; set; }
        public FlowNChartForm()
        {
            // The language is loaded before InitializeComponent. UpdateUIByLanguage must come
            // after InitializeComponent because it writes captions onto controls created there.
            InitializeLanguage();
            InitializeComponent();
            UpdateUIByLanguage();

            InitializeApplication();
        }

        void InitializeLanguage()
        {
            // Loads the language stored under the product's registry key into the shared
            // localizer.
            FormLocalizer.Instance().LoadLanguage(RegistryManager.ProductFlowNChartKey);  
        }

        void InitializeApplication()
        {
            diagramControl1.OptionsView.Theme = DiagramThemes.Linear;
        }

        public void UpdateUIByLanguage()
        {
            ribbonPageGroupLanguage.Text = Properties.LanguageStrings.ribbonPageGroupLanguage;

            barButtonItemChangeLanguage.Caption = Properties.LanguageStrings.barButtonItemChangeLanguage;

            this.diagramToolboxDockPanel1.Toolbox.OptionsView.MenuButtonCaption = Properties.LanguageStrings.MenuButtonCaptionMoreShapes;

            barButtonItemCloseApplication.Caption = Properties.LanguageStrings.barButtonItemCloseApplicationCaption;
            barButtonItemCloseApplication.Description = Properties.LanguageStrings.barButtonItemCloseApplicationDescription;


            barButtonItemAbout.Caption = Properties.LanguageStrings.barButtonItemAboutCaption;
            // The product name from the assembly attribute fills the format placeholder; it is an
            // empty string when no such attribute exists.
            barButtonItemAbout.Description = string.Format(Properties.LanguageStrings.barButtonItemAboutDescription, AssemblyProduct);

            barButtonItemHelp.Caption = Properties.LanguageStrings.barButtonItemHelpCaption;
            barButtonItemHelp.Description = Properties.LanguageStrings.barButtonItemHelpDescription;

            barButtonItemBuyOrUnlock.Caption = Properties.LanguageStrings.buyAndUnlockItemCaption;
            barButtonItemBuyOrUnlock.Description = Properties.LanguageStrings.buyAndUnlockItemDescription;
        }


        /// <summary>
        /// Checks run in order and the first failure shows an error and returns false. A valid
        /// computer license that is not a DigiStore24 license returns true with no further step.
        /// For DigiStore24 licenses the purchase id comes from the key file, or from a prompt when
        /// none is stored.
        /// </summary>
        public async Task<bool> ValidateProductKey()
        {

            if (!FlowNChartLicenseManager.ProductLicense.IsValid)
            {
                MessageBoxHelper.ShowError(string.Format(Properties.LanguageStrings.MessageDiagramsLicenseNotValid, FlowNChartLicenseManager.ProductKey
                         ));
                return false;
            }

            // Any edition other than ComputerLicense is rejected with the same message as an
            // invalid license.
            if (FlowNChartLicenseManager.ProductLicense.LicenseEdition != ProductLicenseEdition.ComputerLicense)
            {
                MessageBoxHelper.ShowError(string.Format(Properties.LanguageStrings.MessageDiagramsLicenseNotValid, FlowNChartLicenseManager.ProductKey
                     ));
                return false;
            }


            if (FlowNChartLicenseManager.ProductLicense.IsDigiStore24License)
            {
                string purchaseId = FlowNChartLicenseManager.ProductKeyFile.ReadDigistore24PurchaseId();

                // A null or empty stored id triggers the prompt; cancelling it returns false
                // without an error message.
                if (string.IsNullOrEmpty(purchaseId))
                {
                    DigiStore24LicenseDialog dlg = new DigiStore24LicenseDialog();

                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        purchaseId = dlg.PurchaseId;
                    }

                    else
                    {
                        return false;
                    }
                }

                // Awaited, so the form's UI thread is not blocked while the purchase id is
                // checked.
                if (await FlowNChartLicenseManager.ValidateDigistore24PurchaseId(purchaseId))
                {
                    // Storing the id means the next validation reads it from the file and skips
                    // the prompt. The trial flag and key are written in the same step, and the buy
                    // item is hidden.
                    FlowNChartLicenseManager.ProductKeyFile.WriteDigistore24PurchaseId(purchaseId);
                    FlowNChartLicenseManager.ProductKeyFile.WriteIsTrailVersion(false);
                    FlowNChartLicenseManager.ProductKeyFile.WriteProductKey(FlowNChartLicenseManager.ProductKey);

                    VisibleBuyAndUnlockMenuItem(DevExpress.XtraBars.BarItemVisibility.Never);
                }
                else
                {
                    MessageBoxHelper.ShowError(string.Format(Properties.LanguageStrings.MessageDigistore24PurchaseIdNotValid, purchaseId));
                    return false;
                }
            }
            return true;
        }

        private void FlowNChartForm_Load(object sender, EventArgs e)
        {
            // Built by plain concatenation, for example
            // C:\ProgramData\devtag\FlowNChart\FlowNChart.key when CommonApplicationData is
            // C:\ProgramData.
            string ProductKeyFilePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\devtag\FlowNChart\" + ProductKeyFileName;
            FlowNChartLicenseManager = OfficeLicenseManager.Instance(ProductKeyFilePath);
        }


        /// <summary>
        /// A missing or empty product key with the trial flag still false begins the trial: the
        /// trial flag and the start date are written to the key file. A running trial counts from
        /// the stored start date.
        /// </summary>
        void CheckTrialVersion()
        {
            // The trial flag, the stored key and the trial start date all come from the key file.
            IsTrialVersion = FlowNChartLicenseManager.ProductKeyFile.IsTrailVersion();
            string productKey = FlowNChartLicenseManager.ProductKeyFile.ReadProductKey();
            DateTime startDate = FlowNChartLicenseManager.ProductKeyFile.ReadStartDate();

            // First run: no trial flag and no key. The trial starts now, and the start date is
            // saved so later runs count from it.
            if (!IsTrialVersion && string.IsNullOrEmpty(productKey))
            {
                IsTrialVersion = true;
                startDate = DateTime.Now;
                FlowNChartLicenseManager.ProductKeyFile.WriteIsTrailVersion(true);
                FlowNChartLicenseManager.ProductKeyFile.WriteStartDate(startDate);
            }

            if (IsTrialVersion)
            {
                bool showPurchaseDialog = false;

                DateTime currentDate = DateTime.Now;

                // Trial period 30 days
                TrialVersionChecker checker = TrialVersionChecker.Instance(startDate, currentDate, 30);

                if (checker.IsTrialPeriodValid())
                {
                    // Confirming the trial dialog means the user chose to buy, which opens the
                    // buy/unlock dialog below.
                    TrialVersionDialog dlg = new TrialVersionDialog(checker.TrialPeriodDaysLeft());

                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        showPurchaseDialog = true;
                    }
                }
                else
                {
                    // After the period ends the buy dialog is always offered, and the expired flag
                    // makes the Shown handler close the form.
                    MessageBoxHelper.ShowError(Properties.LanguageStrings.MessageTrialPeriodHasExpired);
                    showPurchaseDialog = true;
                    TrialVersionExpired = true;
                }

                if (showPurchaseDialog)
                {
                    ShowBuyAndUnlockDialog();
                }
            }

        }

        public string AssemblyProduct
        {
            get
            {
                // Looks up the product attribute on the executing assembly, without inherited
                // attributes.
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                    return "";
                return ((System.Reflection.AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        /// <summary>
        /// On OK the entered key goes to the license manager and the trial flag is cleared. Cancel
        /// leaves all state unchanged.
        /// </summary>
        void ShowBuyAndUnlockDialog(bool trialVersionExpired = false)
        {
            BuyAndUnlockDialog dlg = new BuyAndUnlockDialog();

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                FlowNChartLicenseManager.UpdateProductKey(dlg.ProductKey);
                IsTrialVersion = false;
            }
        }

        private void barButtonItemChangeLanguage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog opens with the currently active language preselected.
            LanguageDialog dlg = new LanguageDialog(FormLocalizer.ProductLanguage);

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                ProductLanguage productLanguage = dlg.ProductLanguageCode;

                // The choice is saved under the product registry key before the restart, so the
                // new process loads it in InitializeLanguage.
                FormLocalizer.Instance().UpdateLanguage(RegistryManager.ProductFlowNChartKey, productLanguage);

                UpdateUIByLanguage();

                // Restart starts a new instance, and Exit(0) ends this process right away.
                Application.Restart();
                Environment.Exit(0);
            }
        }

        private void barButtonItemCloseApplication_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void barButtonItemAbout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AboutDialog dlg = new AboutDialog(FlowNChartLicenseManager.ProductKey);
            dlg.ShowDialog();
        }


        /// <summary>
        /// Validation runs only when the dialog accepted a key; a failed validation puts the form
        /// back into trial mode.
        /// </summary>
        private async void buyAndUnlockItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowBuyAndUnlockDialog();

            if (!IsTrialVersion)
            {
                // Validate Produkt Key if it is unlock.
                if (! await ValidateProductKey())
                {
                    IsTrialVersion = true;
                }
            }
        }

        private void barButtonItemHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowHelp();
        }

        void ShowHelp()
        {
            HelpUtility.ShowHelp(Properties.LanguageStrings.HelpFile, this, 4);
        }

        void VisibleBuyAndUnlockMenuItem(DevExpress.XtraBars.BarItemVisibility barItemVisibility)
        {
            barButtonItemBuyOrUnlock.Visibility = barItemVisibility;
        }

        /// <summary>
        /// F1 opens help from anywhere in the form and is reported as handled. All other keys
        /// go on to the base command-key processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                ShowHelp();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FlowNChartForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disposes the toolbox dock panel while the form is still closing.
            diagramToolboxDockPanel1.Dispose();
        }

        /// <summary>
        /// The trial check runs first. Only when it leaves the trial flag false is the stored key
        /// validated, and a failed validation falls back to trial mode.
        /// </summary>
        private async void FlowNChartForm_Shown(object sender, EventArgs e)
        {

            CheckTrialVersion();


            if (!IsTrialVersion)
            {
                // Validate Produkt Key if it is unlock.
                if (! await ValidateProductKey())
                {
                    IsTrialVersion = true;
                }

            }

            if (IsTrialVersion)
            {
                // When the trial has expired the form is closed; the key-file writes below run in
                // both cases.
                if (TrialVersionExpired)
                {
                    Close();
                }

                // Trial mode keeps the trial flag and an empty key in the file. On the next start
                // CheckTrialVersion then resumes the trial from the stored start date instead of
                // starting a new one.
                FlowNChartLicenseManager.ProductKeyFile.WriteIsTrailVersion(true);
                FlowNChartLicenseManager.ProductKeyFile.WriteProductKey("");

                // Trial users see the buy/unlock item; a successful DigiStore24 validation hides
                // it.
                VisibleBuyAndUnlockMenuItem(DevExpress.XtraBars.BarItemVisibility.Always);

            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on an explicit dispose, before the
            // base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
