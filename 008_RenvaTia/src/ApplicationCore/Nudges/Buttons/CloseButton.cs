namespace RenvaTia.ApplicationCore.Nudges.Buttons
{
    /// <summary>
    /// Result button that represents cancelling an action
    /// </summary>
    public class CloseButton : NudgeButton
    {
        /// <summary>
        /// Create CloseButton instance
        /// </summary>
        public CloseButton(NudgeOption buttonConfiguration) : base(buttonConfiguration)
        {
            buttonConfiguration.Result = string.Format(NudgeManager.CancelResultName, buttonConfiguration.Text);
        }

        /// <summary>
        /// Called when clicked
        /// </summary>
        public override void Execute()
        {
            if (HostForm != null)
            {
                HostForm.Close();
            }
        }
    }
}
