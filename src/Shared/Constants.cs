namespace Microsoft.Windows.SoftwareLogo.Shared
{
    /// <summary>
    /// Constants shared by the parts of the program.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The keys of the data that the workflows store.
        /// </summary>
        public static class DataKey
        {
            /// <summary>The kind of app that the user picked, an EnumApplicationType.</summary>
            public const string SelectedApplicationType = "SelectedApplicationType";
        }
    }
}
