namespace Microsoft.Windows.SoftwareLogo.Shared.Instrumentation
{
    /// <summary>
    /// The details that state events are logged with.
    /// </summary>
    public static class StateDetailConstants
    {
        /// <summary>Another instance of the program is running.</summary>
        public const string otherInstanceRunning = "otherInstanceRunning";

        /// <summary>The operating system is not supported.</summary>
        public const string unsupportedOS = "unsupportedOS";

        /// <summary>The wizard ran and closed.</summary>
        public const string success = "success";
    }
}
