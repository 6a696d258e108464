using System;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Actions
{
	/// <summary>
	/// Event arguments for changes to an action queue
	/// </summary>
	public class ActionQueueEventArgs : EventArgs
	{
		private long id;
		private ActionQueueOrigin kind;
		private ActionQueueEntity previousQueue;
		private ActionQueueEntity currentQueue;

		/// <summary>
		/// Constructor
		/// </summary>
		public ActionQueueEventArgs(long id, ActionQueueOrigin kind, ActionQueueEntity previousQueue, ActionQueueEntity currentQueue)
		{
			this.id = id;
			this.kind = kind;
			this.previousQueue = previousQueue;
			this.currentQueue = currentQueue;
		}

		/// <summary>
		/// The id of the queue
		/// </summary>
		public long Id()
		{
			return id;
		}

		/// <summary>
		/// The origin of the change
		/// </summary>
		public ActionQueueOrigin Kind()
		{
			return kind;
		}

		/// <summary>
		/// The queue before the change
		/// </summary>
		public ActionQueueEntity PreviousQueue()
		{
			return previousQueue;
		}

		/// <summary>
		/// The queue after the change
		/// </summary>
		public ActionQueueEntity CurrentQueue()
		{
			return currentQueue;
		}
	}
}
