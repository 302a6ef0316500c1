namespace FENLAVIA.Common.UI.Localization
{
    /// <summary>
    /// The languages that the programs offer; English is the default.
    /// </summary>
    public enum ProductLanguage
    {
        English,
        German
    }
}
