using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading.Tasks.Dataflow;

namespace RenvaTia.Shipping.Services.ProcessShipmentsWorkflow
{
    /// <summary>
    /// Chains two blocks together into a complete ITargetBlock and IReceivableSourceBlock pair. This allows the caller to have access to the early internal
    /// blocks as the complete TargetBlock to use in dataflow processing, and also have access to the final block as the source of the results.
    /// </summary>
    static class CombinedDataflowBlocks
    {
        public static CombinedDataflowBlock<T0, T1> Combine<T0, T1>(ITargetBlock<T0> targetBlock, IReceivableSourceBlock<T1> sourceBlock)
        {
            return new CombinedDataflowBlock<T0, T1>(targetBlock, sourceBlock);
        }
    }

    class CombinedDataflowBlock<T0, T1> : ITargetBlock<T0>, IReceivableSourceBlock<T1>
    {
        private readonly ITargetBlock<T0> target;
        private readonly IReceivableSourceBlock<T1> source;

        public CombinedDataflowBlock(ITargetBlock<T0> targetBlock, IReceivableSourceBlock<T1> sourceBlock)
        {
            target = targetBlock;
            source = sourceBlock;
        }

        /// <summary>
        /// Completion reflects only the entry stage, so it can finish while results still wait in
        /// the final stage. Await the final stage's own completion before assuming every result has
        /// been handed out.
        /// </summary>
        public Task Completion => target.Completion;

        /// <summary>
        /// Only the entry stage is told to complete. The final stage completes only if the blocks
        /// between them were linked with completion propagation.
        /// </summary>
        public void Complete() => target.Complete();
        /// <summary>
        /// The parameter named target hides the field here, while source still means the field. The
        /// same hiding applies in the other source members.
        /// </summary>
        public T1 ConsumeMessage(DataflowMessageHeader messageHeader, ITargetBlock<T1> target, out bool messageConsumed) => source.ConsumeMessage(messageHeader, target, out messageConsumed);
        public void Fault(Exception exception) => target.Fault(exception);
        public IDisposable LinkTo(ITargetBlock<T1> target, DataflowLinkOptions linkOptions) => source.LinkTo(target, linkOptions);
        /// <summary>
        /// The parameter named source hides the field here, so target still means the entry stage.
        /// </summary>
        public DataflowMessageStatus OfferMessage(DataflowMessageHeader messageHeader, T0 messageValue, ISourceBlock<T0> source, bool consumeToAccept) => target.OfferMessage(messageHeader, messageValue, source, consumeToAccept);
        public void ReleaseReservation(DataflowMessageHeader messageHeader, ITargetBlock<T1> target) => source.ReleaseReservation(messageHeader, target);
        public bool ReserveMessage(DataflowMessageHeader messageHeader, ITargetBlock<T1> target) => source.ReserveMessage(messageHeader, target);
        public bool TryReceive(Predicate<T1> filter, out T1 item) => source.TryReceive(filter, out item);
        public bool TryReceiveAll(out IList<T1> items) => source.TryReceiveAll(out items);
    }
}
