namespace RenvaTia.Data.Import.Spreadsheet.Types.Excel
{
	/// <summary>
	/// Excel spreadsheet import type
	/// </summary>
	public class ExcelImportType : SpreadsheetTypeBase
	{
		/// <summary>
		/// Initializes a new instance of the ExcelImportType class.
		/// </summary>
		public ExcelImportType(ImportMapping source)
			: base(source)
		{

		}

		/// <summary>
		/// Initializes a new instance of the ExcelImportType class.
		/// </summary>
		public ExcelImportType(ImportMapping source, string name)
			: base(source, name)
		{

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ExcelImportType"/> class.
		/// </summary>
		public ExcelImportType(ExcelImportType source)
			: base((SpreadsheetTypeBase) source)
		{
		}

		/// <summary>
		/// Create a copy of the source
		/// </summary>
		public override SpreadsheetTypeBase Clone()
		{
			return new ExcelImportType(this);
		}

		/// <summary>
		/// Creates configuration data about the source type
		/// </summary>
		protected override SpreadsheetTypeSettings OnCreateSourceConfigurationData()
		{
			return new ExcelImportSettings();
		}

		/// <summary>
		/// Gets or sets configuration data about the source type
		/// </summary>
		public new ExcelImportSettings Configuration
		{
			get { return (ExcelImportSettings) base.Configuration; }
			set { base.Configuration = value; }
		}
	}
}
