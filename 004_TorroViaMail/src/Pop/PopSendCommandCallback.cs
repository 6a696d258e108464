namespace TorroVia.Mail.Pop
{
	/// <summary>
	/// Summary description for PopSendCommandCallback.
	/// </summary>
	internal delegate void PopSendCommandCallback(string command);
}
