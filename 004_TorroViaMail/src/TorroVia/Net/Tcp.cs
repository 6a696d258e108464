using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using TorroVia.Debug;
using TorroVia.Security;

namespace TorroVia.Net
{
	/// <summary>
	/// A client TCP connection for the line-based mail protocols: direct, from a local end point, or
	/// through a proxy; can be secured with TLS (Negotiate), and buffers what it has read so that a
	/// reply can be taken up to a delimiter (Search) or by count (Read).
	/// </summary>
	public class Tcp
	{
		readonly IPEndPoint _localbind;
		readonly IProxy _proxy;
		Socket _socket;
		Stream _stream;
		byte[] _pending = new byte[0];
		int _timeout;

		public Tcp() { }

		public Tcp(IPEndPoint localbind)
		{
			_localbind = localbind;
		}

		public Tcp(IProxy proxy)
		{
			_proxy = proxy;
		}

		public event CertificateRequestEventHandler CertificateRequest;
		public event CertificateVerifyEventHandler CertificateVerify;
		public event TraceEventHandler Trace;

		public SecureProtocol SecureProtocol { get; set; }

		/// <summary>Milliseconds a send or receive may block; 0 waits without limit.</summary>
		public int Timeout
		{
			get { return _timeout; }
			set
			{
				_timeout = value;
				if (_socket != null)
				{
					_socket.ReceiveTimeout = value;
					_socket.SendTimeout = value;
				}
			}
		}

		public bool Connected => _socket != null && _socket.Connected;

		public void Connect(string host, int port)
		{
			if (_proxy != null)
			{
				_socket = _proxy.Connect(host, port);
			}
			else
			{
				// Any address with port 0 (what the clients pass by default) binds nothing.
				if (_localbind != null && !(_localbind.Address.Equals(IPAddress.Any) && _localbind.Port == 0))
				{
					_socket = new Socket(_localbind.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
					_socket.Bind(_localbind);
				}
				else
				{
					_socket = new Socket(SocketType.Stream, ProtocolType.Tcp);
				}
				_socket.Connect(host, port);
			}
			Timeout = _timeout;
			_stream = new NetworkStream(_socket, false);
		}

		/// <summary>Secures the open connection with TLS as a client of host.</summary>
		public void Negotiate(string host, bool checkcertificaterevocation)
		{
			if (SecureProtocol == SecureProtocol.None)
			{
				return;
			}
			SslStream ssl = new SslStream(_stream, false, VerifyServer, SelectClientCertificate);
			X509CertificateCollection certificates = new X509CertificateCollection();
			if (CertificateRequest != null)
			{
				CertificateRequest(this, new CertificateRequestEventArgs(host, certificates));
			}
			ssl.AuthenticateAsClient(host, certificates, SslProtocols.Tls12 | SslProtocols.Tls11 | SslProtocols.Tls, checkcertificaterevocation);
			_stream = ssl;
		}

		bool VerifyServer(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
		{
			CertificateVerifyEventArgs e = new CertificateVerifyEventArgs(certificate, errors);
			if (CertificateVerify != null)
			{
				CertificateVerify(this, e);
			}
			return e.Valid;
		}

		X509Certificate SelectClientCertificate(object sender, string host, X509CertificateCollection local, X509Certificate remote, string[] issuers)
		{
			return local.Count > 0 ? local[0] : null;
		}

		public void Write(byte[] buffer)
		{
			Write(buffer, 0, buffer.Length);
		}

		public void Write(byte[] buffer, int offset, int count)
		{
			if (_stream == null)
			{
				throw new InvalidOperationException("The connection is not open.");
			}
			_stream.Write(buffer, offset, count);
			OnTrace(true, buffer, offset, count);
		}

		/// <summary>Reads up to count bytes, first from what is buffered; 0 when the connection has closed.</summary>
		public int Read(byte[] buffer, int offset, int count)
		{
			if (_pending.Length == 0 && !Fill())
			{
				return 0;
			}
			int n = Math.Min(count, _pending.Length);
			Array.Copy(_pending, 0, buffer, offset, n);
			Take(n);
			return n;
		}

		/// <summary>
		/// Returns the bytes up to and including the next delimiter; if the connection closes first,
		/// what was left, or null when nothing was.
		/// </summary>
		public byte[] Search(byte[] delimiter)
		{
			int from = 0;
			while (true)
			{
				int at = IndexOf(delimiter, from);
				if (at > -1)
				{
					return Take(at + delimiter.Length);
				}
				from = Math.Max(0, _pending.Length - delimiter.Length + 1);
				if (!Fill())
				{
					return _pending.Length > 0 ? Take(_pending.Length) : null;
				}
			}
		}

		public void Close()
		{
			if (_stream != null)
			{
				_stream.Close();
				_stream = null;
			}
			if (_socket != null)
			{
				_socket.Close();
				_socket = null;
			}
			_pending = new byte[0];
		}

		int IndexOf(byte[] delimiter, int from)
		{
			for (int i = from; i <= _pending.Length - delimiter.Length; i++)
			{
				int k = 0;
				while (k < delimiter.Length && _pending[i + k] == delimiter[k])
				{
					k++;
				}
				if (k == delimiter.Length)
				{
					return i;
				}
			}
			return -1;
		}

		bool Fill()
		{
			if (_stream == null)
			{
				return false;
			}
			byte[] chunk = new byte[8192];
			int n = _stream.Read(chunk, 0, chunk.Length);
			if (n <= 0)
			{
				return false;
			}
			OnTrace(false, chunk, 0, n);
			byte[] joined = new byte[_pending.Length + n];
			Array.Copy(_pending, joined, _pending.Length);
			Array.Copy(chunk, 0, joined, _pending.Length, n);
			_pending = joined;
			return true;
		}

		byte[] Take(int count)
		{
			byte[] taken = new byte[count];
			Array.Copy(_pending, taken, count);
			byte[] rest = new byte[_pending.Length - count];
			Array.Copy(_pending, count, rest, 0, rest.Length);
			_pending = rest;
			return taken;
		}

		void OnTrace(bool sent, byte[] buffer, int offset, int count)
		{
			if (Trace != null)
			{
				byte[] data = new byte[count];
				Array.Copy(buffer, offset, data, 0, count);
				Trace(this, new TraceEventArgs(sent, data));
			}
		}
	}
}
