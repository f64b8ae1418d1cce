// Stand-in for the outside library Microsoft.AE, which cannot be had here: only the members the program calls.
using System.Globalization;

namespace Microsoft.AE
{
    /// <summary>
    /// Formats strings for display.
    /// </summary>
    public static class FormatString
    {
        /// <summary>
        /// Replaces the format items in a string with the given arguments, in the current culture.
        /// </summary>
        /// <param name="format">The composite format string.</param>
        /// <param name="args">The arguments to format.</param>
        /// <returns>The formatted string.</returns>
        public static string Format(string format, params object[] args)
        {
            return string.Format(CultureInfo.CurrentCulture, format, args);
        }
    }
}
