namespace TorroVia.Mail
{
	/// <summary>
	/// Summary description for ComposeCallback.
	/// </summary>
	internal delegate MailMessage ComposeCallback();
}
