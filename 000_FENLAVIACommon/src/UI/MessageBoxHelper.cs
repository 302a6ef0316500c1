/*
 * Shows an error message with an OK button, titled with the application's product name.
 */
using System.Windows.Forms;

namespace FENLAVIA.Common.UI
{
    public static class MessageBoxHelper
    {
        public static void ShowError(string message)
        {
            MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
