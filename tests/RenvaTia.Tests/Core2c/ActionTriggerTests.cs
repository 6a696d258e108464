using System;
using RenvaTia.Actions;
using RenvaTia.Actions.Triggers;
using RenvaTia.Data.Model;
using Xunit;

namespace RenvaTia.Tests.Core2c
{
    /// <summary>An action's trigger kept in its settings (ActionTriggerFactory, the triggers).</summary>
    public class ActionTriggerTests
    {
        // Through the settings text an action keeps
        [Fact]
        public void AnActionsTriggerComesBackFromItsSavedSettings()
        {
            OrderDownloadedTrigger trigger = (OrderDownloadedTrigger) ActionTriggerFactory.CreateTrigger(ActionTriggerType.OrderDownloaded, null);
            trigger.Restriction = OrderDownloadedRestriction.OnlyInitial;

            OrderDownloadedTrigger loaded = Assert.IsType<OrderDownloadedTrigger>(ActionTriggerFactory.CreateTrigger(trigger.TriggerType, trigger.GetXml()));
            Assert.Equal(OrderDownloadedRestriction.OnlyInitial, loaded.Restriction);
            Assert.Equal(EntityType.OrderEntity, loaded.TriggeringEntityType);
        }

        [Fact]
        public void AUserActionKeepsItsButtonAndATypeWithoutATriggerIsRefused()
        {
            UserInitiatedTrigger created = (UserInitiatedTrigger) ActionTriggerFactory.CreateTrigger(ActionTriggerType.UserInitiated, null);
            UserInitiatedTrigger loaded = (UserInitiatedTrigger) ActionTriggerFactory.CreateTrigger(ActionTriggerType.UserInitiated, created.GetXml());

            Assert.NotEqual(Guid.Empty, created.Guid);
            Assert.Equal(created.Guid, loaded.Guid);
            Assert.Null(loaded.SelectionEntityType);
            Assert.Throws<InvalidOperationException>(() => ActionTriggerFactory.CreateTrigger(ActionTriggerType.None, null));
        }
    }
}
