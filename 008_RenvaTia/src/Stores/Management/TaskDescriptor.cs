using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Autofac;
using RenvaTia.Actions.Tasks;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared.Threading;

namespace RenvaTia.Stores.Management
{
	/// <summary>
	/// Control that lets the user choose whether a task of the given type is created for the store
	/// </summary>
	public class TaskDescriptor : StorePageBase
    {
		// The type of action task to create
		private Type taskType;

		private System.ComponentModel.IContainer components;
		private CheckBox checkRunEvery;

		/// <summary>
		/// Constructor
		/// </summary>
		public TaskDescriptor(Type actionTaskType)
        {
			InitializeComponent();

			if (actionTaskType == null)
			{
				throw new ArgumentNullException("actionTaskType");
			}

			taskType = actionTaskType;
        }

		/// <summary>
		/// Create the tasks for the store, if the option is checked
		/// </summary>
		public override List<ActionTask> CreateActionTasks(ILifetimeScope lifetimeScope, StoreEntity store)
		{
			if (checkRunEvery.Checked)
			{
				return new List<ActionTask>
				{
					new ActionTaskCreator(taskType, store, lifetimeScope).CreateActionTask(lifetimeScope)
                };
			}

			return null;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Create and lay out the controls
		/// </summary>
		private void InitializeComponent()
		{
			checkRunEvery = new CheckBox();
			SuspendLayout();

			checkRunEvery.AutoSize = true;
			checkRunEvery.Checked = true;
			checkRunEvery.CheckState = CheckState.Checked;
			checkRunEvery.Location = new Point(3, 3);
			checkRunEvery.Name = ResourceLookup.CreateTimeout("", 0);
			checkRunEvery.Size = new Size(269, 17);
			checkRunEvery.TabIndex = 1;
			checkRunEvery.Text = ResourceLookup.CreateTimeout("", 0);
			checkRunEvery.UseVisualStyleBackColor = true;

			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(checkRunEvery);
			Name = ResourceLookup.CreateTimeout("", 0);
			Size = new Size(459, 26);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
