using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.ApplicationCore;
using RenvaTia.Filters.Controls;
using RenvaTia.Properties;
using Divelements.SandGrid;
using log4net;
using RenvaTia.Filters;

namespace RenvaTia.Shipping.Bulk.Actions.Targets
{
    /// <summary>
    /// Class for animating the rows waiting on filter counts
    /// </summary>
    static class BetterGridAnimator
    {
        static readonly ILog log = LogManager.GetLogger(typeof(BetterGridAnimator));

        static List<ShipmentGridRow> rows = new List<ShipmentGridRow>();

        static Image image = Resources.ajax_loader6;
        static volatile bool isAnimating = false;
        static bool animateQueued = false;

        /// <summary>
        /// Add or remove a row from the animation
        /// </summary>
        private static void Register(bool register, ShipmentGridRow row)
        {
            // The row list is shared between callers and the animation callback, so every access
            // holds this lock.
            lock (rows)
            {
                if (register)
                    rows.Add(row);
                else
                    rows.Remove(row);
            }

            CommitStateToAnimation();
        }

        /// <summary>
        /// Start or stop the animation based on the registered rows
        /// </summary>
        private static void CommitStateToAnimation()
        {
            int count;
            // The count is read under the lock, but the start and stop decision below runs outside
            // it.
            lock (rows)
            {
                count = rows.Count;
            }

            if (count > 0 && !isAnimating)
            {
                log.Debug("Count started; starting animation");

                // Set before Animate starts so the first frame callback is not dropped by the
                // isAnimating check.
                isAnimating = true;

                // Start the animation
                ImageAnimator.Animate(image, new EventHandler(AnimationHandler));
            }

            if (count == 0 && isAnimating)
            {
                log.Debug("Count zero; ending animation");

                isAnimating = false;

                // The handler passed must match the one given to Animate by method and target,
                // which a new delegate over the same static method does.
                ImageAnimator.StopAnimate(image, new EventHandler(AnimationHandler));
            }
        }

        /// <summary>
        /// The actual animation handling
        /// </summary>
        static void AnimationHandler(object sender, EventArgs e)
        {
            // If we've already stopped, get out
            if (!isAnimating)
            {
                // A marshalled update that arrives after stopping still frees the pending slot
                if (!Program.MainForm.InvokeRequired)
                    animateQueued = false;

                return;
            }

            // Make sure we're invoked on the UI thread
            if (Program.MainForm.InvokeRequired)
            {
                // Animator frame callbacks arrive off the UI thread; at most one marshalled update
                // is kept pending at a time so the UI queue does not build up.
                if (animateQueued)
                    return;

                animateQueued = true;

                Program.MainForm.BeginInvoke(new EventHandler(AnimationHandler), new object[] { sender, e });
                return;
            }

            // Advances the shared image to its current frame before the grids repaint it.
            ImageAnimator.UpdateFrames(image);

            List<ShipmentGridRow> removedRows = new List<ShipmentGridRow>();

            lock (rows)
            {
                // Build the list of grids we'll be invalidating
                List<SandGridBase> affectedGrids = new List<SandGridBase>();
                foreach (ShipmentGridRow row in rows)
                {
                    // A row with no grid is no longer shown anywhere; it is collected here and
                    // removed after the loop, since the list cannot change while it is enumerated.
                    if (row.Grid == null)
                    {
                        removedRows.Add(row);
                        continue;
                    }

                    // A grid is invalidated only once per frame even when several of its rows are
                    // animating.
                    if (!affectedGrids.Contains(row.Grid.SandGrid))
                    {
                        affectedGrids.Add(row.Grid.SandGrid);
                    }
                }

                // Invalidate all of the grids
                foreach (SandGridBase grid in affectedGrids)
                {
                    grid.Invalidate();
                }

                // Now that we are done with the list, remove the rows for which the grid is empty
                foreach (ShipmentGridRow row in removedRows)
                {
                    rows.Remove(row);
                }
            }

            // If we have removed rows, we need to let go
            if (removedRows.Count > 0)
            {
                // Stops the animation if removing detached rows left none registered.
                CommitStateToAnimation();
            }

            // Can get queued again
            animateQueued = false;
        }
    }
}
