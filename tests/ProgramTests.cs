/*
 * Launches the program, either in this process through its assembly entry point or as separate
 * mono processes, and checks the window it shows and the state events it logs. In process, a trace
 * listener captures the events, and a Windows Forms timer reads the shown wizard and clicks Cancel
 * so that the entry point returns. Out of process, Launch sends the trace to standard output and
 * can point Mono's registry at a temp folder. ClickOkAndReadEnd then dismisses the message box
 * with xdotool and returns the last logged state.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Microsoft.Windows.SoftwareLogo.UserInterface.Tests
{
    using Microsoft.Windows.SoftwareLogo.UserInterface.Workflows;

    /// <summary>
    /// Launches the program, in this process or as mono does.
    /// </summary>
    public class ProgramTests
    {
        /// <summary>The program, beside this test assembly and the libraries it loads.</summary>
        private static readonly string ProgramPath = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "appcertui.exe");

        [Fact]
        public void LaunchShowsTheWizardAndLogsItsStates()
        {
            StringWriter log = new StringWriter();
            TextWriterTraceListener listener = new TextWriterTraceListener(log);
            // Trace.WriteLine(message, category) writes "category: message", so
            // StateEvent.LogEvent with a null detail adds the line "UIStateBegin: ".
            Trace.Listeners.Add(listener);
            string shown = null;
            // A Windows Forms timer ticks on the UI thread, so it fires only once the program's
            // message loop is running.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                // The timer is stopped first so the tick runs once, even though the click below
                // pumps more messages.
                timer.Stop();
                Form wizard = Application.OpenForms.OfType<SoftwareLogoWizard>().Single();
                SoftwareLogoWorkflow workflow = wizard.Controls[0].Controls.OfType<SoftwareLogoWorkflow>().Single();
                Control[] buttons = new[] { "btnNext", "Cancel" }.Select(name => wizard.Controls.Find(name, true).Single()).ToArray();
                // Joining the four values lets one assertion compare them all.
                shown = string.Join("|", wizard.Text, buttons[0].Text, buttons[1].Text, workflow.HeaderTitle);
                ((Button)buttons[1]).PerformClick();
            };
            timer.Start();

            // This runs synchronously and returns once the Cancel click has closed the wizard.
            typeof(SoftwareLogoWizard).Assembly.EntryPoint.Invoke(null, null);
            // The listener is removed so that traces from later tests do not land in this log.
            Trace.Listeners.Remove(listener);

            Assert.Equal(string.Join("|", "appcertui", Strings.NextText, Strings.CancelText, Strings.BeginTitle), shown);
            // RemoveEmptyEntries drops the empty piece after the final newline, which leaves
            // exactly three lines.
            Assert.Equal(new[] { "UIStateBegin: ", "UIStateRun: ", "UIStateEnd: success" }, log.ToString().Split(new[] { log.NewLine }, System.StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void SecondLaunchSaysAnotherInstanceRunsAndEnds()
        {
            using (Process first = Launch(null))
            {
                // Waits until the first instance reports that its wizard runs, so the second
                // launch finds it running.
                while (!first.StandardOutput.ReadLine().StartsWith("UIStateRun"))
                {
                }

                using (Process second = Launch(null))
                {
                    Assert.Equal("UIStateEnd: otherInstanceRunning", ClickOkAndReadEnd(second));
                }

                // The first instance must survive the second launch, and it is killed because
                // nothing closes its wizard.
                Assert.False(first.HasExited);
                first.Kill();
            }
        }

        [Fact]
        public void LaunchOnAServerEditionSaysItIsUnsupportedAndEnds()
        {
            // Mono keeps the machine's registry in the folder that MONO_REGISTRY_PATH names.
            string registry = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // Folder names are the lower-cased key path. The ServerNT product type written here is
            // what Utility.IsWindowsServerSKU treats as a server.
            string productOptions = Path.Combine(registry, "LocalMachine", "system", "currentcontrolset", "control", "productoptions");
            Directory.CreateDirectory(productOptions);
            File.WriteAllText(Path.Combine(productOptions, "values.xml"), "<values><value name=\"ProductType\" type=\"string\">ServerNT</value></values>");

            using (Process program = Launch(registry))
            {
                Assert.Equal("UIStateEnd: unsupportedOS", ClickOkAndReadEnd(program));
            }

            Directory.Delete(registry, true);
        }

        /// <summary>
        /// Starts the program with mono, its state events written to its output.
        /// </summary>
        /// <param name="registry">The folder of Mono's registry, or null for the machine's own.</param>
        private static Process Launch(string registry)
        {
            // The path is quoted so that spaces in it stay one argument. Redirecting output
            // requires UseShellExecute to be false.
            ProcessStartInfo startInfo = new ProcessStartInfo("mono", "\"" + ProgramPath + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            // Sends the program's trace output to standard output, where the tests read the state
            // events.
            startInfo.EnvironmentVariables["MONO_TRACE_LISTENER"] = "Console.Out";
            if (registry != null)
            {
                startInfo.EnvironmentVariables["MONO_REGISTRY_PATH"] = registry;
            }

            return Process.Start(startInfo);
        }

        /// <summary>
        /// Clicks OK on the message box that the program shows, and reads the last state it logs.
        /// </summary>
        private static string ClickOkAndReadEnd(Process program)
        {
            // With --sync, xdotool waits for a visible window named exactly OK, then moves the
            // pointer to 5,5 inside it and clicks.
            using (Process click = Process.Start("xdotool", "search --sync --onlyvisible --name ^OK$ mousemove --window %1 5 5 click 1"))
            {
                click.WaitForExit(30000);
            }

            // ReadToEnd blocks until the program exits and closes its output.
            return program.StandardOutput.ReadToEnd().Split('\n').Last(line => line.StartsWith("UIState"));
        }
    }
}
