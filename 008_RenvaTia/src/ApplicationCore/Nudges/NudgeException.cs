using System;

namespace RenvaTia.ApplicationCore.Nudges
{
    /// <summary>
    /// A nudge from the licence server could not be read
    /// </summary>
    [Serializable]
    public class NudgeException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public NudgeException(string message) : base(message)
        { }
    }
}
