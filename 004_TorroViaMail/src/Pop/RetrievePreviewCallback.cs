namespace TorroVia.Mail.Pop
{
	/// <summary>
	/// Summary description for RetrievePreviewCallback.
	/// </summary>
	internal delegate MailMessage RetrievePreviewCallback(int index);
}
