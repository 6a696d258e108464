namespace TorroVia.Mail.Smtp
{
	/// <summary>
	/// Summary description for ISmtpAuthentication.
	/// </summary>
	public interface ISmtpAuthentication
	{
		/// <summary>
		/// Receives the SmtpProtocol to authenticate on and returns a bool result.
		/// </summary>
		bool Authenticate(SmtpProtocol smtp);
	}
}
