using System.Linq;
using RenvaTia.Common;
using Selteza.Shared.Utility;
using Xunit;

namespace RenvaTia.Tests.Jobs
{
    /// <summary>A shipment is checked against every registered rule before its label is fetched.</summary>
    public class RuleValidatorTests
    {
        class Rule : IResultFactory<int>
        {
            readonly int limit;
            public Rule(int limit) { this.limit = limit; }
            public OperationResult CreateResult(int value) => value > limit ? OperationResult.FromError("over " + limit) : OperationResult.Success();
        }

        // The result is set (and names each failed rule's message, in rule order) only when a rule fails
        [Fact]
        public void FailedRulesAreNamed()
        {
            RuleValidator<Rule, int> validator = new RuleValidator<Rule, int>(new[] { new Rule(5), new Rule(10), new Rule(3) });

            IStringListFilter failed = validator.Map2(7);
            IStringListFilter passed = validator.Map2(2);

            Assert.True(failed.IsEnabled());
            Assert.False(failed.IsSupported());
            Assert.Equal(new[] { "over 5", "over 3" }, failed.GetSupportedNames().ToArray());
            Assert.False(passed.IsEnabled());
            Assert.True(passed.IsSupported());
            Assert.Empty(passed.GetSupportedNames());
        }
    }
}
