using RenvaTia.Common.Threading;
using Selteza.Shared.Threading;
using Xunit;

namespace RenvaTia.Tests.UI
{
    /// <summary>The progress context a long operation (product export) reports through.</summary>
    public class LockCoordinatorTests
    {
        // The context's one progress item is the one its manager lists, and counters over it count the collection given
        [Fact]
        public void ContextReportsThroughItsOneItem()
        {
            using (LockCoordinator context = new LockCoordinator())
            {
                Assert.Same(context.Handle, Assert.Single(context.Manager.GetItems()));

                CountLock counter = (CountLock) context.CreateNamedCounterFor(new[] { 1, 2, 3 }, "Products");
                Assert.Same(context.Handle, counter.Handle);
                Assert.Equal(3, counter.TotalCount);

                context.Handle.Start();
                context.Handle.SetPercentComplete(100);
                context.Handle.Complete();
                Assert.Equal(ItemStatus.Completed, ((NamedLock) context.Handle).GetState());
            }
        }
    }
}
