namespace TorroVia.Mail.Smtp
{
	/// <summary>
	/// Summary description for SmtpSendCommandCallback.
	/// </summary>
	internal delegate void SmtpSendCommandCallback(string command);
}
