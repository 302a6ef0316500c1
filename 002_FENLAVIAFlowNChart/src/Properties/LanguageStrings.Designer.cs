namespace FENLAVIA.FlowNChart.Properties {
  using System;
  
  
  /// <summary>
  ///   A strongly-typed resource class, for looking up localized strings, etc.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  internal class LanguageStrings {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal LanguageStrings() {
    }
    
    /// <summary>
    ///   Returns the cached ResourceManager instance used by this class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager {
      get {
        if ((resourceMan == null)) {
          global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FENLAVIA.FlowNChart.Properties.LanguageStrings", typeof(LanguageStrings).Assembly);
          resourceMan = temp;
        }
        return resourceMan;
      }
    }
    
    /// <summary>
    ///   Overrides the current thread's CurrentUICulture property for all
    ///   resource lookups using this strongly typed resource class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture {
      get {
        return resourceCulture;
      }
      set {
        resourceCulture = value;
      }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to FENLAVIA.FlowNChart V1.0.7&lt;br&gt;&lt;br&gt;Flow Chart and Network Diagram builder.
    /// </summary>
    internal static string AboutDialogText {
      get {
        return ResourceManager.GetString("AboutDialogText", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to About....
    /// </summary>
    internal static string barButtonItemAboutCaption {
      get {
        return ResourceManager.GetString("barButtonItemAboutCaption", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Show version information about this program.
    /// </summary>
    internal static string barButtonItemAboutDescription {
      get {
        return ResourceManager.GetString("barButtonItemAboutDescription", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Change Language (Add any additional languages here).
    /// </summary>
    internal static string barButtonItemChangeLanguage {
      get {
        return ResourceManager.GetString("barButtonItemChangeLanguage", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Exit.
    /// </summary>
    internal static string barButtonItemCloseApplicationCaption {
      get {
        return ResourceManager.GetString("barButtonItemCloseApplicationCaption", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Exit the application.
    /// </summary>
    internal static string barButtonItemCloseApplicationDescription {
      get {
        return ResourceManager.GetString("barButtonItemCloseApplicationDescription", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Help.
    /// </summary>
    internal static string barButtonItemHelpCaption {
      get {
        return ResourceManager.GetString("barButtonItemHelpCaption", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Click here to download the help file for this application. Read this carefully before you start.
    /// </summary>
    internal static string barButtonItemHelpDescription {
      get {
        return ResourceManager.GetString("barButtonItemHelpDescription", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Buy &amp; Unlock.
    /// </summary>
    internal static string buyAndUnlockItemCaption {
      get {
        return ResourceManager.GetString("buyAndUnlockItemCaption", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Click this button, if you want to buy and unlock this application.
    /// </summary>
    internal static string buyAndUnlockItemDescription {
      get {
        return ResourceManager.GetString("buyAndUnlockItemDescription", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Help\FlowNChart.chm.
    /// </summary>
    internal static string HelpFile {
      get {
        return ResourceManager.GetString("HelpFile", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Edition:.
    /// </summary>
    internal static string labelControlEdition {
      get {
        return ResourceManager.GetString("labelControlEdition", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Product Key:.
    /// </summary>
    internal static string labelControlProductKey {
      get {
        return ResourceManager.GetString("labelControlProductKey", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Version:.
    /// </summary>
    internal static string labelControlVersion {
      get {
        return ResourceManager.GetString("labelControlVersion", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Operating System:.
    /// </summary>
    internal static string labelControlWindowsVersion {
      get {
        return ResourceManager.GetString("labelControlWindowsVersion", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to More Shapes....
    /// </summary>
    internal static string MenuButtonCaptionMoreShapes {
      get {
        return ResourceManager.GetString("MenuButtonCaptionMoreShapes", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Error starting application:.
    /// </summary>
    internal static string MessageApplicationStartError {
      get {
        return ResourceManager.GetString("MessageApplicationStartError", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Diagrams License: {0} days left. Buy &amp; Unlock the program!.
    /// </summary>
    internal static string MessageDiagramsLicenseDaysLeft {
      get {
        return ResourceManager.GetString("MessageDiagramsLicenseDaysLeft", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Diagrams License: expired. Buy &amp; Unlock the program!.
    /// </summary>
    internal static string MessageDiagramsLicenseExpired {
      get {
        return ResourceManager.GetString("MessageDiagramsLicenseExpired", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Diagrams License: not valid. Buy &amp; Unlock the program!.
    /// </summary>
    internal static string MessageDiagramsLicenseNotValid {
      get {
        return ResourceManager.GetString("MessageDiagramsLicenseNotValid", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to digistore24 purchase id not valid.
    /// </summary>
    internal static string MessageDigistore24PurchaseIdNotValid {
      get {
        return ResourceManager.GetString("MessageDigistore24PurchaseIdNotValid", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Trial Period has expired. Buy &amp; Unlock the program!.
    /// </summary>
    internal static string MessageTrialPeriodHasExpired {
      get {
        return ResourceManager.GetString("MessageTrialPeriodHasExpired", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Language.
    /// </summary>
    internal static string ribbonPageGroupLanguage {
      get {
        return ResourceManager.GetString("ribbonPageGroupLanguage", resourceCulture);
      }
    }
  }
}
