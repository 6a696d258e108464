using System;
using System.Threading;
using RenvaTia.ApplicationCore.Interaction;
using Xunit;

namespace RenvaTia.Tests.Start
{
    /// <summary>
    /// Background work held as a resource (the audit processor's way): an acquired action runs once processing starts,
    /// and releasing one resource stops only that one
    /// </summary>
    public class BackgroundResourceTests
    {
        [Fact]
        public void ReleasedResourceNoLongerRunsWhileOthersDo()
        {
            int releasedRuns = 0;
            using (ManualResetEventSlim kept = new ManualResetEventSlim())
            {
                Guid released = InteractionState.AcquireResource("Worker", () => Interlocked.Increment(ref releasedRuns), "Worker", TimeSpan.FromHours(1));
                Guid keptKey = InteractionState.AcquireResource("Worker", kept.Set, "Worker", TimeSpan.FromHours(1));

                InteractionState.ReleaseResource(released);
                InteractionState.Initialize();

                Assert.True(kept.Wait(TimeSpan.FromSeconds(30)));
                Assert.Equal(0, releasedRuns);

                InteractionState.ReleaseResource(keptKey);
            }
        }
    }
}
