using System.Linq;

namespace RenvaTia.Common
{
    /// <summary>
    /// The transformer the container builds for each closed ITransformer: passes a value through every registered
    /// processor in their component order (IOrderedEnumerable, from ComponentOrdering), each taking the previous one's result
    /// </summary>
    public class OrderedAggregator<TProcessor, TValue> : ITransformer<TProcessor, TValue> where TProcessor : IValueProcessor<TValue>
    {
        private readonly IOrderedEnumerable<TProcessor> processors;

        /// <summary>
        /// Constructor
        /// </summary>
        public OrderedAggregator(IOrderedEnumerable<TProcessor> processors)
        {
            this.processors = processors;
        }

        /// <summary>
        /// Run the value through the processors in order
        /// </summary>
        public TValue Transform(TValue value) => processors.Aggregate(value, (current, processor) => processor.ProcessValue(current));
    }
}
