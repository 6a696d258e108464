/*
 * Draws the detail band under an action queue grid row: one line per step with a status icon, its
 * 1-based index, name and status label, and for failed steps the error text wrapped below in red.
 * A single static flag turns the band on or off for every row at once. RenderGroupHeader lays the
 * steps out top to bottom and returns the band height, and RenderStep draws one step and reports
 * the extra height its error text needs. Icon and label both come from the same display status, in
 * which a pending step shows as queued unless another step of its queue failed with a flow error
 * of 2.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Divelements.SandGrid;
using Divelements.SandGrid.Rendering;
using RenvaTia.Data.Grid.DetailView;
using RenvaTia.Data.Grid.Paging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Properties;
using RenvaTia.UI.Controls.SandGrid;

namespace RenvaTia.Actions
{
	/// <summary>
	/// Details view for displaying specifics about an action queue
	/// </summary>
	public class ActionQueueDetailRenderer : PagedGridRow
	{
		/// <summary>
		/// Static, so one setting applies to every row of this type.
		/// </summary>
		private static bool showSteps;

		/// <summary>
		/// Gets a value indicating whether to show queue steps.
		/// </summary>
		public static bool GetDetailsVisible()
		{
			return ActionQueueDetailRenderer.showSteps;
		}

		/// <summary>
		/// Sets a value indicating whether to show queue steps.
		/// </summary>
		public static void SetDetailsVisible(bool value)
		{
			ActionQueueDetailRenderer.showSteps = value;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="T:RenvaTia.Actions.ActionQueueDetailRenderer" /> class.
		/// </summary>
		public ActionQueueDetailRenderer()
		{
		}

		/// <summary>
		/// Render the details in the band
		/// </summary>
		protected override int RenderGroupHeader(RenderingContext context, Rectangle drawingBounds, GridColumn[] columns,
			TextFormattingInformation[] textFormattingInformation)
		{
			// With steps hidden the band takes no height at all.
			if (!ActionQueueDetailRenderer.showSteps)
			{
				return 0;
			}

			int height = 0;

			ActionQueueEntity queue = Entity as ActionQueueEntity;
			if (queue != null)
			{
				// Add the steps
				height += queue.Steps.Count * DetailViewMetrics.RowHeight;

				// Starts one pixel above the band, and RenderStep then moves its rectangle down by
				// one.
				int top = drawingBounds.Top - 1;

				Color foreColor;
				Color backColor;
				RowColorHelper.GetRowColors(this, context, out foreColor, out backColor);

				// Iterates over a copy of the step collection.
				foreach (ActionQueueStepEntity aqStep in queue.Steps.ToList())
				{
					Rectangle rectangle = new Rectangle(drawingBounds.Left, top, drawingBounds.Width - 1, DetailViewMetrics.RowHeight);

					// If its not actually drawn, the height is 0
					int errorHeight = 0;

					// Steps outside the visible bounds are not drawn, so their error height counts
					// as zero and the returned height can be smaller than the full content.
					if (rectangle.IntersectsWith(drawingBounds))
					{
						errorHeight = RenderStep(aqStep, context, rectangle, columns, textFormattingInformation);
					}

					height += errorHeight;
					// The next step starts below this one plus its error text; for example, with a
					// row height of 20 and 30 pixels of error text, the next step starts 50 pixels
					// lower.
					top += DetailViewMetrics.RowHeight + errorHeight;
				}
			}

			return height;
		}

		/// <summary>
		/// Render the single step
		/// </summary>
		private int RenderStep(ActionQueueStepEntity stepEntity, RenderingContext context, Rectangle drawingBounds,
			GridColumn[] columns, TextFormattingInformation[] textFormattingInformation)
		{
			int errorHeight = 0;

			// The left padding of 55 indents the error text, and the bottom padding of 4 is added
			// below its measured height.
			Padding padding = new Padding(55, 1, 10, 4);

			if (stepEntity.StepStatus == (int) ActionQueueStepStatus.Failed)
			{
				using (TextFormattingInformation textFormattingInformation2 = TextFormattingInformation.CreateFormattingInformation(false, true, StringAlignment.Near, StringAlignment.Near, true))
				{
					// Measured with wrapping, at the band width minus the 65 pixels of left and
					// right padding.
					Size size = IndependentText.MeasureText(context.Graphics, stepEntity.AttemptError, context.Font, drawingBounds.Width - (padding.Left + padding.Right), textFormattingInformation2);
					errorHeight = size.Height + padding.Bottom;
				}
			}

			Rectangle rectangle = drawingBounds;
			rectangle.Y++;
			rectangle.Height--;
			rectangle.Height += errorHeight;

			drawingBounds.Y++;
			drawingBounds.Height--;

			int iconLeft = drawingBounds.Left + 20;
			drawingBounds.X = iconLeft;
			drawingBounds.Width -= iconLeft;

			context.Graphics.DrawImage(GetImage(GetStepStatusForDisplay(stepEntity)), drawingBounds.Left, drawingBounds.Top + 1, 16, 16);

			// Moves the text 20 pixels right so it starts past the 16 pixel icon.
			drawingBounds.X += 20;
			drawingBounds.Width -= 20;

			// StepIndex is zero-based, so index 0 of a step named Print that succeeded reads "1
			// Print: Success".
			string text = string.Format("{0} {1}: {2}", stepEntity.StepIndex + 1, stepEntity.StepName,
				GetStatusText(GetStepStatusForDisplay(stepEntity)));

			IndependentText.DrawText(context.Graphics, text, Font, drawingBounds, textFormattingInformation[0], Color.DimGray);

			if (stepEntity.StepStatus == (int) ActionQueueStepStatus.Failed)
			{
				using (TextFormattingInformation textFormattingInformation3 = TextFormattingInformation.CreateFormattingInformation(false, true, StringAlignment.Near, StringAlignment.Near, true))
				{
					// Placed directly below the step's text line, with the height measured
					// earlier.
					Rectangle layoutRectangle = new Rectangle(padding.Left, drawingBounds.Bottom, drawingBounds.Width - (padding.Left + padding.Right), errorHeight);
					IndependentText.DrawText(context.Graphics, stepEntity.AttemptError, context.Font, layoutRectangle, textFormattingInformation3, Color.Red);
				}
			}

			return errorHeight;
		}

		/// <summary>
		/// Get the status to display for the given step
		/// </summary>
		private ActionQueueStepStatus GetStepStatusForDisplay(ActionQueueStepEntity stepEntity)
		{
			ActionQueueStepStatus stepStatus = (ActionQueueStepStatus) stepEntity.StepStatus;
			// A pending step shows as queued unless some step in the same queue failed with
			// FlowError 2, in which case it stays pending.
			if (stepStatus == ActionQueueStepStatus.Pending && !stepEntity.ActionQueue.Steps.Any(step => step.StepStatus == (int) ActionQueueStepStatus.Failed && step.FlowError == 2))
			{
				stepStatus = ActionQueueStepStatus.Queued;
			}

			return stepStatus;
		}

		/// <summary>
		/// Get the status text for the given step status
		/// </summary>
		private string GetStatusText(ActionQueueStepStatus stepStatus)
		{
			// The labels shift meaning: a pending status reads "Paused" and a queued status reads
			// "Pending".
			switch (stepStatus)
			{
				case ActionQueueStepStatus.Failed:
					return "Failed";
				case ActionQueueStepStatus.Pending:
					return "Paused";
				case ActionQueueStepStatus.Queued:
					return "Pending";
				case ActionQueueStepStatus.Success:
					return "Success";
				case ActionQueueStepStatus.Postponed:
					// Postponed is never expected here, and any status not listed throws below.
					throw new InvalidOperationException("Unexpected UI step status detected.");
			}

			throw new InvalidOperationException("Unexpected UI status converted received");
		}

		/// <summary>
		/// Get the image for the given status
		/// </summary>
		private Image GetImage(ActionQueueStepStatus stepStatus)
		{
			// Uses the same status cases as GetStatusText, so both throw for the same values.
			switch (stepStatus)
			{
				case ActionQueueStepStatus.Success:
					return Resources.check16;
				case ActionQueueStepStatus.Pending:
					return Resources.step_pause;
				case ActionQueueStepStatus.Failed:
					return Resources.error16;
				case ActionQueueStepStatus.Queued:
					return Resources.nav_redo_yellow;
				case ActionQueueStepStatus.Postponed:
					throw new InvalidOperationException("Unexpected UI step status detected.");
			}

			throw new InvalidOperationException("Unexpected UI status converted received");
		}
	}
}
