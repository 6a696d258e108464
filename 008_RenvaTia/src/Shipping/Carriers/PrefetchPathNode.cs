using System.Collections.Generic;
using System.Collections.Immutable;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data;

namespace RenvaTia.Shipping.Carriers
{
    /// <summary>
    /// Tree structure used to represent a prefetch path (see PrefetchPath in LLBLGen for inspiration of what the API is modeled after).
    /// Used to be able to examine and inspect prefetch paths, which would otherwise be an opaque data structure.
    /// </summary>
    public class PrefetchPathNode
    {
        // Child entites to be prefetched
        private readonly IImmutableList<PrefetchPathNode> children;

        // Phony hash code based on relationship information
        private readonly int pathKey;

        // Internal LLBLGen path to be used in actual fetches
        readonly IPrefetchPathElement2 path;

        /// <summary>
        /// Constructor
        /// </summary>
        internal PrefetchPathNode(IPrefetchPathElement2 path, IImmutableList<PrefetchPathNode> children)
        {
            this.path = path;
            this.children = children;

            pathKey = path.PropertyName.GetHashCode() ^
                path.Relation.HintTargetNameLeftOperand.GetHashCode() ^
                path.Relation.HintTargetNameRightOperand.GetHashCode();
        }

        /// <summary>
        /// Key uniquely identifies the path
        /// </summary>
        public int PathKey => pathKey;

        /// <summary>
        /// The actual prefetch path
        /// </summary>
        public IPrefetchPathElement2 Path => path;

        /// <summary>
        /// Child elements
        /// </summary>
        public IEnumerable<PrefetchPathNode> Children => children;

        /// <summary>
        /// Append a child onto the path
        /// </summary>
        public PrefetchPathNode AddChild(IPrefetchPathElement2 childPath)
        {
            return new PrefetchPathNode(Path, children.Add(PrefetchPathFactory.Convert(childPath)));
        }

        /// <summary>
        /// Append a child onto the path
        /// </summary>
        public PrefetchPathNode AddChildNode(PrefetchPathNode childPath)
        {
            return new PrefetchPathNode(Path, children.Add(childPath));
        }
    }
}
