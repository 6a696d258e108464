namespace TorroVia.Mail.Pop
{
	/// <summary>
	/// Summary description for RetrieveAllPreviewsCallback.
	/// </summary>
	internal delegate MailMessage[] RetrieveAllPreviewsCallback();
}
