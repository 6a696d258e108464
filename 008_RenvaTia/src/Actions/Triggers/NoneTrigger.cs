namespace RenvaTia.Actions.Triggers
{
    /// <summary>
    /// The trigger of a new action before its trigger is chosen: nothing starts the action
    /// </summary>
    public class NoneTrigger : ActionTrigger
    {
        /// <summary>
        /// Creates the trigger from its xml settings
        /// </summary>
        public NoneTrigger(string xmlSettings) : base(xmlSettings)
        {
        }

        /// <summary>
        /// The kind of trigger
        /// </summary>
        public override ActionTriggerType TriggerType => ActionTriggerType.None;
    }
}
