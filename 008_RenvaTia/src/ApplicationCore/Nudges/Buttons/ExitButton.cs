/*
 * Nudge button whose click terminates the entire process immediately.
 */
using System;

namespace RenvaTia.ApplicationCore.Nudges.Buttons
{
    /// <summary>
    /// Result button for exiting application
    /// </summary>
    public class ExitButton : NudgeButton
    {
        public ExitButton(NudgeOption buttonConfiguration) : base(buttonConfiguration)
        {
        }

        public override void Execute()
        {
            // Ends the process directly with exit code zero instead of closing HostForm as
            // CloseButton does.
            Environment.Exit(0);
        }
    }
}
