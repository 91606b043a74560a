using System;

namespace RENVADEX.Core
{
    #region IdleEventArgs Class

    /// <summary>
    /// This class is used as the event argument class for the Worker thread's Idle event. It
    /// contains any aguments that we want to pass along to event receivers.
    /// </summary>
    public class IdleEventArgs : EventArgs
    {
        #region Constructors and Destructors

        /// <summary>
        /// Creates a new instance of the IdleEventArgs class.
        /// </summary>
        /// <param name="timeOfEvent">The time that the idle event triggered, in this case this corresponds
        /// to the processIdleCalcs time since that is the indicator that the Worker thread is now idle.</param>
        public IdleEventArgs(DateTime timeOfEvent)
        {
            // Stored as given with no time zone conversion, so Kind is whatever the raiser passed.
            m_EventTime = timeOfEvent;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Returns the time at which the event was triggered. In this case the time when the Worker
        /// thread determined it was idle.
        /// </summary>
        public DateTime EventTime
        {
            get
            {
                return m_EventTime;
            }
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Assigned only in the constructor and exposed without a setter, so every receiver of one
        /// event reads the same time.
        /// </summary>
        private DateTime m_EventTime;

        #endregion
    }

    #endregion
}
