using System;
using System.Collections.Generic;

namespace RenvaTia.ApplicationCore.Nudges
{
    /// <summary>
    /// A message the licence server asks the program to show, with the options the user can choose
    /// </summary>
    public class Nudge
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Nudge(int nudgeID, NudgeKind nudgeKind)
        {
            NudgeID = nudgeID;
            NudgeKind = nudgeKind;
        }

        /// <summary>
        /// The licence server's id of the nudge
        /// </summary>
        public int NudgeID { get; }

        /// <summary>
        /// Where the nudge is shown
        /// </summary>
        public NudgeKind NudgeKind { get; }

        /// <summary>
        /// The page the nudge shows
        /// </summary>
        public Uri ContentUri { get; set; }

        /// <summary>
        /// The choices offered, one button each
        /// </summary>
        public List<NudgeOption> NudgeOptions { get; } = new List<NudgeOption>();
    }
}
