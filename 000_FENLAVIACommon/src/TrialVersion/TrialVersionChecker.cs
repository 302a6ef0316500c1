using System;

namespace FENLAVIA.Common.TrialVersion
{
    /// <summary>
    /// Counts the whole days passed from the start of a trial to the current date.
    /// </summary>
    public class TrialVersionChecker
    {
        readonly DateTime startDate;
        readonly DateTime currentDate;
        readonly int trialDays;

        TrialVersionChecker(DateTime startDate, DateTime currentDate, int trialDays)
        {
            this.startDate = startDate;
            this.currentDate = currentDate;
            this.trialDays = trialDays;
        }

        public static TrialVersionChecker Instance(DateTime startDate, DateTime currentDate, int trialDays)
        {
            return new TrialVersionChecker(startDate, currentDate, trialDays);
        }

        /// <summary>
        /// True while fewer than the trial days have passed.
        /// </summary>
        public bool IsTrialPeriodValid()
        {
            return TrialPeriodDaysLeft() > 0;
        }

        public int TrialPeriodDaysLeft()
        {
            return trialDays - (currentDate - startDate).Days;
        }
    }
}
