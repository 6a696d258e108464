using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Utility;
using RenvaTia.Email;

namespace RenvaTia.Actions
{
	/// <summary>
	/// Scope of a batch of running actions, holding what they share
	/// </summary>
	public class ActionExecutionScope : IDisposable
	{
		private static int activeScopes;

		private bool disposed;
		private bool emailSuppressed;
		private DatabaseLock batchLock;

		private List<EmailOutboundEntity> pendingEmails = new List<EmailOutboundEntity>();
		private Dictionary<long, TemplateEntity> templateCache = new Dictionary<long, TemplateEntity>();
		private Dictionary<long, LabelSheetEntity> labelSheetCache = new Dictionary<long, LabelSheetEntity>();
		private List<ActionStepContext> actionContexts = new List<ActionStepContext>();
		private string batchId = Guid.NewGuid().ToString();

		/// <summary>
		/// Constructor
		/// </summary>
		public ActionExecutionScope()
		{
			Interlocked.Increment(ref activeScopes);
			batchLock = new DatabaseLock(batchId);
		}

		/// <summary>
		/// The id of the batch
		/// </summary>
		public string GetBatchId()
		{
			return batchId;
		}

		/// <summary>
		/// Indicates if any scope is active
		/// </summary>
		public static bool HasActiveBatches()
		{
			return activeScopes > 0;
		}

		/// <summary>
		/// Emails to send when the scope ends
		/// </summary>
		public List<EmailOutboundEntity> GetPendingEmails()
		{
			return pendingEmails;
		}

		/// <summary>
		/// Templates loaded during the scope
		/// </summary>
		public Dictionary<long, TemplateEntity> GetTemplateCache()
		{
			return templateCache;
		}

		/// <summary>
		/// Label sheets loaded during the scope
		/// </summary>
		public Dictionary<long, LabelSheetEntity> GetLabelSheetCache()
		{
			return labelSheetCache;
		}

		/// <summary>
		/// Contexts of the steps run during the scope
		/// </summary>
		public List<ActionStepContext> GetActionContexts()
		{
			return actionContexts;
		}

		/// <summary>
		/// Indicates if the scope has ended, so its actions are being canceled
		/// </summary>
		public bool IsCanceling()
		{
			return disposed;
		}

		/// <summary>
		/// Indicates if email is suppressed
		/// </summary>
		public bool IsEmailSuppressed()
		{
			return emailSuppressed;
		}

		/// <summary>
		/// Sets whether email is suppressed
		/// </summary>
		public void SetEmailSuppressed(bool value)
		{
			emailSuppressed = value;
		}

		/// <summary>
		/// End the scope and send the pending emails
		/// </summary>
		public void Dispose()
		{
			if (disposed)
			{
				return;
			}

			disposed = true;

			Interlocked.Decrement(ref activeScopes);

			batchLock.Dispose();
			batchLock = null;

			if (GetPendingEmails().Count > 0)
			{
				if (AppPaths.GetActiveExecutionMode().HasUserInterface())
				{
					AppPaths.GetMainWindow().BeginInvoke(new MethodInvoker(SendPendingEmails));
					return;
				}

				EmailOutbox.SendEmails(GetPendingEmails());
			}
		}

		/// <summary>
		/// Send the pending emails
		/// </summary>
		private void SendPendingEmails()
		{
			if (GetPendingEmails().Count > 0)
			{
				EmailOutbox.SendEmails(GetPendingEmails());
			}
		}
	}
}
