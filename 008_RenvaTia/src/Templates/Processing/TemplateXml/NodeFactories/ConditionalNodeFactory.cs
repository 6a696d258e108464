using System.Collections.Generic;

namespace RenvaTia.Templates.Processing.TemplateXml.NodeFactories
{
    /// <summary>
    /// Node factory that only runs another factory when a condition allows it
    /// </summary>
    public class ConditionalNodeFactory : NodeFactory
    {
        // The condition to run the factory
        NodeCondition condition;

        // The node factory to handle
        NodeFactory nodeFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public ConditionalNodeFactory(NodeFactory nodeFactory, NodeCondition condition)
        {
            this.nodeFactory = nodeFactory;
            this.condition = condition;
        }

        /// <summary>
        /// Extract nodes from markup
        /// </summary>
        public override List<TemplateNode> CreateNodes(ProcessingContext referenceExtractor, string segmentContext)
        {
            // A null condition means the factory always runs; the condition is checked again on
            // every call instead of once at construction.
            if (condition != null && !condition.Evaluate())
            {
                // Callers get null rather than an empty list when the condition blocks the
                // factory.
                return null;
            }

            return nodeFactory.CreateNodes(referenceExtractor, segmentContext);
        }

        /// <summary>
        /// Used to know if the factory could possibly extract nodes for the given name
        /// </summary>
        public override bool SupportsName(string name)
        {
            // Name matching ignores the condition, so a name can match here even when selection
            // returns nothing.
            return nodeFactory.SupportsName(name);
        }
    }
}
