using System;
using System.Diagnostics;
using System.Windows.Forms;
using RenvaTia.Common.Threading;
using Xunit;

namespace RenvaTia.Tests.GridCommon
{
    public class ProgressDialogTests
    {
        // Show the dialog of a tracker whose one item has finished, and let it refresh for a while
        static bool StaysOpen(bool autoClose)
        {
            ProgressTracker tracker = new ProgressTracker();
            NamedLock item = (NamedLock) tracker.AddItem("Work");
            item.Start();
            item.Complete();

            using (ProgressDialog dialog = new ProgressDialog(tracker) { AutoCloseWhenComplete = autoClose })
            {
                dialog.Show();
                Stopwatch watch = Stopwatch.StartNew();
                while (dialog.Visible && watch.ElapsedMilliseconds < 2000)
                {
                    Application.DoEvents();
                }

                bool open = dialog.Visible;
                dialog.Close();
                return open;
            }
        }

        // A progress window closes itself once its work is done, unless told to stay open
        [Fact]
        public void ClosesOnceItsItemsAreFinishedUnlessToldToStayOpen()
        {
            Assert.False(StaysOpen(true));
            Assert.True(StaysOpen(false));
        }

        // When the work reports completion the shown window closes and is released
        [Fact]
        public void CompletedClosesAndReleasesTheShownDialog()
        {
            ProgressDialog dialog = new ProgressDialog("Detect") { AutoCloseWhenComplete = false };
            dialog.Show();
            Application.DoEvents();

            dialog.Completed();

            Assert.False(dialog.Visible);
            Assert.True(dialog.IsDisposed);
        }
    }
}
