namespace RenvaTia.Data.Model.DatabaseSpecific
{
	/// <summary>Defines constants for all views in the database.</summary>
	public static partial class ViewConstants
	{
	}
}
