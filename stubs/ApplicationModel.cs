// Stand-in for the outside library Microsoft.AE, which cannot be had here: only the members the program calls.
using System.IO;
using System.Windows.Forms;

namespace Microsoft.AE.Windows
{
    using Microsoft.AE.ComponentModel;

    /// <summary>
    /// Runs a form as the main window of the application.
    /// </summary>
    public class ApplicationModel
    {
        /// <summary>
        /// The main form of the application.
        /// </summary>
        private readonly Form mainForm;

        /// <summary>
        /// Initializes a new instance of the ApplicationModel class.
        /// </summary>
        /// <param name="mainForm">The main form of the application.</param>
        public ApplicationModel(Form mainForm)
        {
            this.mainForm = mainForm;
        }

        /// <summary>
        /// Gets or sets a value indicating whether only one instance of the application may run at a time.
        /// </summary>
        public bool IsSingleInstance { get; set; }

        /// <summary>
        /// Runs the message loop of the main form until it closes.
        /// </summary>
        /// <param name="args">The command line arguments.</param>
        /// <exception cref="SingleInstanceApplicationException">IsSingleInstance is set and another instance runs.</exception>
        public void RunSingleInstance(string[] args)
        {
            if (!IsSingleInstance)
            {
                Application.Run(mainForm);
                return;
            }

            // An exclusive lock on a file in the temp folder guards across processes, where a named
            // mutex does not under Mono. The lock ends with the process.
            string guardPath = Path.Combine(Path.GetTempPath(), mainForm.GetType().FullName + ".lock");
            using (FileStream guard = new FileStream(guardPath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
                try
                {
                    guard.Lock(0, 1);
                }
                catch (IOException e)
                {
                    throw new SingleInstanceApplicationException("Another instance of the application is running.", e);
                }

                Application.Run(mainForm);
            }
        }
    }
}
