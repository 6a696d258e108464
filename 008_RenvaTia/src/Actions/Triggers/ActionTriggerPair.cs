namespace RenvaTia.Actions.Triggers
{
    /// <summary>
    /// An action together with its loaded trigger
    /// </summary>
    public class ActionTriggerPair<TAction, TTrigger> where TTrigger : ActionTrigger
    {
        /// <summary>
        /// Pairs the action with its trigger
        /// </summary>
        public ActionTriggerPair(TAction action, TTrigger trigger)
        {
            Action = action;
            Trigger = trigger;
        }

        /// <summary>
        /// The action
        /// </summary>
        public TAction Action { get; }

        /// <summary>
        /// The action's trigger
        /// </summary>
        public TTrigger Trigger { get; }
    }
}
