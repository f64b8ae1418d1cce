using System.Diagnostics;

namespace Microsoft.Windows.SoftwareLogo.Shared.Instrumentation
{
    /// <summary>
    /// Logs the state changes of the UI process.
    /// </summary>
    public class StateEvent : EventBase
    {
        /// <summary>
        /// Writes a state event as one line to the trace.
        /// </summary>
        /// <param name="eventName">The state that is reached.</param>
        /// <param name="detail">The detail of the state, one of the StateDetailConstants, or null.</param>
        public static void LogEvent(EventNames eventName, string detail)
        {
            Trace.WriteLine(detail, eventName.ToString());
        }
    }
}
