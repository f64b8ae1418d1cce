// Stand-in for the outside library Microsoft.AE, which cannot be had here: only the members the program calls.
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Microsoft.AE.Windows
{
    /// <summary>
    /// Helpers for the processes running on this machine.
    /// </summary>
    public static class ProcessUtility
    {
        /// <summary>
        /// Counts the processes of the program at the given path that run now, this one included.
        /// </summary>
        /// <param name="path">The path of the program.</param>
        /// <returns>The number of running processes of the program.</returns>
        public static int GetNumberOfRunningInstances(string path)
        {
            string name = Path.GetFileNameWithoutExtension(path);
            Process[] processes = Process.GetProcesses();
            int count = 0;
            foreach (Process process in processes)
            {
                if (RunsProgram(process, name))
                {
                    count++;
                }

                process.Dispose();
            }

            return count;
        }

        /// <summary>
        /// Tells whether a process runs the program of the given name.
        /// </summary>
        /// <param name="process">The process.</param>
        /// <param name="name">The file name of the program without extension.</param>
        /// <returns>true when the process runs the program; otherwise, false.</returns>
        private static bool RunsProgram(Process process, string name)
        {
            string commandLinePath = "/proc/" + process.Id + "/cmdline";
            try
            {
                if (!File.Exists(commandLinePath))
                {
                    return process.ProcessName == name;
                }

                // Under Mono another process's name is mono's own, so its command line tells which
                // program it runs: the first argument after mono's options.
                string[] arguments = File.ReadAllText(commandLinePath).Split('\0');
                string program = arguments.Skip(1).FirstOrDefault(argument => !argument.StartsWith("-"));
                return Path.GetFileName(arguments[0]).StartsWith("mono") && program != null && Path.GetFileNameWithoutExtension(program) == name;
            }
            catch (IOException)
            {
                // The process has ended.
                return false;
            }
        }
    }
}
