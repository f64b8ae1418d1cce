namespace Microsoft.Windows.SoftwareLogo.Shared
{
    /// <summary>
    /// The operating system versions that the program tells apart.
    /// </summary>
    public enum EnumOS
    {
        /// <summary>Any version without a value of its own.</summary>
        Other,

        /// <summary>Windows 8.1, version 6.3.</summary>
        WinBlue
    }
}
