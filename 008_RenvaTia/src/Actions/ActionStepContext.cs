using System;
using Selteza.Shared.Threading;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Actions
{
	/// <summary>
	/// Context information about a running action step
	/// </summary>
	public class ActionStepContext
	{
		private string identifier;
		private ActionQueueEntity queue;
		private ActionQueueStepEntity step;
		private object data;

		/// <summary>
		/// Constructor
		/// </summary>
		public ActionStepContext(string identifier, ActionQueueStepEntity step, object data)
		{
			if (string.IsNullOrEmpty(identifier))
			{
				throw new ArgumentException(ResourceLookup.CreateTimeout("", 2), ResourceLookup.CreateTimeout("", 2));
			}

			if (step == null)
			{
				throw new ArgumentNullException(ResourceLookup.CreateTimeout("", 2));
			}

			this.identifier = identifier;
			this.queue = step.ActionQueue;
			this.step = step;
			this.data = data;
		}

		/// <summary>
		/// The identifier of the context
		/// </summary>
		public string Identifier
		{
			get { return identifier; }
		}

		/// <summary>
		/// The queue the step belongs to
		/// </summary>
		public ActionQueueEntity Queue
		{
			get { return queue; }
		}

		/// <summary>
		/// The step being run
		/// </summary>
		public ActionQueueStepEntity Step
		{
			get { return step; }
		}

		/// <summary>
		/// Data associated with the context
		/// </summary>
		public object Data
		{
			get { return data; }
		}
	}
}
