#region Using directives

using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

#endregion



namespace Microsoft.Windows.SoftwareLogo.UserInterface
{
    using Microsoft.AE;
    using Microsoft.AE.Windows;
    using Microsoft.Windows.SoftwareLogo.Shared;
    using Microsoft.Windows.SoftwareLogo.Shared.Instrumentation;
    using Microsoft.Windows.SoftwareLogo.UserInterface.Common;

    /// <summary>
    /// Main class for the UI process.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // The begin event is logged before any check. Each early exit below logs its own end
            // state.
            StateEvent.LogEvent(EventBase.EventNames.UIStateBegin, null);

            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            path = Path.Combine(path, "appcertui.exe");

            // Check if this is the only running instance
            if (ProcessUtility.GetNumberOfRunningInstances(path) > 1)
            {
                // If already running, show a message and quit
                MessageBox.Show(
                    FormatString.Format(Microsoft.Windows.SoftwareLogo.UserInterface.Strings.AnotherInstanceRunning, "Windows App Certification Kit"),
                    "Windows App Certification Kit",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);

                // Logging failure state:
                StateEvent.LogEvent(EventBase.EventNames.UIStateEnd,
                                          StateDetailConstants.otherInstanceRunning);
                return;
            }

            // Disable execution on Windows Server SKUs
            if (Utility.IsWindowsServerSKU())
            {
                // If OS is not supported, show a message and quit
                MessageBox.Show(
                    FormatString.Format(Microsoft.Windows.SoftwareLogo.UserInterface.Strings.UnsupportedOS, "Windows App Certification Kit"),
                    "Windows App Certification Kit",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);

                // Logging failure state:
                StateEvent.LogEvent(EventBase.EventNames.UIStateEnd,
                                          StateDetailConstants.unsupportedOS);
                return;
            }

            // Call to make sure the visual styles are enabled
            Application.EnableVisualStyles();

            // Call to make sure that the text is displayed correctly
            Application.SetCompatibleTextRenderingDefault(false);

            // Run the UI App
            ApplicationModel applicationModel = new ApplicationModel(new SoftwareLogoWizard());
            // The instance count check above can race with a second launch. RunSingleInstance
            // gives a second guard, and its exception is handled below.
            applicationModel.IsSingleInstance = true;

            try
            {
                StateEvent.LogEvent(EventBase.EventNames.UIStateRun, null);
                applicationModel.RunSingleInstance(new string[] { });
                StateEvent.LogEvent(EventBase.EventNames.UIStateEnd,
                                          StateDetailConstants.success);
            }
            catch (Microsoft.AE.ComponentModel.SingleInstanceApplicationException)
            {
                MessageBox.Show(
                    FormatString.Format(Microsoft.Windows.SoftwareLogo.UserInterface.Strings.AnotherInstanceRunning, "Windows App Certification Kit"),
                    "Windows App Certification Kit",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);

                // Logging failure state:
                StateEvent.LogEvent(EventBase.EventNames.UIStateEnd,
                                          StateDetailConstants.otherInstanceRunning);
            }
        }
    }
}
