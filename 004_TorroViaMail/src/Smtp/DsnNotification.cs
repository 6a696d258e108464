namespace TorroVia.Mail.Smtp 
{
	/// <summary>
	/// The Dsn notification settings dictate the levels in which the SMTP
	/// server will report on the delivery status of the message. If the
	/// notification level is Never, no Dsn settings are submitted with the
	/// RCPT TO command. If the level is Default, the SMTP server default notifications
	/// settings are used.  Otherwise, mixed bit values for Success, Failure, and
	/// Delay dictate the status print level.
	/// </summary>
	public enum DsnNotification : int 
	{
		/// <summary>
		/// Success, Failure and Delay are single bits that may be OR-ed together, for example
		/// Success|Failure gives 0x06. Never is 0 and cannot be combined.
		/// </summary>
		Never = 0x00,
		Default = 0x01,
		Success = 0x02,
		Failure = 0x04,
		Delay = 0x08
	}
}
