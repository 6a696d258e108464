/*
 * Round-trips action triggers through ActionTriggerFactory. Each test creates a fresh trigger by
 * passing null settings, serializes it with GetXml, recreates it from that text with the same
 * trigger type, and then compares the fields that must survive. The scheduled case also checks
 * that saving an enabled action is refused before a schedule is set. The last case checks that an
 * undefined trigger type is rejected.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Actions.Scheduling;
using RenvaTia.Actions.Scheduling.ActionSchedules;
using RenvaTia.Actions.Scheduling.ActionSchedules.Enums;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Actions;
using RenvaTia.Actions.Triggers;
using RenvaTia.Data.Model;
using Xunit;

namespace RenvaTia.Tests.Actions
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

            // Assert.IsType checks that the factory rebuilt the same concrete type, and it returns
            // the result typed for the field checks that follow.
            OrderDownloadedTrigger loaded = Assert.IsType<OrderDownloadedTrigger>(ActionTriggerFactory.CreateTrigger(trigger.TriggerType, trigger.GetXml()));
            Assert.Equal(OrderDownloadedRestriction.OnlyInitial, loaded.Restriction);
            Assert.Equal(EntityType.OrderEntity, loaded.TriggeringEntityType);
        }

        // A scheduled action's schedule comes back from its settings; an enabled one without a schedule is refused at save
        [Fact]
        public void AScheduledActionKeepsItsSchedule()
        {
            ScheduledTrigger trigger = (ScheduledTrigger) ActionTriggerFactory.CreateTrigger(ActionTriggerType.Scheduled, null);
            // The trigger has no Schedule yet at this point, so saving an enabled action throws;
            // the schedule is assigned only afterwards.
            Assert.Throws<SchedulingException>(() => trigger.SaveExtraState(new ActionEntity { Enabled = true }, null));

            DateTime start = new DateTime(2026, 3, 1, 8, 15, 0, DateTimeKind.Utc);
            trigger.Schedule = new MonthlyActionSchedule { StartDateTimeInUtc = start, CalendarType = MonthlyCalendarType.Day, ExecuteOnWeek = WeekOfMonthType.Last, ExecuteOnDay = DayOfWeek.Friday, ExecuteOnDayMonths = new List<MonthType> { MonthType.June } };

            MonthlyActionSchedule loaded = Assert.IsType<MonthlyActionSchedule>(((ScheduledTrigger) ActionTriggerFactory.CreateTrigger(ActionTriggerType.Scheduled, trigger.GetXml())).Schedule);
            // The loaded start is converted to UTC before comparing, so the check holds whatever
            // DateTimeKind the loaded value carries.
            Assert.Equal(start, loaded.StartDateTimeInUtc.ToUniversalTime());
            Assert.Equal(DayOfWeek.Friday, loaded.ExecuteOnDay);
            Assert.Equal(new List<MonthType> { MonthType.June }, loaded.ExecuteOnDayMonths);
        }

        [Fact]
        public void AUserActionKeepsItsButtonAndATypeWithoutATriggerIsRefused()
        {
            UserInitiatedTrigger created = (UserInitiatedTrigger) ActionTriggerFactory.CreateTrigger(ActionTriggerType.UserInitiated, null);
            UserInitiatedTrigger loaded = (UserInitiatedTrigger) ActionTriggerFactory.CreateTrigger(ActionTriggerType.UserInitiated, created.GetXml());

            Assert.NotEqual(Guid.Empty, created.Guid);
            Assert.Equal(created.Guid, loaded.Guid);
            Assert.Null(loaded.SelectionEntityType);
            // 99 is cast to ActionTriggerType only to produce a value the factory has no case for.
            Assert.Throws<InvalidOperationException>(() => ActionTriggerFactory.CreateTrigger((ActionTriggerType) 99, null));
        }
    }
}
