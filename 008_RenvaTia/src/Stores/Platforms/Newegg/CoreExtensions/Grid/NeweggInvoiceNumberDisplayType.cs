using RenvaTia.Data.Grid.Columns.DisplayTypes;


namespace RenvaTia.Stores.Platforms.Newegg.CoreExtensions.Grid
{
	/// <summary>
	/// Class to remove "0" from Newegg Invoice Number field.
	/// </summary>
	public class NeweggInvoiceNumberDisplayType : GridTextDisplayType
	{
		protected override string GetDisplayText(object value)
		{
			string str = string.Empty;
			if (value != null && value.ToString() != "0")
			{
				str = value.ToString();
			}
			return str;
		}
	}
}
