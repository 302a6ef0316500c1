using FENLAVIA.Common.UI.Dialogs;

namespace FENLAVIA.Common.Dialogs
{
    /// <summary>
    /// Shows the days left of the trial: OK to buy and unlock now, Cancel to go on with the trial.
    /// </summary>
    public class TrialVersionDialog : InputDialog
    {
        public TrialVersionDialog(int daysLeft)
            : base("Trial Version", string.Format("This trial version can be used for {0} more days.\n\nOK: buy and unlock the program now.\nCancel: go on with the trial.", daysLeft), null, true)
        {
        }
    }
}
