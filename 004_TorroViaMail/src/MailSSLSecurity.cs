namespace TorroVia.Mail
{
	/// <summary>
	/// The mailSSLSecurity enumeration describes the
	/// available encryption options when using SMTPS or POPS connections. 
	/// </summary>
	public enum MailSSLSecurity
	{
		/// <summary>
		/// None is 0, so a default value means an unencrypted connection.
		/// </summary>
		None = 0,
		Implicit = 1,
		Explicit = 2,
		AttemptExplicit = 3
	}
}
