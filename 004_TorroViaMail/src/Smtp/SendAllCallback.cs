namespace TorroVia.Mail.Smtp
{
	/// <summary>
	/// Summary description for SendAllCallback.
	/// </summary>
	internal delegate void SendAllCallback();
}
