using System;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Filters.Content.Editing
{
	/// <summary>
	/// User control for editing the condition of a filter, or the optional condition of a folder
	/// </summary>
	public partial class ExpressionConsoleControl : UserControl
	{
		// The filter we are editing
		private FilterEntity filter;

		/// <summary>
		/// Constructor
		/// </summary>
		public ExpressionConsoleControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The folder condition checkbox has changed
		/// </summary>
		private void OnUseFolderConditionChanged(object sender, EventArgs e)
		{
			conditionEditor.UIVisible = useFolderCondition.Checked;
		}

		/// <summary>
		/// Validate the condition and save it as the definition of the filter.  Returns false if it was not valid.
		/// </summary>
		public bool SaveDefinition()
		{
			// A folder with the checkbox unchecked keeps no condition, so its definition is
			// cleared and the editor is not validated.
			if (filter.IsFolder && !useFolderCondition.Checked)
			{
				if (filter.Definition != null)
				{
					filter.Definition = null;
				}
			}
			else
			{
				if (!conditionEditor.Validate())
				{
					return false;
				}

				// This is read after Validate, which has just pushed the layout into the
				// controller.
				filter.Definition = conditionEditor.Controller.GetDefinitionXml();
			}

			return true;
		}
	}
}
