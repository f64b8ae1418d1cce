// Stand-in for the outside library Microsoft.AE, which cannot be had here: only the members the program calls.
using System;

namespace Microsoft.AE.ComponentModel
{
    /// <summary>
    /// Thrown when a single instance application starts while another instance runs.
    /// </summary>
    [Serializable]
    public class SingleInstanceApplicationException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the SingleInstanceApplicationException class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="innerException">The exception that caused this one.</param>
        public SingleInstanceApplicationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
