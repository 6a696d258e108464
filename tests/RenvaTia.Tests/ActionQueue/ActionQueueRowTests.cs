using System;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Actions;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using Divelements.SandGrid;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Grid.Paging;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.ActionQueue
{
    /// <summary>The action queue window's grid: its queues, each in a detail row with its steps (PostgreSQL on 127.0.0.1).</summary>
    public class ActionQueueRowTests
    {
        private static ActionQueueEntity Queue(DataConnection2 adapter, ActionQueueStatus status, params string[] steps)
        {
            ActionQueueEntity queue = Filled(new ActionQueueEntity { ActionID = -DateTime.UtcNow.Ticks, ActionName = "queue-" + Guid.NewGuid().ToString("N"), Status = (int) status, InternalComputerLimitedList = "", EntityID = null });
            for (int i = 0; i < steps.Length; i++)
            {
                queue.Steps.Add(Filled(new ActionQueueStepEntity { StepIndex = i, StepName = steps[i], StepStatus = (int) ActionQueueStepStatus.Failed, AttemptError = "no printer" }));
            }

            Assert.True(adapter.SaveEntity(queue, true, true));
            return queue;
        }

        private static PrefetchPath2 Path()
        {
            PrefetchPath2 path = new PrefetchPath2(EntityType.ActionQueueEntity);
            path.Add(ActionQueueEntity.PrefetchPathSteps);
            return path;
        }

        // Job: the window lists the queues the action runner has finished with (status 3), one detail row each, whose
        // queue is fetched with its steps for the row to draw them
        [Fact]
        public void TheGridListsTheFinishedQueuesWithTheirSteps()
        {
            ActionQueueEntity finished;
            using (DataConnection2 adapter = DataConnection2.Create())
            {
                adapter.CreateSchema();
                adapter.DeleteEntitiesDirectly(typeof(ActionQueueEntity), new RelationPredicateBucket());

                finished = Queue(adapter, (ActionQueueStatus) 3, "Print", "Email");
                Queue(adapter, ActionQueueStatus.Pending, "Print");
            }

            // the window's grid as its load sets it up, but for the column layout, which the user's layouts give only once
            // all the grids' columns are built (the order columns' sample dates are hidden strings)
            using (Form form = new Form())
            using (RenvaTia.Data.Grid.Paging.EntityCache source = new RenvaTia.Data.Grid.Paging.EntityCache(EntityType.ActionQueueEntity, Path(), true))
            {
                IPagedGrid grid = new IPagedGrid { Dock = DockStyle.Fill };
                form.Controls.Add(grid);
                grid.PrimaryGrid.NewRowType = typeof(ActionQueueDetailRenderer);
                grid.Columns.Add(new GridColumn { HeaderText = "Action" });
                ActionQueueDetailRenderer.SetDetailsVisible(true);
                grid.InitializeGrid();
                grid.OpenPagingSource(new PredicatePagingSource(source, new RelationPredicateBucket(ActionQueueFields.Status == 3)));
                form.Show();

                // the keys are counted in the background; the grid adds the rows of those counted since
                for (DateTime giveUp = DateTime.Now.AddSeconds(10); grid.Rows.Count == 0 && DateTime.Now < giveUp; System.Threading.Thread.Sleep(50))
                {
                    grid.ReloadVisibleItemsIfNeeded();
                }

                ActionQueueDetailRenderer row = Assert.IsType<ActionQueueDetailRenderer>(Assert.Single(grid.Rows.Cast<object>()));
                ActionQueueEntity shown = Assert.IsType<ActionQueueEntity>(grid.GetEntityFromIndex(row.Index, null));
                row.Entity = shown;
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(grid.Width, grid.Height))
                {
                    grid.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, grid.Width, grid.Height));
                }

                Assert.Equal(finished.ActionQueueID, shown.ActionQueueID);
                Assert.Equal(new[] { "Print", "Email" }, shown.Steps.OrderBy(s => s.StepIndex).Select(s => s.StepName));
            }
        }
    }
}
