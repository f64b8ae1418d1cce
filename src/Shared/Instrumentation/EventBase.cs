namespace Microsoft.Windows.SoftwareLogo.Shared.Instrumentation
{
    /// <summary>
    /// The base of the events that the program logs.
    /// </summary>
    public abstract class EventBase
    {
        /// <summary>
        /// The names of the events.
        /// </summary>
        public enum EventNames
        {
            /// <summary>The UI process starts.</summary>
            UIStateBegin,

            /// <summary>The UI runs the wizard.</summary>
            UIStateRun,

            /// <summary>The UI process ends.</summary>
            UIStateEnd
        }
    }
}
