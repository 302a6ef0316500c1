using FENLAVIA.Common.Configuration;

namespace FENLAVIA.OfficeBase.Configuration
{
    /// <summary>
    /// Contains all registry entries
    /// </summary>
    public class RegistryManager : RegistryService
    {
        /// <summary>
        /// singleton instance
        /// </summary>
        private static RegistryManager _instance;

        /// <summary>
        /// registry key for linking to the Office Suite
        /// </summary>
        public const string OfficeKey = @"Software\dalvirex\OfficeSuite";
        /// <summary>
        /// registry key for linking to the Flow 'n Chart
        /// </summary>
        public const string ProductFlowNChartKey = @"Software\dalvirex\FlowNChart";
        /// <summary>
        /// registry key for linking to the Spreadsheet Edition
        /// </summary>
        public const string ProductSpreadsheetKey = @"Software\dalvirex\SpreadsheetEdition";
        /// <summary>
        /// registry key for linking to the Rich Text Edition
        /// </summary>
        public const string ProductRichTextKey = @"Software\dalvirex\RichTextEdition";
        /// <summary>
        /// registry key for linking to the Mail Edition
        /// </summary>
        public const string ProductMailKey = @"Software\dalvirex\MailEdition";

        /// <summary>
        /// Private so that Instance() is the only way to create one, which keeps every caller on
        /// the same object.
        /// </summary>
        private RegistryManager() : base()
        {
        }
        /// <summary>
        /// singleton method
        /// </summary>
        /// <returns></returns>
        public static RegistryManager Instance()
        {
            // The object is built on the first call rather than when the type loads.
            if (_instance == null)
            {
                _instance = new RegistryManager();
            }
            // Every call after the first returns the object stored by that first call.
            return _instance;
        }
    }
}
