using System;
using System.Collections;
using System.Collections.Generic;
using TorroVia.Net;

namespace TorroVia.Mail.Pop
{
	/// <summary>The POP3 (RFC 1939) command and reply layer under PopClient, over its Tcp connection.</summary>
	public class PopProtocol
	{
		private Tcp _tcp = null;
		private PopResponse _banner = null;
		private PopSendCommandCallback _asyncsendcmd = null;
		private PopGetResponseCallback _asyncresp = null;

		internal PopProtocol()
		{
			_asyncsendcmd = new PopSendCommandCallback(SendCommand);
			_asyncresp = new PopGetResponseCallback(GetResponse);
		}

		internal Tcp Tcp
		{
			get { return _tcp; }
			set { _tcp = value; }
		}

		public bool Connected
		{
			get { return _tcp != null && _tcp.Connected; }
		}

		public PopResponse Banner
		{
			get { return _banner; }
		}

		/// <summary>Reads the server's greeting.</summary>
		internal void EstablishConnection()
		{
			_banner = GetResponse();
		}

		/// <summary>Sends one command; the CRLF is added here.</summary>
		public void SendCommand(string command)
		{
			if (_tcp == null)
			{
				throw new Exception("Not connected to any pop server. Use the Login method to connect.");
			}
			_tcp.Write(System.Text.Encoding.Default.GetBytes(command + "\r\n"));
		}

		public IAsyncResult BeginSendCommand(string command, AsyncCallback callback, object state)
		{
			return _asyncsendcmd.BeginInvoke(command, callback, state);
		}

		public void EndSendCommand(IAsyncResult result)
		{
			_asyncsendcmd.EndInvoke(result);
		}

		public PopResponse GetResponse()
		{
			return GetResponse(false);
		}

		/// <summary>
		/// Reads the status line ("+OK ..." or "-ERR ..."). For a multi-line reply that succeeded, the
		/// lines up to the terminating "." line follow, with the leading dot of dot-stuffed lines removed.
		/// </summary>
		public PopResponse GetResponse(bool multilineresponse)
		{
			if (_tcp == null)
			{
				throw new Exception("Not connected to any pop server. Use the Login method to connect.");
			}
			byte[] crlf = System.Text.Encoding.Default.GetBytes("\r\n");
			byte[] status = _tcp.Search(crlf);
			if (status == null)
			{
				throw new Exception("The pop server closed the connection.");
			}
			PopResponse response = new PopResponse(System.Text.Encoding.Default.GetString(status).TrimEnd('\r', '\n'));
			if (multilineresponse && response.Success)
			{
				while (true)
				{
					byte[] data = _tcp.Search(crlf);
					if (data == null)
					{
						throw new Exception("The pop server closed the connection.");
					}
					string line = System.Text.Encoding.Default.GetString(data).TrimEnd('\r', '\n');
					if (line == ".")
					{
						break;
					}
					response.Lines.Add(line.StartsWith(".") ? line.Substring(1) : line);
				}
			}
			return response;
		}

		public IAsyncResult BeginGetResponse(bool multilineresponse, AsyncCallback callback, object state)
		{
			return _asyncresp.BeginInvoke(multilineresponse, callback, state);
		}

		public PopResponse EndGetResponse(IAsyncResult result)
		{
			return _asyncresp.EndInvoke(result);
		}
	}

	/// <summary>A POP3 reply: success ("+OK"), the text after the status word, and the lines of a multi-line reply.</summary>
	public class PopResponse
	{
		private ArrayList _lines = new ArrayList();

		public PopResponse(string statusline)
		{
			Success = statusline.StartsWith("+OK");
			int space = statusline.IndexOf(' ');
			Text = space > -1 ? statusline.Substring(space + 1) : "";
		}

		public bool Success { get; }
		public string Text { get; }
		public ArrayList Lines { get { return _lines; } }
	}

	/// <summary>Thrown when the pop server answers a command with an error.</summary>
	public class PopException : ApplicationException
	{
		private PopResponse _response = null;

		public PopException(PopResponse response) : base("The pop protocol has posted an error. Response Text: " + response.Text)
		{
			_response = response;
		}

		public PopResponse Response { get { return _response; } }
	}

	/// <summary>Logs in with USER and PASS.</summary>
	public class PopUserPassAuthentication : IPopAuthentication
	{
		private string _username = "";
		private string _password = "";

		public PopUserPassAuthentication(string username, string password)
		{
			_username = username ?? "";
			_password = password ?? "";
		}

		public bool Authenticate(PopProtocol pop)
		{
			pop.SendCommand("USER " + _username);
			if (!pop.GetResponse().Success)
			{
				return false;
			}
			pop.SendCommand("PASS " + _password);
			return pop.GetResponse().Success;
		}
	}

	/// <summary>The STAT command: the number of messages in the maildrop and their total size.</summary>
	internal class Stat
	{
		public PopResponse Response { get; private set; }
		public int Messages { get; private set; }
		public int Bytes { get; private set; }

		public bool Execute(PopProtocol pop)
		{
			pop.SendCommand("STAT");
			Response = pop.GetResponse();
			if (Response.Success)
			{
				string[] parts = Response.Text.Split(' ');
				Messages = int.Parse(parts[0]);
				Bytes = int.Parse(parts[1]);
			}
			return Response.Success;
		}
	}

	/// <summary>A message number and its size, as the LIST command gives them.</summary>
	public class ListInfo
	{
		public ListInfo(string scanline)
		{
			string[] parts = scanline.Trim().Split(' ');
			Number = int.Parse(parts[0]);
			Bytes = int.Parse(parts[1]);
		}

		public int Number { get; }
		public int Bytes { get; }
	}

	/// <summary>The LIST command, for all messages or for one.</summary>
	internal class List
	{
		public PopResponse Response { get; private set; }
		public List<ListInfo> Info { get; } = new List<ListInfo>();

		public bool Execute(PopProtocol pop)
		{
			pop.SendCommand("LIST");
			Response = pop.GetResponse(true);
			if (Response.Success)
			{
				foreach (string line in Response.Lines)
				{
					Info.Add(new ListInfo(line));
				}
			}
			return Response.Success;
		}

		public bool Execute(PopProtocol pop, int index)
		{
			pop.SendCommand("LIST " + index.ToString());
			Response = pop.GetResponse();
			if (Response.Success)
			{
				Info.Add(new ListInfo(Response.Text));
			}
			return Response.Success;
		}
	}
}
