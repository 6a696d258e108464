using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Selteza.Shared.Collections;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;

namespace RenvaTia.Shipping.Carriers
{
    /// <summary>
    /// A builder for generating consistently-shaped prefetches for shipping
    /// </summary>
    public class CarrierSetFactory : ICarrierQueryBuilder
    {
        private static CarrierSetFactory factory = 
            new CarrierSetFactory(Enumerable.Empty<PrefetchPathNode>());

        /// <summary>
        /// Gets an empty <see cref="ICarrierQueryBuilder" /> instance.
        /// </summary>
        public static ICarrierQueryBuilder GetEmpty => factory;

        private readonly IEnumerable<PrefetchPathNode> nodes;

        private CarrierSetFactory(IEnumerable<PrefetchPathNode> nodes)
        {
            this.nodes = nodes;
        }

        /// <summary>
        /// Adds the paths specified in the factory to the given <see cref="EntityQuery{T0}"/>.
        /// </summary>
        public EntityQuery<T0> IncludeCarrierAccounts<T0>(EntityQuery<T0> source)
            where T0: IEntityCore =>
            SelectWithPrefetch(source, (query, path) => query.WithPath(path));

        /// <summary>
        /// Adds the paths specified in the factory as sub paths of the given <see cref="IPrefetchPathElement2"/>.
        /// </summary>
        public IPrefetchPathElement2 ApplyPrefetch(IPrefetchPathElement2 source) =>
            SelectWithPrefetch(source, (path, child) => path.WithSubPath(child));

        /// <summary>
        /// Aggregates the paths in the Collection onto the given source with the
        /// given aggregator.
        /// </summary>
        /// <typeparam name="T0">The type of the T0.</typeparam>
        /// <param name="source">The source.</param>
        /// <param name="aggregator">The aggregator.</param>
        public T0 SelectWithPrefetch<T0>(T0 source, Func<T0, IPrefetchPathElement2, T0> aggregator)
        {
            //An accumulator that contains all unique path key->BuiltPath mappings, and a mapping of all path keys to the list
            //of all of their children's path keys. This allows us to resolve the exact paths needed for preftching with subpaths, 
            //while enforceing that no duplicate paths are built.
            PrefetchPathState pathAccumulator = nodes.Aggregate(PrefetchPathState.Empty, SeedPathAccumulator);

            return nodes.GroupBy(x => x.PathKey)
                .Select(group => pathAccumulator.GetPathElement(group.Key))
                .Select(x => BuildPath(x, pathAccumulator, new [] { x.Key}.ToImmutableHashSet()))
                .Aggregate(source, aggregator);
        }

        /// <summary>
        /// Creates a new builder that also contains the nodes of the given configuration source.
        /// </summary>
        public ICarrierQueryBuilder WithConfiguration(ICarrierConfigurationSource configurationSource) =>
            new CarrierSetFactory(CollectionCopier.Append(nodes, configurationSource.GetConfiguration()));

        /// <summary>
        /// Seeds the path accumulator given the path node.
        /// </summary>
        private PrefetchPathState SeedPathAccumulator(PrefetchPathState accumulator, PrefetchPathNode node) => 
            node.Children.Aggregate(accumulator.AddPathWithChildren(node), SeedPathAccumulator);
        
        
        /// <summary>
        /// Converts the given path node to an IPrefetchPathElement before adding the result to the collection of previously built paths.
        /// </summary>
        private IPrefetchPathElement2 BuildPath(KeyValuePair<int, IPrefetchPathElement2> root, PrefetchPathState accumulator, IImmutableSet<int> pathsAlreadyTraversed) =>
            // For each of the root's child paths, bullid their associated path, recursing back to this method to ensure it's children are built.                
            accumulator.GetChildKeys(root.Key)
                // Remove any children that have already been visited on this path to prevent infinite recursion
                .Except(pathsAlreadyTraversed)
                .Select(accumulator.GetPathElement)
                // And aggregate those childrenbuilt paths onto their parents to create the full graph.
                .Aggregate(root.Value, (path, child) => path.WithSubPath(BuildPath(child, accumulator, pathsAlreadyTraversed.Add(root.Key))));

        /// <summary>
        /// Contains a map of all partial paths built for the path accumulator, along with a map of
        /// of path keys to the path keys of their children.
        /// </summary>
        private class PrefetchPathState
        {
            private PrefetchPathState(IImmutableDictionary<int, IPrefetchPathElement2> trackedNodes,
                IImmutableDictionary<int, IImmutableList<int>> mapOfParentAndChildren)
            {
                TrackedNodes = trackedNodes;
                MapOfParentAndChildren = mapOfParentAndChildren;
            }

            /// <summary>
            /// Creates a new <see cref="PrefetchPathState"/> with an empty map of children and paths.
            /// </summary>
            public static PrefetchPathState Empty { get; } = new PrefetchPathState(
                ImmutableDictionary.Create<int, IPrefetchPathElement2>(),
                ImmutableDictionary.Create<int, IImmutableList<int>>());

            /// <summary>
            /// Adds the path, as well as all of its children as children of it, to the accumulator's map of
            /// parents and children.
            /// </summary>
            internal PrefetchPathState AddPathWithChildren(PrefetchPathNode node) {
                var accumulator = AddPath(node);

                var childNodes = node.Children.Select(x => x.PathKey);
                return accumulator.AddChildKeys(node.PathKey, childNodes);
            }

            /// <summary>
            /// Gets the tracked path of the given key as a KeyValue pair of its key -> its <see cref="IPrefetchPathElement2"/>.
            /// </summary>
            internal KeyValuePair<int, IPrefetchPathElement2> GetPathElement(int pathKey) => 
                new KeyValuePair<int, IPrefetchPathElement2>(pathKey, TrackedNodes[pathKey]);

            /// <summary>
            /// Gets all of the children of the given node key that are stored in the
            /// path accumulator. Alwyas returns an empty IEnumerable when invalid
            /// keys are supplied.
            /// </summary>
            internal IEnumerable<int> GetChildKeys(int nodeKey) =>
                MapOfParentAndChildren.ContainsKey(nodeKey) ?
                    MapOfParentAndChildren[nodeKey]:
                    Enumerable.Empty<int>();

            /// <summary>
            /// Adds the path of the given node to the tracked nodes. If the node
            /// is already tracked, this method returns the accumulator unchanged.
            /// </summary>
            internal PrefetchPathState AddPath(PrefetchPathNode node) =>
                TrackedNodes.ContainsKey(node.PathKey)
                    ? this
                    : new PrefetchPathState(
                        TrackedNodes.Add(node.PathKey, node.Path), 
                        MapOfParentAndChildren);

            /// <summary>
            /// Adds a collection of children in the given node key to the accumulator, allowing
            /// for easy retrieval of children nodes later.
            /// 
            /// This mehtod is immutable; the underlying data structure is not modified.
            /// </summary>
            /// <param name="parentKey">The parent key of the given children.</param>
            /// <param name="children">The children to add to the mapping of Parents -> Children.</param>
            internal PrefetchPathState AddChildKeys(int parentKey, IEnumerable<int> children) =>
                new PrefetchPathState(
                    TrackedNodes,
                    Selteza.Shared.Collections.Collection.GetOrCreateEntry(
                        MapOfParentAndChildren, 
                        parentKey, 
                        ImmutableList.Create<int>, 
                        existing => existing.AddRange(children.Distinct())));

            private IImmutableDictionary<int, IPrefetchPathElement2> TrackedNodes { get; }
            private IImmutableDictionary<int, IImmutableList<int>> MapOfParentAndChildren { get; }
        }
    }
}
