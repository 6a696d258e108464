namespace TorroVia.Mail.Smtp
{
	/// <summary>
	/// Summary description for SmtpGetResponseCallback.
	/// </summary>
	internal delegate SmtpResponse SmtpGetResponseCallback();
}
