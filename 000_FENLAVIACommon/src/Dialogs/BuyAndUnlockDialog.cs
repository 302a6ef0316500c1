using System.Windows.Forms;
using FENLAVIA.Common.UI.Dialogs;

namespace FENLAVIA.Common.Dialogs
{
    /// <summary>
    /// Asks for the product key that came with the purchase.
    /// </summary>
    public class BuyAndUnlockDialog : InputDialog
    {
        public BuyAndUnlockDialog()
            : base("Buy & Unlock", "Enter the product key that you received with your purchase:", new TextBox(), true)
        {
        }

        public string ProductKey => Input.Text;
    }
}
