namespace TorroVia.Mail.Pop
{
	/// <summary>
	/// ConnectType is an enumeration that describes different
	/// types of connection modes the POP client can use to retrieve
	/// messages.
	/// </summary>
	internal enum ConnectType
	{
		/// <summary>
		/// Values are explicit, 0 and 1.
		/// </summary>
		Retrieve1 = 0,
		Retrieve2 = 1
	}
}
