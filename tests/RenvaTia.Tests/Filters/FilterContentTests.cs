/*
 * Saves a filter definition to XML, reloads it, and checks the SQL it generates. The first group
 * joins two conditions with Any, the second group is joined with None, and the two groups are
 * joined by And. After reloading, the test expects the same XML, the same values and a parent link
 * from the second group back to the root.
 */
using System.Linq;
using RenvaTia.Filters;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.Conditions.OrderItems;
using RenvaTia.Filters.Content.Conditions.Orders;
using RenvaTia.Filters.Content.SqlGeneration;
using Xunit;

namespace RenvaTia.Tests.Filters
{
    public class FilterContentTests
    {
        // A filter's definition: saved as xml into the filter, read back, it gives the same tree and the same SQL
        [Fact]
        public void DefinitionSavesReloadsAndGeneratesItsSql()
        {
            FilterContent content = new FilterContent(FilterTarget.Orders);
            content.RootContainer.FirstGroup.JoinType = GroupJoinType.Any;
            content.RootContainer.FirstGroup.Conditions.Add(new OrderItemSkuCondition { Operator = StringOperator.BeginsWith, TargetValue = "AB" });
            content.RootContainer.FirstGroup.Conditions.Add(new OrderTotalCondition { Operator = NumericOperator.GreaterThan, Value1 = 99.5m });
            content.RootContainer.JoinType = ConditionJoinType.And;
            content.RootContainer.SecondGroup = new ConditionGroupContainer(new ConditionGroup { JoinType = GroupJoinType.None });
            content.RootContainer.SecondGroup.FirstGroup.Conditions.Add(new OrderItemQuantityCondition { Operator = NumericOperator.Equal, Value1 = 3 });

            FilterContent loaded = new FilterContent(content.GetXml());

            Assert.Equal(FilterTarget.Orders, loaded.GetTarget());
            // Loading must restore the link from the child container back to its parent.
            Assert.Same(loaded.RootContainer, loaded.RootContainer.SecondGroup.ParentContainer);
            Assert.Equal(99.5m, loaded.RootContainer.FirstGroup.Conditions.OfType<OrderTotalCondition>().Single().Value1);
            Assert.Equal(content.GetXml(), loaded.GetXml());

            SqlGenerationContext context = new SqlGenerationContext();
            string sql = loaded.GenerateSql(context);
            // Judging by the fragments below, Any joins a group's conditions with OR, None wraps
            // the second group in NOT, and And joins the two groups.
            Assert.StartsWith("((", sql);
            Assert.Contains(") OR (", sql);
            Assert.Contains(") AND (NOT (", sql);
            // Values go into parameters in condition order, and BeginsWith "AB" becomes the
            // parameter "AB%".
            Assert.Equal(new object[] { "AB%", 99.5m, 3 }, context.Parameters.Values.ToArray());

            // an empty definition puts no condition on the rows
            Assert.Equal(string.Empty, new FilterContent(FilterTarget.Customers).GenerateSql(new SqlGenerationContext()));
        }
    }
}
