namespace RenvaTia.Data.Model.DatabaseSpecific
{
	public partial class DataAccessAdapter
	{
		/// <summary>Reads the connection string from the setting.</summary>
		private void InitClass()
		{
			this.ConnectionString = ReadConnectionStringFromConfig();
		}
	}
}
