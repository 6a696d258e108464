using System.Collections.Generic;

namespace RenvaTia.Templates.Processing.TemplateXml.NodeFactories
{
    /// <summary>
    /// Node factory that only runs another factory when a condition allows it
    /// </summary>
    public class ConditionalNodeFactory : TemplateNodeFactory
    {
        // The condition to run the factory
        NodeCondition condition;

        // The node factory to handle
        TemplateNodeFactory nodeFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public ConditionalNodeFactory(TemplateNodeFactory nodeFactory, NodeCondition condition)
        {
            this.nodeFactory = nodeFactory;
            this.condition = condition;
        }

        /// <summary>
        /// Extract nodes from markup
        /// </summary>
        public override List<TemplateNode> SelectNodes(ProcessingContext referenceExtractor, string segmentContext)
        {
            // A null condition means the factory always runs; the condition is checked again on
            // every call instead of once at construction.
            if (condition != null && !condition.ShouldRun())
            {
                // Callers get null rather than an empty list when the condition blocks the
                // factory.
                return null;
            }

            return nodeFactory.SelectNodes(referenceExtractor, segmentContext);
        }

        /// <summary>
        /// Used to know if the factory could possibly extract nodes for the given name
        /// </summary>
        public override bool MatchesName(string name)
        {
            // Name matching ignores the condition, so a name can match here even when selection
            // returns nothing.
            return nodeFactory.MatchesName(name);
        }
    }
}
