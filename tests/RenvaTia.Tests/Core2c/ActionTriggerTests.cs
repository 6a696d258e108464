using System;
using RenvaTia.Actions;
using RenvaTia.Actions.Triggers;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Core2c
{
    /// <summary>An action's trigger kept in its settings (ActionTriggerFactory, the triggers) against PostgreSQL on 127.0.0.1.</summary>
    public class ActionTriggerTests
    {
        [Fact]
        public void AnActionsTriggerComesBackFromItsSavedSettings()
        {
            DataConnection2.GetDefault().CreateSchema();
            OrderDownloadedTrigger trigger = (OrderDownloadedTrigger) ActionTriggerFactory.CreateTrigger(ActionTriggerType.OrderDownloaded, null);
            trigger.Restriction = OrderDownloadedRestriction.OnlyInitial;
            ActionEntity action = Filled(new ActionEntity { Name = "act-" + Guid.NewGuid().ToString("N").Substring(0, 20), TriggerType = (int) trigger.TriggerType, TriggerSettings = trigger.GetXml() });

            try
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    adapter.SaveEntity(action, true);
                }

                ActionEntity saved = new ActionEntity(action.ActionID);
                using (DataConnection2 adapter = new DataConnection2())
                {
                    adapter.FetchEntity(saved);
                }

                OrderDownloadedTrigger loaded = Assert.IsType<OrderDownloadedTrigger>(ActionTriggerFactory.CreateTrigger((ActionTriggerType) saved.TriggerType, saved.TriggerSettings));
                Assert.Equal(OrderDownloadedRestriction.OnlyInitial, loaded.Restriction);
                Assert.Equal(EntityType.OrderEntity, loaded.TriggeringEntityType);
            }
            finally
            {
                if (!action.IsNew)
                {
                    using (DataConnection2 adapter = new DataConnection2())
                    {
                        adapter.DeleteEntity(action);
                    }
                }
            }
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
