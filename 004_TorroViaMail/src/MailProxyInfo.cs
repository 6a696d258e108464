using System;

namespace TorroVia.Mail
{
	/// (**PUBLISHED**)
	/// <summary>
	/// This class allows for the specification of information required
	/// to use a proxy connection.
	/// </summary>
	public class MailProxyInfo
	{
		/// <summary>
		/// _proxyserver stores the hostname of the proxy server to use.
		/// </summary>
		private string _proxyserver = "";
		/// <summary>
		/// _proxyport indicates the port of the proxy server. It defaults to 1080
		/// but can be overridden if desired.
		/// </summary>
		private int _proxyport = 1080;
		/// <summary>
		/// proxyusername is required when the proxy type being used is MailProxyType.Socks5.
		/// </summary>
		private string _proxyusername = "";
		/// <summary>
		///  proxypassword is required when the proxy type being used is MailProxyType.Socks5.
		/// </summary>
		private string _proxypassword = "";
		/// <summary>
		/// _proxytype stores what type of proxy is to be used or none.
		/// </summary>
		private MailProxyType _proxytype = MailProxyType.None;

		/// <summary>
		/// Defaults are no proxy, port 1080, and empty server, username and password.
		/// </summary>
		public MailProxyInfo() 
		{
		}

		/// <summary>
		/// This property sets or gets what type of proxy is required. Options are
		/// none, socks4, and socks5.
		/// </summary>
		public MailProxyType Type
		{ 
			get
			{
				return(_proxytype);
			}
			set
			{
				_proxytype = value;
			}
		}

		/// <summary>
		/// This property sets or gets the hostname of the proxy server. Other related
		/// methods can use either the hostname or IP address of the server.
		/// </summary>
		public string Server
		{
			get
			{
				return(_proxyserver);
			}
			// Null and unresolvable names are not rejected here.
			set
			{
				_proxyserver = value;
			}
		}

		/// <summary>
		/// This property sets or gets the port on the proxy server to communicate
		/// over.
		/// </summary>
		public int Port
		{ 
			get
			{
				return(_proxyport);
			}
			// The value is not range-checked here, so 0, negative numbers or values above 65535
			// are stored as given.
			set
			{
				_proxyport = value;
			}
		}

		/// <summary>
		/// This property sets or gets a username required by certain proxies, chiefly
		/// Socks5, but sometimes with Socks4 as well.
		/// </summary>
		public string Username
		{
			get
			{
				return(_proxyusername);
			}
			// Stored as given, including null, even when Type is None.
			set
			{
				_proxyusername = value;
			}
		}

		/// <summary>
		/// This property sets or gets a password used by certain proxies, chiefly
		/// Socks5, but sometimes with Socks4 as well.
		/// </summary>
		public string Password
		{
			get
			{
				return(_proxypassword);
			}
			// Kept in memory as plain text and returned unchanged by the getter.
			set
			{
				_proxypassword = value;
			}
		}
	}
}
