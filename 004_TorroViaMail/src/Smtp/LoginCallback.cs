using System.Net;

namespace TorroVia.Mail.Smtp
{
	/// <summary>
	/// Summary description for LoginCallback.
	/// </summary>
	internal delegate void LoginCallback(string servername, int port, ISmtpAuthentication authenticationmethod, IPEndPoint localbind);
}
