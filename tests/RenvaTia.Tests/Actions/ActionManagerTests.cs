using Autofac;
using RenvaTia.Actions;
using Xunit;

namespace RenvaTia.Tests.Actions
{
    /// <summary>Loading an action's tasks from their stored steps (ActionManager).</summary>
    public class ActionManagerTests
    {
        // A queued step names its task by identifier; a step whose task type no longer exists is refused, not run as something else
        [Fact]
        public void AStepOfAnUnknownTaskTypeIsRefused()
        {
            using (IContainer container = new ContainerBuilder().Build())
            {
                ActionException ex = Assert.Throws<ActionException>(() => ActionManager.InstantiateTask(container, "NoSuchTask", "<Settings />"));
                Assert.Contains("NoSuchTask", ex.Message);
            }
        }
    }
}
