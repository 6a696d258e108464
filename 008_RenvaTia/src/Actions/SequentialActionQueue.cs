using log4net;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Actions
{
    /// <summary>
    /// Action queue that processes the queued items of the sequential queue type
    /// </summary>
    public class SequentialActionQueue : ActionQueueSourceBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SequentialActionQueue()
        {
            log = LogManager.GetLogger(typeof(SequentialActionQueue));
            // The filter limits this executor to rows stored with the Sequential queue type as an
            // integer, so it must stay in step with QueueType below.
            filter = ActionQueueFields.ActionQueueType == (int) ActionQueueType.Sequential;
        }

        /// <summary>
        /// The type of queue
        /// </summary>
        public ActionQueueType QueueType => ActionQueueType.Sequential;

        /// <summary>
        /// The kind of the source: a queue type chosen by the configuration
        /// </summary>
        public override ActionQueueSourceKind GetSourceKind() => ActionQueueSourceKind.Configured;
    }
}
