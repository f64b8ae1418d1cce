namespace Microsoft.Windows.SoftwareLogo.Shared
{
    /// <summary>
    /// The kinds of app that the wizard can validate.
    /// </summary>
    public enum EnumApplicationType
    {
        /// <summary>A desktop app.</summary>
        Desktop,

        /// <summary>A desktop app that runs as administrator.</summary>
        DesktopAdministrator,

        /// <summary>A modern app.</summary>
        App,

        /// <summary>An app that runs in an app container.</summary>
        AppContainer,

        /// <summary>An app made of several processes.</summary>
        MultiProcess
    }
}
