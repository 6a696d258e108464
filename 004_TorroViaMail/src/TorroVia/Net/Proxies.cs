/*
 * Opens TCP connections to a target host through a SOCKS server. Connect makes an IPv4 stream
 * socket, binds the optional local endpoint, connects to the proxy and then runs the subclass
 * Handshake. When Handshake returns, the socket's stream reaches the target and the caller owns
 * the socket. Replies are read with Receive, which waits for exact byte counts.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace TorroVia.Net
{
	/// <summary>Opens a socket to a host through a proxy server.</summary>
	public interface IProxy
	{
		Socket Connect(string host, int port);
	}

	/// <summary>Shared socket work of the SOCKS proxies.</summary>
	public abstract class SocksProxy : IProxy
	{
		protected readonly string _server;
		protected readonly int _port;
		protected readonly string _username;
		protected readonly IPEndPoint _localbind;

		protected SocksProxy(string server, int port, string username, IPEndPoint localbind)
		{
			_server = server;
			_port = port;
			// Null becomes empty, so the ASCII encoding in the handshakes never sees null.
			_username = username ?? "";
			_localbind = localbind;
		}

		public Socket Connect(string host, int port)
		{
			Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			if (_localbind != null)
			{
				socket.Bind(_localbind);
			}
			socket.Connect(_server, _port);
			Handshake(socket, host, port);
			return socket;
		}

		protected abstract void Handshake(Socket socket, string host, int port);

		protected static byte[] Receive(Socket socket, int count)
		{
			byte[] buffer = new byte[count];
			int read = 0;
			while (read < count)
			{
				// Receive may return fewer bytes than asked for. With count 8, a first read of 3
				// leaves 5 to read at offset 3.
				int n = socket.Receive(buffer, read, count - read, SocketFlags.None);
				if (n == 0)
				{
					// Zero bytes means the proxy closed the connection before the reply was
					// complete.
					throw new SocketException((int)SocketError.ConnectionReset);
				}
				read += n;
			}
			return buffer;
		}

		/// <summary>
		/// Network byte order: port 1080 (0x0438) gives 0x04, 0x38.
		/// </summary>
		protected static byte[] PortBytes(int port) => new[] { (byte)(port >> 8), (byte)port };
	}

	/// <summary>SOCKS 4: the host is resolved here and sent as an IPv4 address with the user id.</summary>
	public class Socks4Proxy : SocksProxy
	{
		public Socks4Proxy(string server, int port, string username) : this(server, port, username, null) { }

		public Socks4Proxy(string server, int port, string username, IPEndPoint localbind) : base(server, port, username, localbind) { }

		protected override void Handshake(Socket socket, string host, int port)
		{
			// SOCKS 4 carries only a four-byte address. First throws when the host resolves to no
			// IPv4 address.
			IPAddress address = Dns.GetHostAddresses(host).First(a => a.AddressFamily == AddressFamily.InterNetwork);
			// Version 4, command 1 (connect), port, address, user id and a closing zero byte.
			byte[] request = new byte[] { 4, 1 }.Concat(PortBytes(port)).Concat(address.GetAddressBytes())
				.Concat(System.Text.Encoding.ASCII.GetBytes(_username)).Concat(new byte[] { 0 }).ToArray();
			socket.Send(request);
			byte[] reply = Receive(socket, 8);
			// The reply is 8 bytes. Byte 1 is the status, and 0x5A means granted.
			if (reply[1] != 0x5A)
			{
				throw new Exception("The SOCKS 4 proxy refused the connection (code " + reply[1] + ").");
			}
		}
	}

	/// <summary>SOCKS 5 (RFC 1928) with no authentication or user name and password (RFC 1929); the host goes by name.</summary>
	public class Socks5Proxy : SocksProxy
	{
		readonly string _password;

		public Socks5Proxy(string server, int port, string username, string password) : this(server, port, username, password, null) { }

		public Socks5Proxy(string server, int port, string username, string password, IPEndPoint localbind) : base(server, port, username, localbind)
		{
			_password = password ?? "";
		}

		protected override void Handshake(Socket socket, string host, int port)
		{
			// Version 5, offering two methods: 0 (none) and 2 (user name and password).
			socket.Send(new byte[] { 5, 2, 0, 2 });
			byte[] method = Receive(socket, 2);
			if (method[1] == 2)
			{
				byte[] user = System.Text.Encoding.ASCII.GetBytes(_username), pass = System.Text.Encoding.ASCII.GetBytes(_password);
				// Version 1, then the user and the password, each after a one-byte length, so each
				// must fit in 255 bytes.
				socket.Send(new byte[] { 1, (byte)user.Length }.Concat(user).Concat(new[] { (byte)pass.Length }).Concat(pass).ToArray());
				if (Receive(socket, 2)[1] != 0)
				{
					throw new Exception("The SOCKS 5 proxy refused the user name and password.");
				}
			}
			else if (method[1] != 0)
			{
				throw new Exception("The SOCKS 5 proxy accepts none of the offered authentication methods.");
			}
			byte[] name = System.Text.Encoding.ASCII.GetBytes(host);
			// Address type 3 sends the host by name for the proxy to resolve. The name must fit in
			// 255 bytes.
			socket.Send(new byte[] { 5, 1, 0, 3, (byte)name.Length }.Concat(name).Concat(PortBytes(port)).ToArray());
			byte[] reply = Receive(socket, 4);
			if (reply[1] != 0)
			{
				throw new Exception("The SOCKS 5 proxy refused the connection (code " + reply[1] + ").");
			}
			// Byte 3 gives the form of the bound address. Type 1 is 4 bytes and type 4 is 16
			// bytes. Any other type has a length byte read first, so a 9-byte name means 11 more
			// bytes with the port.
			int length = reply[3] == 1 ? 4 : reply[3] == 4 ? 16 : Receive(socket, 1)[0];
			// The bound address and port are read and dropped, so the next byte on the socket is
			// tunneled data.
			Receive(socket, length + 2);
		}
	}
}
