namespace RenvaTia.ApplicationCore.Nudges
{
    /// <summary>
    /// One choice of a nudge: its id (the licence server's message id), image, text, and what choosing it does;
    /// Result is what is reported back to the licence server
    /// </summary>
    public class NudgeOption
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public NudgeOption(int nudgeOptionID, int imageId, string text, Nudge owner, NudgeOptionActionType actionType)
        {
            NudgeOptionID = nudgeOptionID;
            ImageId = imageId;
            Text = text;
            Owner = owner;
            ActionType = actionType;
        }

        /// <summary>
        /// The licence server's id of the option
        /// </summary>
        public int NudgeOptionID { get; }

        /// <summary>
        /// The option's image
        /// </summary>
        public int ImageId { get; }

        /// <summary>
        /// The option's text (its button's caption)
        /// </summary>
        public string Text { get; }

        /// <summary>
        /// The nudge the option belongs to
        /// </summary>
        public Nudge Owner { get; }

        /// <summary>
        /// What choosing the option does
        /// </summary>
        public NudgeOptionActionType ActionType { get; }

        /// <summary>
        /// What is reported to the licence server when the option is chosen
        /// </summary>
        public string Result { get; set; }
    }
}
