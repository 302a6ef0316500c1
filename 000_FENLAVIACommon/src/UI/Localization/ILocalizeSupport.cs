namespace FENLAVIA.Common.UI.Localization
{
    /// <summary>
    /// A form that sets its texts from the language in force.
    /// </summary>
    public interface ILocalizeSupport
    {
        void UpdateUIByLanguage();
    }
}
