using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selteza.Shared.Threading;

namespace RenvaTia.Common.Threading
{
    /// <summary>
    /// Work done for one item of a background job
    /// </summary>
    public delegate void ItemCallback<T>(T item, object userState, JobContext<T> context);

    /// <summary>
    /// A background job has ended
    /// </summary>
    public delegate void CompletedCallback<T>(object sender, JobEventArgs<T> e);

    /// <summary>
    /// Runs a piece of work for each of a list of items on a background thread, showing a progress window
    /// over its owner while it takes long, and reports on the calling thread when it has ended
    /// </summary>
    public class BackgroundJob<T>
    {
        static readonly TimeSpan showDelay = TimeSpan.FromMilliseconds(500);

        readonly Control owner;
        readonly string title;
        readonly string description;
        readonly string progressFormat;

        /// <summary>
        /// A job whose progress window has the given title and description, and shows "progressFormat" with
        /// the number of the item being processed and the count of items
        /// </summary>
        public BackgroundJob(Control owner, string title, string description, string progressFormat)
        {
            this.owner = owner;
            this.title = title;
            this.description = description;
            this.progressFormat = progressFormat;
        }

        /// <summary>
        /// Raised when the job has ended, canceled or not
        /// </summary>
        public event CompletedCallback<T> ResultReady;

        /// <summary>
        /// Execute the given work for each value
        /// </summary>
        public Task<JobEventArgs<T>> ProcessItemsAsync(ItemCallback<T> process, IEnumerable<T> values, object userState) =>
            ProcessItemsAsync(handle => values.ToList(), process, userState);

        /// <summary>
        /// Execute the given work for each value the source produces on the background thread (a null list cancels)
        /// </summary>
        public async Task<JobEventArgs<T>> ProcessItemsAsync(Func<ILockHandle, List<T>> source, ItemCallback<T> process, object userState)
        {
            ProgressTracker tracker = new ProgressTracker();
            ILockHandle handle = tracker.AddItem(title);
            JobContext<T> context = new JobContext<T>();

            Task<bool> work = Task.Run(() => Run(source, process, userState, context, tracker, handle));

            using (ProgressDialog dialog = new ProgressDialog(tracker) { Title = title, Description = description })
            {
                if (owner != null && owner.IsHandleCreated && await Task.WhenAny(work, Task.Delay(showDelay)) != work)
                {
                    dialog.Show(owner);
                }

                try
                {
                    await work;
                }
                finally
                {
                    if (dialog.Visible)
                    {
                        dialog.Close();
                    }
                }
            }

            JobEventArgs<T> result = new JobEventArgs<T>(!work.Result, context.GetIssues(), userState);
            ResultReady?.Invoke(this, result);

            return result;
        }

        /// <summary>
        /// Process the items in order until done or canceled; true when all were processed
        /// </summary>
        private bool Run(Func<ILockHandle, List<T>> source, ItemCallback<T> process, object userState, JobContext<T> context, ProgressTracker tracker, ILockHandle handle)
        {
            handle.Start();

            try
            {
                List<T> items = source(handle);
                if (items == null)
                {
                    return false;
                }

                for (int i = 0; i < items.Count; i++)
                {
                    if (tracker.IsCancelled())
                    {
                        return false;
                    }

                    handle.SetStatusMessage(string.Format(progressFormat ?? string.Empty, i + 1, items.Count));
                    process(items[i], userState, context);
                    handle.SetPercentComplete((i + 1) * 100 / items.Count);
                }

                handle.Complete();
                return !tracker.IsCancelled();
            }
            catch (Exception ex)
            {
                tracker.Fail(ex);
                throw;
            }
        }
    }
}
