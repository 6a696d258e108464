using RenvaTia.Actions.Tasks;

namespace RenvaTia.Data.Model.EntityClasses
{
    /// <summary>
    /// The task boxes of the action editor a task flows to on success, skip and error (held while the editor is open; not saved)
    /// </summary>
    public partial class ActionTaskEntity
    {
        /// <summary>The box the task flows to on success</summary>
        public ActionTaskControl FlowSuccessBubble { get; set; }

        /// <summary>The box the task flows to when skipped</summary>
        public ActionTaskControl FlowSkippedBubble { get; set; }

        /// <summary>The box the task flows to on error</summary>
        public ActionTaskControl FlowErrorBubble { get; set; }
    }
}
