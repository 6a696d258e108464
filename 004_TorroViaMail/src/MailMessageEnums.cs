namespace TorroVia.Mail
{
	/// (**PUBLISHED**)
	/// <summary>
	/// This enumeration describes the possible access modes that can be
	/// applied to an email Message.
	/// </summary>
	public enum MessageAccess
	{
		/// <summary>
		/// Read and Write take the implicit values 0 and 1.
		/// </summary>
		Read,
		Write
	}

	/// <summary>
	/// The MessagePriority enumeration describes the possible mail priorities
	/// that can be applied to an email Message.
	/// </summary>
	public enum MessagePriority
	{
		/// <summary>
		/// The scale runs from 1 to 5 with Normal at 3; no member is 0, so default(MessagePriority)
		/// matches no named value.
		/// </summary>
		Lowest = 1,
		Low = 2,
		Normal = 3,
		High = 4,
		Highest = 5
	}

	/// <summary>
	/// The PartEncoding enumeration describes the supported methods of
	/// encoding an email Message or Attachment.
	/// </summary>
	public enum PartEncoding
	{
		/// <summary>
		/// Values are explicit, so stored or cast integers keep their meaning.
		/// </summary>
		None = 0,
		QuotedPrintable = 1,
		Utf7 = 2,
		Utf8 = 3,
		Unicode = 4,
		BigEndianUnicode = 5,
		Base64 = 6,
		UUEncode = 7
	}
}
