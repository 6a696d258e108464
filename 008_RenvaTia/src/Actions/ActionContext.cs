using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Actions
{
	/// <summary>
	/// Context for running actions
	/// </summary>
	public interface ActionContext
	{
		/// <summary>
		/// Whether the context is running
		/// </summary>
		bool IsRunning { get; }

		/// <summary>
		/// The unit of work responsible for all actions
		/// </summary>
		UnitOfWork2 UnitOfWork { get; }

		/// <summary>
		/// The scheduler for the currently executing action.
		/// </summary>
		IActionArgumentManager Scheduler { get; }

		/// <summary>
		/// The name of the current queue
		/// </summary>
		string QueueName { get; }

		/// <summary>
		/// The current ActionQueue
		/// </summary>
		ActionQueueEntity ActionQueue { get; }

		/// <summary>
		/// The current ActionQueue step
		/// </summary>
		ActionQueueStepEntity ActionQueueStep { get; }

		/// <summary>
		/// Add an email to the outbound queue to be sent at a later time.
		/// </summary>
		void QueueEmail(EmailOutboundEntity email);

		/// <summary>
		/// Queue multiple emails to be sent at a later time
		/// </summary>
		void QueueEmails(IEnumerable<EmailOutboundEntity> emails);

		/// <summary>
		/// Process the queue
		/// </summary>
		void ProcessQueue();

		/// <summary>
		/// Load a LabelSheetEntity by ID
		/// </summary>
		LabelSheetEntity GetLabelSheet(long labelSheetID);

		/// <summary>
		/// Retrieves the pending items of the context
		/// </summary>
		IEnumerable<object> GetPendingItems();

		/// <summary>
		/// Create template entity
		/// </summary>
		TemplateEntity GetTemplate(long templateID);

		/// <summary>
		/// Attach an object to the context
		/// </summary>
		void Attach(object field);
	}
}
