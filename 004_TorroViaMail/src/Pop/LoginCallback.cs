using System.Net;

namespace TorroVia.Mail.Pop
{
	/// <summary>
	/// Summary description for LoginCallback.
	/// </summary>
	internal delegate void LoginCallback(string servername, int port, IPopAuthentication authenticationmethod, IPEndPoint localbind);
}
