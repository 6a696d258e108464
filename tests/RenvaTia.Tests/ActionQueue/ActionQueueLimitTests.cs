using RenvaTia.Actions;
using Xunit;

namespace RenvaTia.Tests.ActionQueue
{
    /// <summary>Which computers may run an action queue (ActionQueueRunner, ActionQueueSourceBase): its stored computer list.</summary>
    public class ActionQueueLimitTests
    {
        [Fact]
        public void QueueRunsOnlyOnListedComputersAndAnywhereWhenNoneListed()
        {
            ComputerLimitedCollection limited = new ComputerLimitedCollection("1005, 2005");
            Assert.True(limited.IsComputerAuthorized(2005));
            Assert.False(limited.IsComputerAuthorized(3005));

            Assert.True(new ComputerLimitedCollection("").IsComputerAuthorized(3005));
        }
    }
}
