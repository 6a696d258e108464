namespace TorroVia.Mail
{
	/// (**PUBLISHED**)
	/// <summary>
	/// This enumeration describes the possible proxy types of this class.
	/// Options are None, SocksVersion4, SocksVersion5.
	/// </summary>
	public enum MailProxyType
	{
		/// <summary>
		/// None is 0, so a default value means no proxy.
		/// </summary>
		None = 0,
		SocksVersion4 = 1,
		SocksVersion5 = 2
	}
}
