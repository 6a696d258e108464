/*
 * Bundles a sort expression with an optional set of relations so entity collections can be sorted,
 * possibly across joined entities. The sort expression is never null: the first constructor
 * rejects null and the second always builds one from the given clauses. Clone builds an
 * independent copy of both containers, and Describe renders the clauses and joins as one line of
 * text.
 */
using System;
using System.Text;
using Selteza.Shared.Utility;
using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Utility
{
    /// <summary>
    /// Class for sorting entitycollections 
    /// </summary>
    public sealed class EntitySortSpec
    {
        SortExpression sorter;
        /// <summary>
        /// May be null, so Clone and Describe both check it before use.
        /// </summary>
        RelationCollection relations;

        /// <summary>
        /// Constructor
        /// </summary>
        public EntitySortSpec(SortExpression sorter, RelationCollection relations)
        {
            if (sorter == null)
            {
                throw new ArgumentNullException(nameof(sorter));
            }

            this.sorter = sorter;
            this.relations = relations;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public EntitySortSpec(List<SortClause> sortparams, RelationCollection relations)
        {
            sorter = new SortExpression();
            this.relations = relations;

            // A null clause list leaves an empty expression, for which Describe returns an empty
            // string.
            if (sortparams != null)
            {
                foreach (SortClause sc in sortparams)
                {
                    sorter.Add(sc);
                }
            }
        }

        /// <summary>
        /// Returns a Clone
        /// </summary>
        public EntitySortSpec Clone()
        {
            RelationCollection cloneRelations = null;

            if (relations != null)
            {
                // A new collection, so adding relations to the clone does not change this
                // instance, though the relation objects themselves are shared.
                cloneRelations = new RelationCollection();
                cloneRelations.AddRange(relations);

                // AddRange copies only the relations, so these two settings are copied by hand.
                cloneRelations.ObeyWeakRelations = relations.ObeyWeakRelations;
                cloneRelations.SelectListAlias = relations.SelectListAlias;
            }

            // Going through the list constructor gives the clone its own SortExpression holding
            // the same clause objects.
            return new EntitySortSpec(sorter.Cast<SortClause>().ToList(), cloneRelations);
        }

        /// <summary>
        /// SortExpression
        /// </summary>
        public SortExpression SortExpression => sorter;

        /// <summary>
        /// Relations
        /// </summary>
        public RelationCollection Relations => relations;

        /// <summary>
        /// Return the SortClause as a string
        /// </summary>
        public string Describe()
        {
            // With no clauses the relations are not described either.
            if (SortExpression.Count == 0)
            {
                return string.Empty;
            }

            StringBuilder sb = new StringBuilder();

            foreach (SortClause sc in SortExpression)
            {
                // Each clause becomes text such as "Order.OrderDate Descending " with a trailing
                // space separator.
                sb.AppendFormat("{0}.{1} {2} ", sc.FieldToSortCore.ContainingObjectName, sc.FieldToSortCore.Name, sc.SortOperatorToUse);
            }

            if (Relations != null)
            {
                foreach (EntityRelation rel in Relations)
                {
                    // Only the first field pair of a relation is shown, ordered from the side the
                    // relation starts at.
                    IEntityFieldCore fieldSource = rel.StartEntityIsPkSide ? rel.GetPKEntityFieldCore(0) : rel.GetFKEntityFieldCore(0);
                    IEntityFieldCore fieldTarget = rel.StartEntityIsPkSide ? rel.GetFKEntityFieldCore(0) : rel.GetPKEntityFieldCore(0);

                    sb.AppendFormat("{0}.{1} = {2}.{3} ", fieldSource.ContainingObjectName, fieldSource.Name, fieldTarget.ContainingObjectName, fieldTarget.Name);
                }
            }

            return sb.ToString();
        }
    }
}
