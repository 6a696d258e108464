namespace TorroVia.Mail.Pop
{
	/// <summary>
	/// Summary description for PopGetResponseCallback.
	/// </summary>
	internal delegate PopResponse PopGetResponseCallback(bool multilineresponse);
}
