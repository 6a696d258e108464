namespace TorroVia.Mail.Pop
{
	/// <summary>
	/// RetrieveType is an enum that describes different types of modes
	/// that the POP client can retrieve messages.
	/// </summary>
	internal enum RetrieveType
	{
		/// <summary>
		/// Values are explicit, 0 and 1.
		/// </summary>
		Retrieve1 = 0,
		Retrieve2 = 1
	}
}
