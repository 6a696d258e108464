using System.Windows.Forms;

namespace RenvaTia.Data.Import.Spreadsheet.Editing
{
	/// <summary>
	/// Options for spreadsheet column formatting
	/// </summary>
	public partial class SpreadsheetSettingsForm : Form
	{
		// Reference to the options that are manipulated by the form
		private ImportFieldDefinition options;

		/// <summary>
		/// Constructor
		/// </summary>
		public SpreadsheetSettingsForm(ImportFieldDefinition optionsControl)
		{
			InitializeComponent();
			options = optionsControl;
		}
	}
}
