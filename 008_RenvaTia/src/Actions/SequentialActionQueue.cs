using log4net;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Actions
{
    /// <summary>
    /// Action queue that processes the queued items of the sequential queue type
    /// </summary>
    public class SequentialActionQueue : ActionQueueExecutor
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SequentialActionQueue()
        {
            log = LogManager.GetLogger(typeof(SequentialActionQueue));
            // The filter limits this executor to rows stored with the Sequential queue type as an
            // integer, so it must stay in step with QueueType below.
            queueFilter = ActionQueueFields.ActionQueueType == (int) ActionQueueType.Sequential;
        }

        /// <summary>
        /// The type of queue
        /// </summary>
        public override ActionQueueType QueueType => ActionQueueType.Sequential;
    }
}
