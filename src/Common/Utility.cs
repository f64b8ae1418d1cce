using System;
using System.Reflection;
using Microsoft.Win32;

namespace Microsoft.Windows.SoftwareLogo.UserInterface.Common
{
    using Microsoft.Windows.SoftwareLogo.Shared;

    /// <summary>
    /// Helpers for the UI.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// Tells whether this is a server edition of Windows, from the product type in the registry.
        /// </summary>
        /// <returns>true on a server edition; otherwise, false.</returns>
        public static bool IsWindowsServerSKU()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\ProductOptions"))
            {
                // WinNT is a workstation; ServerNT and LanmanNT (a domain controller) are servers.
                string productType = key == null ? null : key.GetValue("ProductType") as string;
                return productType == "ServerNT" || productType == "LanmanNT";
            }
        }

        /// <summary>
        /// Gets the version of Windows that this is.
        /// </summary>
        /// <returns>The version of Windows.</returns>
        public static EnumOS GetOSVersionType()
        {
            OperatingSystem os = Environment.OSVersion;
            if (os.Platform == PlatformID.Win32NT && os.Version.Major == 6 && os.Version.Minor == 3)
            {
                return EnumOS.WinBlue;
            }

            return EnumOS.Other;
        }

        /// <summary>
        /// Gets the title of the wizard window, from the title attribute of this assembly.
        /// </summary>
        /// <returns>The title of the wizard window.</returns>
        public static string GetWizardTitle()
        {
            return typeof(Utility).Assembly.GetCustomAttribute<AssemblyTitleAttribute>().Title;
        }
    }
}
