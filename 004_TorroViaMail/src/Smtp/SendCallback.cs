namespace TorroVia.Mail.Smtp
{
	/// <summary>
	/// Summary description for SendCallback.
	/// </summary>
	internal delegate void SendCallback(SendType sendtype, System.Collections.Hashtable paramlist);
}
