using System;
using System.Threading;
using System.Threading.Tasks;
using Common.Logging;

namespace RenvaTia.Shipping.SwitchAndSave
{
	/// <summary>
	/// Runs a prompt in the background and waits a limited time for its response
	/// </summary>
	public class TimedOperation
    {
        private static readonly ILog ApiLog = LogManager.GetLogger(typeof(SwitchAndSaveRateProvider));
        private readonly CancellationTokenSource promptCancel;
        private readonly Task<SwitchAndSaveQuoteFactory> responseTask;
        private readonly DateTime start;

		/// <summary>
		/// Constructor
		/// </summary>
		public TimedOperation(Func<CancellationToken, SwitchAndSaveQuoteFactory> prompt)
        {
            promptCancel = new CancellationTokenSource();

            start = DateTime.Now;

            if (prompt == null)
            {
                responseTask = Task.FromResult(new SwitchAndSaveQuoteFactory(null, null));
            }
            else
            {
                responseTask = Task.Factory.StartNew(() => prompt(promptCancel.Token), promptCancel.Token, TaskCreationOptions.LongRunning, TaskScheduler.Default);
            }
        }

        /// <summary>
        /// Wait for the prompt to finish or timeout
        /// </summary>
        public bool WaitForResult()
        {
            int msRemaining = 5000 - (int) (DateTime.Now - start).TotalMilliseconds;

            if (responseTask.Wait(Math.Max(1000, msRemaining)))
            {
                return true;
            }

            double secondsTotal = (DateTime.Now - start).TotalSeconds;

            ApiLog.Warn($"Prompt timed out after {secondsTotal} seconds");

            promptCancel.Cancel();

            return false;
        }

        /// <summary>
        /// Get the response from the prompt
        /// </summary>
        public SwitchAndSaveQuoteFactory Result => responseTask?.Result;
    }
}
