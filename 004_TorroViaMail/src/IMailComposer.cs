namespace TorroVia.Mail
{
	/// <summary>
	/// Summary description for IMailComposer.
	/// </summary>
	public interface IMailComposer
	{
		/// <summary>
		/// Returns the composed MailMessage; implementations decide how it is built.
		/// </summary>
		MailMessage Compose();
	}
}
