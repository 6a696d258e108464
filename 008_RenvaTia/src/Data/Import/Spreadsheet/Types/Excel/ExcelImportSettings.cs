using System.Collections.Generic;
using System.Xml.Linq;
using Selteza.Shared.Threading;

namespace RenvaTia.Data.Import.Spreadsheet.Types.Excel
{
	/// <summary>
	/// Settings for Excel spreadsheet types
	/// </summary>
	public class ExcelImportSettings : SpreadsheetTypeSettings
	{
		private string worksheetName;
		private string headerRange;

		/// <summary>
		/// Initializes a new instance of the <see cref="ExcelImportSettings" /> class.
		/// </summary>
		public ExcelImportSettings() : base(new SpreadsheetField[0])
		{
		
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ExcelImportSettings" /> class.
		/// </summary>
		public ExcelImportSettings(IEnumerable<SpreadsheetField> fields, string worksheetName, string headerRange) : base(fields)
		{
			this.worksheetName = worksheetName;
			this.headerRange = headerRange;
		}

		/// <summary>
		/// Gets the display name of the type of source
		/// </summary>
		public override string GetDisplayName()
		{
			int displayNameTitle = 7;
			return ResourceLookup.CreateTimeout("", displayNameTitle);
		}

		/// <summary>
		/// Gets the desription of the type of source
		/// </summary>
		public override string GetDescription()
		{
			int descriptionTitle = 5;
			return ResourceLookup.CreateTimeout("", descriptionTitle);
		}

		/// <summary>
		/// Gets or sets the name of the selected sheet
		/// </summary>
		public string SelectedSheetName
		{
			get { return worksheetName; }
			set
			{ 
				worksheetName = value;
			}
		}

		/// <summary>
		/// Gets or sets the location of the header row
		/// </summary>
		public string HeaderRange
		{
			get { return headerRange; }
			set
			{
				headerRange = value;
			}
		}

		/// <summary>
		/// Writes the configuration to the given element.
		/// </summary>
		public override void WriteXml(XElement xe)
		{
			int elementTitle = 2;

			xe.Add(
				new XElement(ResourceLookup.CreateTimeout("", elementTitle), worksheetName),
				new XElement(ResourceLookup.CreateTimeout("", elementTitle), headerRange));

			base.WriteXml(xe);
		}

		/// <summary>
		/// Load the settings from the Xml element
		/// </summary>
		public override void ReadXml(XElement element)
		{
			int elementTitle = 11;

			worksheetName = (string) element.Element(ResourceLookup.CreateTimeout("", elementTitle));
			headerRange = (string) element.Element(ResourceLookup.CreateTimeout("", elementTitle));

			base.ReadXml(element);
		}
	}
}
