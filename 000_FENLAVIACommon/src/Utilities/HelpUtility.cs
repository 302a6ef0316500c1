using System.IO;
using System.Windows.Forms;

namespace FENLAVIA.Common.Utilities
{
    public static class HelpUtility
    {
        /// <summary>
        /// Opens the help file, taken relative to the program's folder, at the topic.
        /// </summary>
        public static void ShowHelp(string helpFile, Control parent, int topic)
        {
            Help.ShowHelp(parent, Path.Combine(Application.StartupPath, helpFile), HelpNavigator.TopicId, topic.ToString());
        }
    }
}
