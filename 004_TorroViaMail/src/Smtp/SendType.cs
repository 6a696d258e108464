namespace TorroVia.Mail.Smtp
{
	/// <summary>
	/// SendType is an enum that describes different types of modes
	/// that a message may be sent.
	/// </summary>
	internal enum SendType
	{
		/// <summary>
		/// Values are explicit, from 0 to 4, so casts stay stable.
		/// </summary>
		Send1 = 0,
		Send2 = 1,
		Send3 = 2,
		Send4 = 3,
		Send5 = 4
	}
}
