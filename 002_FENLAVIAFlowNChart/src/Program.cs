using System;
using System.Windows.Forms;
using FENLAVIA.Common.UI;

namespace FENLAVIA.FlowNChart
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. An exception while starting is shown as an
        /// error message.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                Application.Run(new FlowNChartForm());
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowError(Properties.LanguageStrings.MessageApplicationStartError + " " + ex.Message);
            }
        }
    }
}
