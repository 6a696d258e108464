/*
 * Checks that a sort spec's Clone gives the copy its own sort list, so a clause added to the
 * clone's list leaves the original's list unchanged.
 */
using System.Collections.Generic;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace RenvaTia.Tests.Data
{
    /// <summary>The sorting of the paged grids as a sort spec holds it.</summary>
    public class EntitySortSpecTests
    {
        [Fact]
        public void SortAddedToACloneLeavesTheOriginalAsItWas()
        {
            var spec = new EntitySortSpec(new List<SortClause> { new SortClause(OrderFields.OrderNumber, null, SortOperator.Ascending) }, null);

            spec.Clone().SortExpression.Add(new SortClause(OrderFields.OrderDate, null, SortOperator.Descending));

            // One clause, the order number's from construction; two would mean the clone shares
            // the original's list.
            Assert.Single(spec.SortExpression);
        }
    }
}
