using System;
using System.Collections.Generic;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Actions;
using Selteza.Shared;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Users;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Actions
{
	/// <summary>The action dispatchers of the IActionLookup the program's container holds, as ActionDispatcher.Start
	/// asks for them (PostgreSQL on 127.0.0.1).</summary>
	public class ActionDispatchTests : IDisposable
	{
		private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();

		public void Dispose() => ApplicationContainer.SetContainer((IContainer) previous);

		static ActionQueueEntity Queue(ActionQueueType type)
		{
			ActionQueueEntity queue = Filled(new ActionQueueEntity());
			queue.ActionID = -DateTime.UtcNow.Ticks;
			queue.ActionQueueType = (int) type;
			queue.Status = (int) ActionQueueStatus.Pending;
			queue.InternalComputerLimitedList = "";
			queue.EntityID = null;
			DataConnection2.GetDefault().SaveEntity(queue, true);
			return queue;
		}

		// Job: the program's container gives the lookup ActionDispatcher.Start asks for its dispatchers (the configured
		// queues, or the ones named); the configured source picks the pending queues of this runtime's types only. (The
		// dispatchers' runs go through ConnectionManager3, which talks SQL Server only: README)
		[Fact]
		public void TheProgramsLookupGivesTheDispatchersAndTheConfiguredSourcePicksThisRuntimesQueues()
		{
			DataConnection2.GetDefault().CreateSchema();
			DataConnection2.Default.DeleteEntitiesDirectly(typeof(ActionQueueEntity), new RelationPredicateBucket());
			InstanceIdentity.Configure(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), null);
			UserSession2.InitializeForCurrentDatabase();
			ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));

			using (ILifetimeScope scope = ApplicationContainer.BeginScope())
			{
				IActionLookup lookup = scope.Resolve<IActionLookup>();
				Assert.Contains(lookup.GetAvailableActions(), d => d.PendingQueue == ActionQueueSourceKind.Configured);
				Assert.Equal(ActionQueueSourceKind.Fixed, lookup.GetActionsById(new List<long> { 1 }).PendingQueue);

				SettingsProvider settings = scope.Resolve<SettingsProvider>();
				ActionQueueEntity ours = Queue(settings.GetActionRuntime()), other = Queue((ActionQueueType) 3);
				List<long> pending = new ConfiguredActionQueueSource(settings).GetPendingIds(0);
				Assert.Contains(ours.ActionQueueID, pending);
				Assert.DoesNotContain(other.ActionQueueID, pending);
			}
		}
	}
}
