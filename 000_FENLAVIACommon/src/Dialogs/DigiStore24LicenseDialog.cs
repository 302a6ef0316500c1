using System.Windows.Forms;
using FENLAVIA.Common.UI.Dialogs;

namespace FENLAVIA.Common.Dialogs
{
    /// <summary>
    /// Asks for the purchase id of a DigiStore24 license.
    /// </summary>
    public class DigiStore24LicenseDialog : InputDialog
    {
        public DigiStore24LicenseDialog()
            : base("DigiStore24", "Enter the purchase id of your DigiStore24 order:", new TextBox(), true)
        {
        }

        public string PurchaseId => Input.Text;
    }
}
