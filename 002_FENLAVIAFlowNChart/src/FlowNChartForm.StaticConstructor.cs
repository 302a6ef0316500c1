/*
 * Gives the partial ribbon form an empty static constructor, which the runtime runs once before
 * the type is first used.
 */
using DevExpress.XtraBars;
using FENLAVIA.Common.UI.Localization;
using FENLAVIA.FlowNChart.Properties;

using FENLAVIA.Common;

namespace FENLAVIA.FlowNChart {
  public partial class FlowNChartForm: DevExpress.XtraBars.Ribbon.RibbonForm, ILocalizeSupport {
    #region static Constructor
    /// <summary>
    /// The body is empty, so no static state is set up here.
    /// </summary>
    static FlowNChartForm() {
    }
    #endregion

  }
}
