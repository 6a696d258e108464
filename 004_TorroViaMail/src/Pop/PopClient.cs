/*
 * Implements a POP3 mail client component. Login builds a Tcp connection, optionally through a
 * SOCKS 4 or 5 proxy and bound to a local endpoint, and may secure it with TLS. It then hands the
 * connection to the shared PopProtocol, which every later command uses to send a command line and
 * read a response. The retrieve methods use LIST to find a message's number and size, then RETR or
 * TOP to pull its content, and add the parsed MailMessage objects to the Inbox; Get copies raw
 * bytes into a caller's stream, and the delete methods send DELE. Each public operation also has a
 * Begin/End pair that runs it through a stored delegate, and the overloads are funnelled through a
 * type code and a Hashtable of parameters. All commands share one connection, so Login must come
 * first and Logout closes the socket.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Text;
using TorroVia;
using TorroVia.Debug;
using TorroVia.Net;
using TorroVia.Security;
using TorroVia.Licensing;

namespace TorroVia.Mail.Pop
{
	/// <summary>A component used to retrieve mail from a server via the POP.</summary>
	/// <remarks>To retrieve mail from a POP server, simply call the <see cref="Login(string, string, string)"/> method
	/// with the info of the POP server. To retrieve mail simply call the <see cref="Retrieve(string)"/> or <see cref="RetrieveAll()"/>
	/// methods. Optionally if you only would like a preview of a message, you can call the <see cref="RetrievePreview"/>
	/// methods. Once you are done, simply call the <see cref="Logout"/> method to disconnect from the server.</remarks>
	[LicenseProvider(typeof(MailLicenseProvider))]
	[ToolboxBitmapAttribute(typeof(PopClient), "pop.ico")]
	public class PopClient : Component, ITraceSupplier
	{
		/// <summary>The license object cached for the lifetime of this object.</summary>
		private TorroViaLicensePacket _license=null;
		private System.ComponentModel.Container _components=null;
		/// <summary>
		/// Collects every message the retrieve methods parse; the methods here only add to it, so
		/// messages from repeated calls accumulate.
		/// </summary>
		private	Mailbox				_inbox=new Mailbox();
		/// <summary>
		/// Created once and kept for the life of the component; Login attaches a new Tcp to it and
		/// InternalReset detaches it, so every command goes through this one object.
		/// </summary>
		private PopProtocol			_protocol=new PopProtocol();
		/// <summary>
		/// Proxy settings read by Login; a Type of None, or any type other than the two SOCKS
		/// versions, makes Login connect directly.
		/// </summary>
		private MailProxyInfo		_proxy=new MailProxyInfo();
		/// <summary>
		/// Never null: the StorageDirectory setter turns null into an empty string, and DoRetrieve
		/// treats an empty value as keeping messages in memory.
		/// </summary>
		private string				_storage="";
		/// <summary>
		/// Timeout remembered while no connection exists, so that Login can apply it to each new
		/// Tcp.
		/// </summary>
		private int					_timeout=0;
		/// <summary>
		/// Replaced on every Login; its trace and certificate events are forwarded to this
		/// component's own events.
		/// </summary>
		private Tcp					_tcp=null;
		/// <summary>
		/// Chooses the TLS handling in Login: Implicit negotiates straight after connecting,
		/// Explicit and AttemptExplicit send STLS after the banner, and None keeps the link
		/// unencrypted.
		/// </summary>
		internal MailSSLSecurity		_mailsslsecurity=MailSSLSecurity.None;

		// asynchronous methods
		private LoginCallback				_logincallback=null;
		/// <summary>
		/// Each delegate wraps one synchronous operation so that BeginInvoke and EndInvoke can run
		/// it asynchronously; the retrieve and delete delegates point at the dispatcher methods
		/// that take a type code and a parameter table.
		/// </summary>
		private RetrieveAllCallback			_retrieveallcallback=null;
		private RetrieveCallback			_retrievecallback=null;
		private RetrieveAllPreviewsCallback _retrieveallpreviewscallback=null;
		private RetrievePreviewCallback		_retrievepreviewcallback=null;
		private GetCallback					_getcallback=null;
		private DeleteAllCallback			_deleteallcallback=null;
		private DeleteCallback				_deletecallback=null;
		
		/// <summary>The default constructor for the PopClient class.</summary>
		public PopClient(System.ComponentModel.IContainer container)
		{
			// Validation comes first, so an unlicensed caller gets the exception before the
			// component is registered with the container or set up.
			ValidateLicense();
			// Registers the component with the container, which then disposes it along with the
			// container.
			container.Add(this);
			InitializeComponent();
		}

		/// <summary>The default constructor for the PopClient class.</summary>
		public PopClient()
		{
			ValidateLicense();
			InitializeComponent();
		}

		/// <summary>
		/// Key passed to LockContext and UnlockContext; while the context is locked with it, other
		/// code cannot replace LicenseManager.CurrentContext. It is static, so every instance uses
		/// the same key.
		/// </summary>
		private static readonly object _licenseManagerLock = new object();

		private void ValidateLicense()
		{

			// At run time the validation has to use TorroViaLicenseContext, so the process-wide
			// context is swapped temporarily; at design time the current context is used as it is.
			if (LicenseManager.CurrentContext.UsageMode == LicenseUsageMode.Runtime)
			{
				// Serialises the swap across threads and instances, because CurrentContext is
				// global state that another thread could change between the swap and the restore.
				lock (typeof(LicenseManager))
				{
					LicenseContext oldContext = LicenseManager.CurrentContext;

					try
					{
						// The context is set before LockContext is called, since a locked context
						// can no longer be replaced.
						LicenseManager.CurrentContext = new TorroViaLicenseContext();
						LicenseManager.LockContext(_licenseManagerLock);

						// LicenseManager.Validate throws a LicenseException when no valid license
						// is granted, so a failed check aborts construction; the granted license
						// is kept in _license.
						_license = (TorroViaLicensePacket) LicenseManager.Validate(typeof(PopClient), this);

					}
					finally
					{
						// Unlocks before restoring, because the old context can only be put back
						// once the lock is released; the finally block does both even when
						// Validate throws.
						LicenseManager.UnlockContext(_licenseManagerLock);
						LicenseManager.CurrentContext = oldContext;
					}
				}
			}
			else
			{
				_license = (TorroViaLicensePacket) LicenseManager.Validate(typeof(PopClient), this);
			}

		}

		/// <summary>The method that initializes the objects abilities.</summary>
		private void InitializeComponent()
    {
			_components=new System.ComponentModel.Container();
			_logincallback=new LoginCallback(Login);
			_retrieveallcallback=new RetrieveAllCallback(RetrieveAll);
			_retrievecallback=new RetrieveCallback(OverLoadedRetrieve);
			_retrieveallpreviewscallback=new RetrieveAllPreviewsCallback(RetrieveAllPreviews);
			_retrievepreviewcallback=new RetrievePreviewCallback(RetrievePreview);
			_getcallback=new GetCallback(Get);
			_deleteallcallback=new DeleteAllCallback(DeleteAll);
			_deletecallback=new DeleteCallback(OverLoadedDelete);
    }

		/// <summary>The mailbox that holds the messages retrieved from the server.</summary>
		[Browsable(false)]
		public Mailbox				Inbox { get { return _inbox; } }

		/// <summary>The StorageDirectory property, where the downloaded messages
		/// are stored. By default this is empty, and the message is stored in the
		/// process memory. If the directory is not empty, the files are strored
		/// in a file user the default '####.msg' file name.</summary>
		public string				StorageDirectory { get { return _storage; } set { if(value!=null) {_storage=value;} else {_storage="";}}}

		/// <summary>The struct that determines the proxy connection.</summary>
		[Browsable(false)]
		public MailProxyInfo		Proxy { get { return _proxy; } }

		/// <summary>The messages property, used to retrieve the number of messages
		/// on the pop server. This is equivalent the the POP STAT command.
		/// This property is only valid after the Login method has been called.</summary>
		[Browsable(false)]
		public int					Messages	{get{ if(_protocol!=null) { Stat stat=new Stat(); if(stat.Execute(_protocol)) { return stat.Messages; } else { throw new PopException(stat.Response); } } else { throw new Exception("Not connected to any pop server. Use the Login method to connect.");}}}

		/// <summary>A boolean value that determines if the component is
		/// connected to a POP server. If the component is connected,
		/// the value of this property is true, otherwise it is false.</summary>
		[Browsable(false)]
		public bool					Connected { get {bool connected=false; if(_protocol!=null){connected=_protocol.Connected;} return connected; }}
		

		/// <summary>The timeout property, determines the number of milliseconds
		/// that a call to one of the receive methods will stay blocked
		/// before returning.</summary>
		public int					Timeout {get{int timeout=_timeout; if(_tcp!=null) {timeout=_tcp.Timeout;} return timeout;} set{if(_tcp!=null){_tcp.Timeout=value;} _timeout=value; }}

		/// <summary>The protocol object determines the behavior of the protocol.
		/// Use the POP protocol object to send commands to the pop server. use the
		/// POP Response to evaluate the responses.</summary>
		[Browsable(false)]
		public PopProtocol			Protocol { get { return _protocol; }}

		/// <summary>The banner read back from the server on the connection.
		/// This is parsed into a PopResponse object.</summary>
		[Browsable(false)]
		public PopResponse			Banner { get {return _protocol.Banner;}}
		
		#region Login Methods
		/// <summary>Asynchronous login to the POP server, using the default port</summary>
		public IAsyncResult BeginLogin(string servername, AsyncCallback callback, object state)
		{
			// Port 110 is the standard POP3 port. A null authentication method and a null local
			// binding make Login connect without logging in. The delegate's BeginInvoke runs Login
			// on a worker thread, and callback fires when it finishes.
			return _logincallback.BeginInvoke(servername, 110, null, null, callback, state);
		}

		/// <summary>Asynchronous login to the POP server, using the specified port.</summary>
		public IAsyncResult BeginLogin(string servername, int port, AsyncCallback callback, object state)
		{
			return _logincallback.BeginInvoke(servername, port, null, null, callback, state);
		}

		/// <summary>Asynchronous login to the POP server, using the specified port and binding to 
		/// one of the network interfaces available on the system.</summary>
		public IAsyncResult BeginLogin(string servername, int port, IPEndPoint localbind, AsyncCallback callback, object state)
		{
			return _logincallback.BeginInvoke(servername, port, null, localbind, callback, state);
		}

		/// <summary>Asynchronous login to the POP server, using the default port.</summary>
		public IAsyncResult BeginLogin(string servername, string username, string password, AsyncCallback callback, object state)
		{
			return _logincallback.BeginInvoke(servername, 110, new PopUserPassAuthentication(username, password), null, callback, state);
		}

		/// <summary>Asynchronous login to the POP server, using the specified port.</summary>
		public IAsyncResult BeginLogin(string servername, int port, string username, string password, AsyncCallback callback, object state)
		{
			return _logincallback.BeginInvoke(servername, port, new PopUserPassAuthentication(username, password), null, callback, state);
		}

		/// <summary>Asynchronous login to the POP server, using the specified port, binding to 
		/// one of the network interfaces available on the system.</summary>.
		public IAsyncResult BeginLogin(string servername, int port, string username, string password, IPEndPoint localbind, AsyncCallback callback, object state)
		{
			return _logincallback.BeginInvoke(servername, port, new PopUserPassAuthentication(username, password), localbind, callback, state);
		}

		/// <summary>Asynchronous login to the POP server, using the authentication 
		/// method specified on the default port.</summary>
		public IAsyncResult BeginLogin(string servername, IPopAuthentication authenticationmethod, AsyncCallback callback, object state)
		{
			return _logincallback.BeginInvoke(servername, 110, authenticationmethod, null, callback, state);
		}

		/// <summary>Asynchronous login to the POP server, using the authentication 
		/// method specified on the specified port.</summary>
		public IAsyncResult BeginLogin(string servername, int port, IPopAuthentication authenticationmethod, AsyncCallback callback, object state)
		{
			return _logincallback.BeginInvoke(servername, port, authenticationmethod, null, callback, state);
		}

		/// <summary>Asynchronous login to the POP server, using the authentication 
		/// method specified on the specified port, binding to one of the 
		/// network interfaces available on the system.</summary>
		public IAsyncResult BeginLogin(string servername, int port, IPopAuthentication authenticationmethod, IPEndPoint localbind, AsyncCallback callback, object state)
		{
			return _logincallback.BeginInvoke(servername, port, authenticationmethod, localbind, callback, state);
		}

		/// <summary>Ends an asynchronous login operation.</summary>
		public void EndLogin(IAsyncResult result)
		{
			// EndInvoke blocks until the login finishes and rethrows any exception Login raised on
			// the worker thread.
			_logincallback.EndInvoke(result);
		}

		/// <summary>This method logs into a POP server on the default port.</summary>
		public void Login (string servername)
		{
			Login(servername, 110);
		}

		/// <summary>This method logs into a POP server on the specified port.</summary>
		public void Login (string servername, int port)
		{
			// Binds to IPAddress.Any with port 0, letting the system choose the interface and
			// local port; Login therefore uses the Tcp(localbind) constructor here rather than the
			// parameterless one.
			Login(servername, port, (IPopAuthentication) null, new IPEndPoint(IPAddress.Any, 0));
		}

		/// <summary>This method logs into a POP server on the specified port, binding to 
		/// one of the network interfaces available on the system.</summary>
		public void Login (string servername, int port, IPEndPoint localbind)
		{
			Login(servername, port, (IPopAuthentication) null, localbind);
		}

		/// <summary>This method logs into a POP server on the default port using username/password authentication.</summary>
		public void Login(string servername, string username, string password)
		{
			Login(servername, 110, username, password);
		}

		/// <summary>This method logs into a POP server on the specified port using username/password authentication.</summary>
		public void Login(string servername, int port, string username, string password)
		{
			// A null local binding makes Login use the parameterless Tcp constructor, or the proxy
			// constructor without a bind.
			Login(servername, port, username, password, null);
		}

		/// <summary>This method logs into a POP server on the specified port using username/password authentication, binding to
		/// one of the network interfaces available on the system.</summary>
		public void Login (string servername, int port, string username, string password, IPEndPoint localbind)
		{
			Login(servername, port, new PopUserPassAuthentication(username, password), localbind);
		}
		
		/// <summary>This method logs into a POP server on the default port, using the specified authentication method.</summary>
		/// <remarks>If the authentication method paramter is null, then no authentication is done. Some 
		/// POP server do not require authentication.</remarks>
		public void Login(string servername, IPopAuthentication authenticationmethod)
		{
			Login(servername, 110, authenticationmethod);
		}
		
		/// <summary>This method logs into a POP server on the specified port, using the specified authentication method.</summary>
		/// <remarks>If the authentication method paramter is null, then no authentication is done. Some 
		/// POP server do not require authentication.</remarks>
		public void Login(string servername, int port, IPopAuthentication authenticationmethod)
		{
			Login(servername, port, authenticationmethod, null);
		}

		/// <summary>This method logs into a POP server on the specified port, using the specified authentication method,
		/// binding to one of the network interfaces available on the system.</summary>
		/// <remarks>If the authentication method paramter is null, then no authentication is done. Some 
		/// POP server do not require authentication.</remarks>
		public void Login(string servername, int port, IPopAuthentication authenticationmethod, IPEndPoint localbind)
		{
			// Closes any connection left from an earlier Login so the protocol never keeps a stale
			// Tcp; calling Login a second time drops the first session.
			InternalReset();

			// handling proxy connection
			if(_proxy.Type!=MailProxyType.None)
			{
				// Stays null when the proxy type is neither SOCKS version, and the code below then
				// connects directly.
				IProxy proxy=null;
				if(_proxy.Type==MailProxyType.SocksVersion4)
				{
					// Both SOCKS variants take the local binding only when one was given; SOCKS 4
					// receives just a user name, while SOCKS 5 also receives the password.
					if(localbind!=null)
						proxy=new Socks4Proxy(_proxy.Server, _proxy.Port, _proxy.Username, localbind);
					else
						proxy=new Socks4Proxy(_proxy.Server, _proxy.Port, _proxy.Username);
				}
				else if(_proxy.Type==MailProxyType.SocksVersion5)
				{
					if(localbind!=null)
						proxy=new Socks5Proxy(_proxy.Server, _proxy.Port, _proxy.Username, _proxy.Password, localbind);
					else
						proxy=new Socks5Proxy(_proxy.Server, _proxy.Port, _proxy.Username, _proxy.Password);
				}

				// A proxy takes precedence over a direct connection; without a proxy, the Tcp
				// binds to localbind when it is present.
				if(proxy!=null)
					_tcp=new Tcp(proxy);
				else
					if(localbind!=null)
						_tcp=new Tcp(localbind);
					else
						_tcp=new Tcp();
			}
			else
				if(localbind!=null)
					_tcp=new Tcp(localbind);
				else
					_tcp=new Tcp();


			// Handlers are attached before Connect so that trace output and certificate events
			// raised during connection and TLS negotiation already reach this component's events.
			_tcp.CertificateRequest+=new CertificateRequestEventHandler(_CertificateRequest);
			_tcp.CertificateVerify+=new CertificateVerifyEventHandler(_CertificateVerify);
			_tcp.Trace+=new TraceEventHandler(ProtocolTrace);
			// Applies any Timeout set before login; later changes to Timeout go straight to this
			// Tcp.
			_tcp.Timeout=_timeout;
			// The protocol must hold the Tcp before EstablishConnection and any command runs,
			// since all commands read and write through it.
			_protocol.Tcp=_tcp;

			_tcp.Connect(servername, port);

			// do initial ssl negotiation
			if(_mailsslsecurity==MailSSLSecurity.Implicit)
			{
				// Implicit mode negotiates TLS right after the TCP connect and before the greeting
				// is read, so the banner itself arrives over the secured link.
				_tcp.SecureProtocol=SecureProtocol.Tls;
				_tcp.Negotiate(servername, false);
			}

			// Reads the server greeting that Banner exposes; in the explicit modes this has to
			// happen in plain text before STLS can be sent.
			_protocol.EstablishConnection();

			// do explicit ssl negotiation
			if(_mailsslsecurity==MailSSLSecurity.Explicit || _mailsslsecurity==MailSSLSecurity.AttemptExplicit)
			{
				// STLS asks the server to start TLS on the existing connection; negotiation begins
				// only after a positive response.
				_protocol.SendCommand("STLS");
				PopResponse response=_protocol.GetResponse();
				if(response.Success)
				{
					_tcp.SecureProtocol=SecureProtocol.Tls;
					_tcp.Negotiate(servername, false);
				}
				else
				{
					// AttemptExplicit tolerates a refused STLS and continues unencrypted, whereas
					// Explicit treats the refusal as fatal and throws with the server's response.
					if(_mailsslsecurity!=MailSSLSecurity.AttemptExplicit)
					{
						throw new PopException(response);
					}
				}
			}
			
			// Authentication runs last, after any TLS upgrade, so credentials travel over the
			// secured link whenever one was negotiated. A null method skips the login step, and a
			// false result throws.
			if(authenticationmethod!=null)
				if(!authenticationmethod.Authenticate(_protocol))
					throw new Exception("Failed to authenticate with the POP server");
		}
		#endregion

		#region Retrieve Methods
		/// <summary>
		/// Single entry point for both asynchronous retrieve forms; the type code selects the
		/// branch in OverLoadedRetrieve, and paramlist carries its arguments.
		/// </summary>
		private IAsyncResult BeginOverLoadedRetrieve(RetrieveType retrievetype, Hashtable paramlist, AsyncCallback callback, object state)
		{
			return _retrievecallback.BeginInvoke(retrievetype, paramlist, callback, state);
		}

		private void EndOverLoadedRetrieve(IAsyncResult result)
		{
			_retrievecallback.EndInvoke(result);
		}

		/// <summary>
		/// Dispatches on retrievetype: Retrieve1 fetches one message by index, and Retrieve2
		/// fetches every index produced by GetIndexesFromRange. The Hashtable values are unboxed
		/// with casts, so the expected keys must be present with the right types or a cast
		/// exception is thrown.
		/// </summary>
		private void OverLoadedRetrieve(RetrieveType retrievetype, Hashtable paramlist)
		{
			switch(retrievetype)
			{
				case RetrieveType.Retrieve1:
					int index=(int)paramlist["index"];
					bool delete=(bool)paramlist["delete"];

					if(_protocol!=null)
					{
						// LIST with an index both confirms that the message exists and supplies
						// its size, which DoRetrieve uses for progress.
						List list=new List();
						if(list.Execute(_protocol, index))
						{
							// MessageProgress is raised as 0 of 1 before the transfer and 1 of 1
							// after it, bracketing the per-line byte events that DoRetrieve raises
							// in between.
							if(MessageProgress!=null)
								MessageProgress(this, new ProgressEventArgs(0, 1, 1, 0));
	
							// The message's own size is passed as the overall total as well, so
							// DoRetrieve's running byte totals cover just this one message.
							int totalbytesretrieved=0;

							// save the message 
							MailMessage message=DoRetrieve(list.Info[0].Number, list.Info[0].Bytes, ref totalbytesretrieved, list.Info[0].Bytes);

							if(message!=null)
							{
								// The message is added to the Inbox before DELE is sent, so a
								// failed delete still leaves the retrieved copy in memory.
								_inbox.Add(message);
								if(delete)
								{
									// DELE only marks the message; under POP3 it is removed when
									// the session ends with QUIT, and Reset can undo the mark
									// before then.
									_protocol.SendCommand("DELE "+index.ToString());
									PopResponse response=_protocol.GetResponse();

									if(!response.Success)
										throw new PopException(response);
								}
							}
							else
								throw new Exception("The message returned is null.");
	
							// fired progress messages complete
							if(MessageProgress!=null)
								MessageProgress(this, new ProgressEventArgs(0, 1, 1, 1));
						}
						else
							throw new PopException(list.Response);
					}
					else
						throw new Exception("Not connected to any pop server. Use the Login method to connect.");
					break;

				case RetrieveType.Retrieve2:
					string range=(string)paramlist["range"];
					bool delete1=(bool)paramlist["delete"];

					// goes to server to compute ranges into singles.
					// also computes the total bytes to be retrieved from the server and 
					// stores it in an array.
					if(_protocol!=null)
					{
						// Expands the range string, possibly contacting the server; the resulting
						// Hashtable does not keep the order of the range, so messages may be
						// fetched in any order.
						Hashtable indexes=GetIndexesFromRange(range);
						int messages=indexes.Count;
						int messagesretrieved=0;
						int currentindex=0;
						int _currentindex=0;
						int totalbytesretrieved=0;

						foreach(DictionaryEntry entry in indexes)
							totalbytesretrieved+=(int)entry.Value;

						foreach(DictionaryEntry entry in indexes)
						{
							// Keys are the requested indexes; each one gets its own LIST to check
							// it and read its size before RETR.
							currentindex=(int)entry.Key;

							List listsingle=new List();
							if(listsingle.Execute(_protocol, currentindex))
							{
								// call the doretrieve passing in the total count of bytes from the server
								// generated earlier with the list command.
								MailMessage _message=DoRetrieve(listsingle.Info[0].Number, listsingle.Info[0].Bytes, ref _currentindex, totalbytesretrieved);

								if(_message!=null)
								{
									_inbox.Add(_message);

									if(delete1)
									{
										_protocol.SendCommand("DELE "+currentindex.ToString());
										PopResponse response=_protocol.GetResponse();

										if(!response.Success)
											throw new PopException(response);
									}
								}
								else
									throw new Exception("The message returned is null.");

								// Here MessageProgress counts whole messages, with the total in
								// the second argument and the number done in the fourth, while
								// DoRetrieve raises the same event per line with byte counts.
								messagesretrieved++;

								if(MessageProgress!=null)
									MessageProgress(this, new ProgressEventArgs(0, messages, 0, messagesretrieved));
							}
							else
								throw new PopException(listsingle.Response);
						}
					}
					else
						throw new Exception("Not connected to any pop server. Use the Login method to connect.");
					break;
			}
		}

		/// <summary>Starts an asynchronous all retrieve operation.</summary>
		public IAsyncResult BeginRetrieveAll(bool delete, AsyncCallback callback, object state)
		{
			// Begin/End pair for RetrieveAll; any exception thrown during retrieval surfaces from
			// EndRetrieveAll.
			return _retrieveallcallback.BeginInvoke(delete, callback, state);
		}

		/// <summary>Starts an asynchronous all retrieve operation.</summary>
		public IAsyncResult BeginRetrieveAll(AsyncCallback callback, object state)
		{
			// The default leaves the messages on the server.
			return BeginRetrieveAll(false, callback, state);
		}

		/// <summary>This method ends an asynchronous retrieval of all messages from the server.</summary>
		public void EndRetrieveAll(IAsyncResult result)
		{
			_retrieveallcallback.EndInvoke(result);
		}
		
		/// <summary>This method initiates asynchronously starts to retrieve one message at a given index.</summary>
		public IAsyncResult BeginRetrieve(int index, bool delete, AsyncCallback callback, object state)
		{
			Hashtable paramlist=new Hashtable();
			paramlist.Add("index", index);
			paramlist.Add("delete", delete);
			// Parameters are packed under the keys that OverLoadedRetrieve reads, "index" and
			// "delete", because a single delegate serves both retrieve forms.
			return BeginOverLoadedRetrieve(RetrieveType.Retrieve1, paramlist, callback, state);
		}

		/// <summary>This method initiates asynchronously starts to retrieve one message at a given index.</summary>
		public IAsyncResult BeginRetrieve(int index, AsyncCallback callback, object state)
		{
			return BeginRetrieve(index, false, callback, state);
		}

		/// <summary>This method initiates asynchronously starts to retrieve message via a range of indexes in the form "1,3-6,12".</summary>
		/// <remarks>For example, valid ranges are "1,3-5,7,8-12" and "-1,2,4,6-8,13,16-19". Range indexing starts with 1.</remarks>
		public IAsyncResult BeginRetrieve(string range, bool delete, AsyncCallback callback, object state)
		{
			Hashtable paramlist=new Hashtable();
			paramlist.Add("range", range);
			paramlist.Add("delete", delete);
			return BeginOverLoadedRetrieve(RetrieveType.Retrieve2, paramlist, callback, state);
		}

		/// <summary>This method initiates asynchronously starts to retrieve message via a range of indexes in the form "1,3-6,12".</summary>
		/// <remarks>For example, valid ranges are "1,3-5,7,8-12" and "-1,2,4,6-8,13,16-19". Range indexing starts with 1.</remarks>
		public IAsyncResult BeginRetrieve(string range, AsyncCallback callback, object state)
		{
			return BeginRetrieve(range, false, callback, state);
		}

		/// <summary>This method ends an asynchronous retrieval of one message from the server.</summary>
		public void EndRetrieve(IAsyncResult result)
		{
			EndOverLoadedRetrieve(result);
		}

		/// <summary>Starts an asynchronous all retrieve operation.</summary>
		public IAsyncResult BeginRetrieveAllPreviews(AsyncCallback callback, object state)
		{
			return _retrieveallpreviewscallback.BeginInvoke(callback, state);
		}
		
		/// <summary>This method ends an asynchronous retrieval of all preview messages.</summary>
		public MailMessage[] EndRetrieveAllPreviews(IAsyncResult result)
		{
			return _retrieveallpreviewscallback.EndInvoke(result);
		}

		/// <summary>This method initiates asynchronously starts to retrieve a preview of a message at a given index.</summary>
		public IAsyncResult BeginRetrievePreview(int index, AsyncCallback callback, object state)
		{
			return _retrievepreviewcallback.BeginInvoke(index, callback, state);
		}
		
		/// <summary>This method ends an asynchronous retrieval of a preview message.</summary>
		public MailMessage EndRetrievePreview(IAsyncResult result)
		{
			return _retrievepreviewcallback.EndInvoke(result);
		}

		/// <summary>This method retrieves all messages from the server.</summary>
		/// <remarks>The messages are not deleted unless you specify a parameter of true. This will delete 
		/// the messages individually once they have been successfully retrieved from the server. 
		/// Only one level of nesting is supported. All message attachments are Base64
		/// decoded. Files are stored in a new *.msg files on disk if the StorageDirectory property has been 
		/// set to a valid disk storage location.</remarks>
		public void RetrieveAll(bool delete)
		{
			if(_protocol!=null)
			{
				List list=new List();
				// LIST without an index returns one entry per message, giving the numbers and
				// sizes the loop works through.
				if(list.Execute(_protocol))
				{
					int messages=list.Info.Count;
					int messagesretrieved=0;
					// MessagesProgress reports message counts: zero done at the start, then one
					// more after each message.
					if(MessagesProgress!=null)
						MessagesProgress(this, new ProgressEventArgs(0, messages, 1, messagesretrieved));

					MailMessage message=null;
					int totalbytesretrieved=0;
					int totalbytes=0;
					// STAT is sent only when something listens to MessagesByteProgress, which
					// saves a round trip otherwise; if STAT fails, totalbytes stays 0 and
					// DoRetrieve's clamp then reports 0 of 0.
					Stat stat=new Stat();
					if(MessagesByteProgress!=null)
					{
						if(stat.Execute(_protocol))
						{
							totalbytes=stat.Bytes;
						}
					}

					// totalbytesretrieved is passed by reference, so it keeps growing across
					// messages and MessagesByteProgress shows progress over the whole mailbox. For
					// example, with sizes 300 and 700 and a STAT total of 1000, the second message
					// starts counting from roughly 300.
					foreach(ListInfo info in list.Info)
					{
						// save the message 
						message=DoRetrieve(info.Number, info.Bytes, ref totalbytesretrieved, totalbytes);
						
						if(message!=null)
						{
							_inbox.Add(message);
						}
						else
							throw new Exception("The message returned is null.");
						
						// Each message is deleted right after it has been retrieved and stored,
						// through Delete, which sends one DELE.
						if(delete)
							Delete(info.Number);
						
						messagesretrieved++;
						if(MessagesProgress!=null)
							MessagesProgress(this, new ProgressEventArgs(0, messages, 1, messagesretrieved));
					}
				}
				else
					throw new PopException(list.Response);
			}
			else
				throw new Exception("Not connected to any pop server. Use the Login method to connect.");
		}

		/// <summary>This method retrieves all messages from the server.</summary>
		public void RetrieveAll()
		{
			RetrieveAll(false);
		}

		/// <summary>This method retrieves a message at a given index.</summary>
		public void Retrieve(int index, bool delete)
		{
			Hashtable paramlist=new Hashtable();
			paramlist.Add("index", index);
			paramlist.Add("delete", delete);
			// Runs the dispatcher on the caller's thread; the Begin form runs the same code
			// through the delegate.
			OverLoadedRetrieve(RetrieveType.Retrieve1, paramlist);
		}

		/// <summary>This method retrives a single message that are indexed in the 
		/// form "1,3-6,12".</summary>
		/// <remarks>Valid ranges are such as "1,3-5,7,8-12" and "-1,2,4,6-8,13,16-19". Range indexing starts with 1.</remarks>
		public void Retrieve(string range, bool delete)
		{
			Hashtable paramlist=new Hashtable();
			paramlist.Add("range", range);
			paramlist.Add("delete", delete);
			OverLoadedRetrieve(RetrieveType.Retrieve2, paramlist);
		}

		/// <summary>This method retrieves a single message that are indexed in the form "1,3-6,12".</summary>
		/// <remarks>For example, valid ranges are "1,3-5,7,8-12" and "-1,2,4,6-8,13,16-19". Range indexing starts with 1.</remarks>
		public void Retrieve(string range)
		{
			Retrieve(range, false);
		}

		/// <summary>This method retrieves one message on the default port.</summary>
		public void Retrieve(int index)
		{
			Retrieve(index, false);
		}

		/// <summary>Retrieves all messages from the server. This is a preview retrieval. Only the header
		/// parts of the messages are returned. Use this method when preivewing a group of messages from the
		/// users inbox. Use the other retrieve methods to really retrieve the messages that you would like.</summary>
		public MailMessage[] RetrieveAllPreviews()
		{
			// Never null on return: an exception is thrown instead, and an empty mailbox yields a
			// zero-length array.
			MailMessage[] previewmessages=null;
			if(_protocol!=null)
			{
				List list=new List();
				if(list.Execute(_protocol))
				{
					previewmessages=new MailMessage[list.Info.Count];

					int index=0;
					foreach(ListInfo info in list.Info)
					{
						// Each preview is a separate TOP round trip, made in LIST order.
						previewmessages[index]=RetrievePreview(info.Number);
						index++;
					}
				}
				else
					throw new PopException(list.Response);
			}
			else
				throw new Exception("Not connected to any pop server. Use the Login method to connect.");

			return previewmessages;
		}

		/// <summary>Retrieves one message from the server. This is a preview retrieval. Only the header
		/// parts of the messages are returned. Use this method when preivewing one message from the
		/// users inbox. Use the other retrieve methods to really retrieve the messages that you would like.</summary>
		public MailMessage RetrievePreview(int index)
		{
			MailMessage message=null;
			if(_protocol!=null)
			{
				// TOP with a line count of 0 asks for the headers and no body lines.
				_protocol.SendCommand("TOP "+index.ToString()+" 0");
				PopResponse response=_protocol.GetResponse();
				if(response.Success)
				{
					message=new MailMessage();
					// retrieve the dot terminated header block
					byte[] data=_protocol.Tcp.Search(System.Text.Encoding.Default.GetBytes("\r\n\r\n"));
					message.ProcessData(data, 0, data.Length);
					// Consumes the rest of the response up to the terminating dot line, so the
					// next command's response is not mixed with leftover data.
					_protocol.Tcp.Search(System.Text.Encoding.Default.GetBytes(".\r\n"));
				}
				else
					throw new PopException(response);
			}
			else
				throw new Exception("Not connected to any pop server. Use the Login method to connect.");

			return message;
		}
		#endregion
		
		#region Get Methods
		/// <summary>Asynchronously starts a get operation for a given index.</summary>
		public IAsyncResult BeginGet(int index, Stream stream, bool delete, AsyncCallback callback, object state)
		{
			return _getcallback.BeginInvoke(index, stream, delete, callback, state);
		}

		/// <summary>Asynchronously starts a get operation for a given index.</summary>
		public IAsyncResult BeginGet(int index, Stream stream, AsyncCallback callback, object state)
		{
			return BeginGet(index, stream, false, callback, state);
		}

		/// <summary>Ends an asynchronous get operation.</summary>
		public void EndGet(IAsyncResult result)
		{
			_getcallback.EndInvoke(result);
		}

		/// <summary>Gets the message at the index specified and returns it in the Stream specified.</summary>
		public void Get(int index, Stream stream, bool delete)
		{
			if(_protocol!=null)
			{
				List list=new List();
				// LIST with the index checks that the message exists and supplies its size, which
				// is the exact number of bytes copied below.
				if(list.Execute(_protocol, index))
				{
					// Unlike Retrieve, Get reports through MessagesProgress: first as 0 of 1, then
					// as byte counts during the copy, and finally as 1 of 1.
					if(MessagesProgress!=null)
						MessagesProgress(this, new ProgressEventArgs(0, 1, 1, 0));

					_protocol.SendCommand("RETR "+index.ToString());
					PopResponse response=_protocol.GetResponse();
					if(response.Success)
					{					
						int bytes=list.Info[0].Bytes;
						int totalbytes=bytes;
						int totalbytesretrieved=0;

						int read;
						byte[] inbytes=new byte[4096];

						if(MessagesProgress!=null)
							MessagesProgress(this, new ProgressEventArgs(0, totalbytes, 1, totalbytesretrieved));

						// Copies exactly the LIST size in chunks of at most 4096 bytes; for
						// example, 10000 bytes are read as 4096, 4096 and 1808.
						while(bytes>0)
						{
							read=4096;
							if(bytes<read)
								read=bytes;

							read=_protocol.Tcp.Read(inbytes, 0, read);

							if(read>0)
							{
								// A null stream is accepted: the message is read and discarded,
								// which still advances the connection past it.
								if(stream!=null)
									stream.Write(inbytes, 0, read);
								
								bytes-=read;

							}
							totalbytesretrieved+=read;
							if(MessagesProgress!=null)
								MessagesProgress(this, new ProgressEventArgs(0, totalbytes, 1, totalbytesretrieved));
						}

						// Skips whatever remains up to the terminating dot line, so the connection
						// is ready for the next command.
						_protocol.Tcp.Search(System.Text.Encoding.Default.GetBytes(".\r\n"));
					
						// DELE is sent only after the whole message has been read.
						if(delete)
						{
							_protocol.SendCommand("DELE "+index.ToString());
							response=_protocol.GetResponse();

							if(!response.Success)
								throw new PopException(response);
						}
					}
					else
						throw new PopException(response);
				}
				else
					throw new PopException(list.Response);
	
				// fired progress messages complete
				if(MessagesProgress!=null)
					MessagesProgress(this, new ProgressEventArgs(0, 1, 1, 1));
			}
			else
				throw new Exception("Not connected to any pop server. Use the Login method to connect.");
		}

		/// <summary>Gets the message at the index specified and returns it in the Stream specified.</summary>
		public void Get(int index, Stream stream)
		{
			Get(index, stream, false);
		}


		/// <summary>Gets the message at the index specified and returns it in the Stream specified.</summary>
		public void Get(int index, string filename, bool delete)
		{
			// FileMode.Create replaces any existing file of that name.
			FileStream fs=new FileStream(filename, FileMode.Create, FileAccess.Write);
			Get(index, fs, delete);
			// Closes the file after a successful Get.
			fs.Close();
		}

		/// <summary>Gets the message at the index specified and returns it in the Stream specified.</summary>
		public void Get(int index, string filename)
		{
			Get(index, filename, false);
		}
		#endregion
		
		#region Delete Methods

		private IAsyncResult BeginOverLoadedDelete(DeleteType deletetype, Hashtable paramlist, AsyncCallback callback, object state)
		{
			return _deletecallback.BeginInvoke(deletetype, paramlist, callback, state);
		}

		private void EndOverLoadedDelete(IAsyncResult result)
		{
			_deletecallback.EndInvoke(result);
		}

		/// <summary>
		/// Turns both delete forms into one table of message numbers and sends DELE for each value,
		/// stopping at the first refusal; deletions marked before the refusal stay marked.
		/// </summary>
		private void OverLoadedDelete(DeleteType deletetype, Hashtable paramlist)
		{
			if(_protocol!=null)
			{
				Hashtable indexes=null;
				int index;
				string range;
				switch(deletetype)
				{
					case DeleteType.Delete1:
						index=(int)paramlist["index"];
						indexes=new Hashtable();
						// Key and value are the same number, matching the shape
						// GetIndexesFromRange returns for single indexes.
						indexes.Add(index, index);
						break;
					case DeleteType.Delete2:
						range=(string)paramlist["range"];
						// Range expansion may send LIST commands before any DELE, and deletion
						// follows Hashtable enumeration order, not the order of the range.
						indexes=GetIndexesFromRange(range);
						break;
				}

				if(indexes!=null)
				{
					int ndx=0;
					foreach(DictionaryEntry entry in indexes)
					{
						// Uses the value, which for range parts is the number that LIST returned
						// for that index.
						ndx=(int)entry.Value;

						_protocol.SendCommand("DELE "+ndx.ToString());
						PopResponse response=_protocol.GetResponse();
						if(!response.Success)
							throw new PopException(response);
					}
				}
			}
			else
				throw new Exception("Not connected to any pop server. Use the Login method to connect.");
		}

		/// <summary>This method initiates asynchronously starts to delete a message at a given index.</summary>
		public IAsyncResult BeginDeleteAll(AsyncCallback callback, object state)
		{
			// Runs DeleteAll on a worker thread through the stored delegate; exceptions surface
			// from EndDeleteAll.
			return _deleteallcallback.BeginInvoke(callback, state);
		}

		/// <summary>ends an asynchronous delete (delete ALL) operation.</summary>
		public void EndDeleteAll(IAsyncResult result)
		{
			_deleteallcallback.EndInvoke(result);
		}

		/// <summary>This method initiates asynchronously starts to delete a message at a given index.</summary>
		public IAsyncResult BeginDelete(int index, AsyncCallback callback, object state)
		{
			Hashtable paramlist=new Hashtable();
			paramlist.Add("index", index);
			return BeginOverLoadedDelete(DeleteType.Delete1, paramlist, callback, state);
		}

		/// <summary>This method initiates asynchronously starts to delete message via a range of indexes in the form "1,3-6,12".</summary>
		/// <remarks>For example, valid ranges are "1,3-5,7,8-12" and "-1,2,4,6-8,13,16-19". Range indexing starts with 1.</remarks>
		public IAsyncResult BeginDelete(string range, AsyncCallback callback, object state)
		{
			Hashtable paramlist=new Hashtable();
			paramlist.Add("range", range);
			return BeginOverLoadedDelete(DeleteType.Delete2, paramlist, callback, state);
		}

		/// <summary>ends an asynchronous delete operation.</summary>
		public void EndDelete(IAsyncResult result)
		{
			EndOverLoadedDelete(result);
		}

		/// <summary>Deletes all messages from the POP server.</summary>
		public void DeleteAll()
		{
			if(_protocol!=null)
			{
				List list=new List();
				// Every listed message gets its own DELE through Delete; nothing is removed until
				// the session ends with QUIT, and Reset can restore them before then.
				if(list.Execute(_protocol))
				{
					foreach(ListInfo info in list.Info)
					{
						Delete(info.Number);
					}
				}
				else
					throw new PopException(list.Response);
			}
			else
				throw new Exception("Not connected to any pop server. Use the Login method to connect.");
		}

		/// <summary>Deletes a message from the server at the given index.</summary>
		public void Delete(int index)
		{
			Hashtable paramlist=new Hashtable();
			paramlist.Add("index", index);
			OverLoadedDelete(DeleteType.Delete1, paramlist);
		}

		/// <summary>Deletes a sequence of messages on the server at the 
		/// indexes listed as a range.</summary>
		/// <remarks>Valid ranges are such as "1,3-5,7,8-12" and "-1,2,4,6-8,13,16-19". Range indexing starts with 1.</remarks>
		public void Delete(string range)
		{
			Hashtable paramlist=new Hashtable();
			paramlist.Add("range", range);
			OverLoadedDelete(DeleteType.Delete2, paramlist);
		}
		#endregion
		
		/// <summary>Resets messages that were marked as deleted on the server</summary>
		public void Reset()
		{
			if(_protocol!=null)
			{
				// RSET clears every deletion mark set in this session.
				_protocol.SendCommand("RSET");
				PopResponse response=_protocol.GetResponse();
				if(!response.Success)
					throw new PopException(response);
			}
			else
				throw new Exception("Not connected to any pop server. Use the Login method to connect.");
		}

		/// <summary>Logs out of the POP server.</summary>
		public void Logout()
		{
			if(_protocol!=null)
			{
				// QUIT ends the session, which under POP3 is when the marked messages are actually
				// removed.
				_protocol.SendCommand("QUIT");
				PopResponse response=_protocol.GetResponse();
				if(!response.Success)
					throw new PopException(response);

				// The socket is closed only after the server has accepted QUIT; a refused QUIT
				// throws before this point.
				InternalReset();
			}
			else
				throw new Exception("Not connected to any pop server. Use the Login method to connect.");
		}

		/// <summary>This method closes down any open socket connections.</summary>
		private void InternalReset()
		{
			// Detaches the Tcp from the protocol before closing it; the _tcp field keeps the
			// closed instance until the next Login replaces it.
			_protocol.Tcp=null;
			if(_tcp!=null)
			{
				_tcp.Close();
			}
		}

		/// <summary>Parses a range string into individual POP formatted index values.</summary>
		/// <remarks>This method converts the range into single values via the POP
		/// LIST command. The evaluation is done on the server for ranges; single
		/// values are used as they are.</remarks>
		private Hashtable GetIndexesFromRange(string range)
		{
			// Comma-separated parts are handled one by one: a part with a dash is a span
			// "low-high", and anything else is a single number. For example, "2,5-7" yields key 2
			// with value 2, added unchecked, plus 5, 6 and 7, each checked with its own LIST and
			// kept only if the server confirms it.
			string[] indexranges=range.Split(new char[]{','});

			Hashtable list=new Hashtable();
			foreach(string indexrange in indexranges)
			{
				if(indexrange.IndexOf("-")>-1)
				{
					string[] indexes=indexrange.Split(new char[]{'-'});
					// Exactly one dash is allowed; "a-b-c" splits into three parts and is
					// rejected.
					if(indexes.Length==2)
					{
						// Any failure inside this block, whether a parse error, a low value not
						// below the high one, or a failing LIST call, is rethrown as the same
						// "Invalid range index" exception.
						try
						{
							int indexlow=int.Parse(indexes[0].Trim());
							int indexhigh=int.Parse(indexes[1].Trim());
							// The comparison is strict, so spans such as "4-4" or "7-3" are
							// rejected.
							if(indexlow < indexhigh)
							{
								for(int i=indexlow; i<=indexhigh; i++)
								{
									// Indexes already present are skipped, so "3,2-4" contains 3
									// only once.
									if(!list.ContainsKey(i))
									{
										List retlist=new List();
										// Indexes for which LIST fails are left out without
										// raising an error.
										if(retlist.Execute(_protocol, i))
										{
											list.Add(i, retlist.Info[0].Number);
										}
									}
								}
							}
							else
								throw new Exception("Retrieve: Invalid range index.");
						}
						catch
						{
							throw new Exception("Retrieve: Invalid range index.");
						}
					}
					else
						throw new Exception("Retrieve: Invalid range format.");
				}
				else
				{
					try
					{
						// Single numbers are added without asking the server, so an unknown index
						// fails only later, at LIST, RETR or DELE.
						int index=int.Parse(indexrange.Trim());
						if(!list.ContainsKey(index))
							list.Add(index, index);
					}
					catch
					{
						throw new Exception("Retrieve: Invalid range index.");
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Sends RETR and streams the multi-line reply into a MailMessage line by line until the
		/// lone dot terminator. bytes is this message's size and feeds MessageProgress, while
		/// totalbytesretrieved and totalbytes carry the caller's running and overall counts for
		/// MessagesByteProgress.
		/// </summary>
		private MailMessage DoRetrieve(int index, int bytes, ref int totalbytesretrieved, int totalbytes)
		{
			MailMessage message=null;
			_protocol.SendCommand("RETR "+index.ToString());
			PopResponse response=_protocol.GetResponse();
			if(response.Success)
			{
				// With a storage directory set, the message is created with that path; otherwise
				// it is kept in memory.
				if(_storage.Length>0) 
					message=new MailMessage(_storage);
				else
					message=new MailMessage();

				bool complete=false;

				int totalbytestoretrieve=bytes;
				// CRLF is the delimiter, so each Search call yields one line of the response.
				byte[] workdata=System.Text.Encoding.Default.GetBytes("\r\n");
				ByteBuffer buffer=new ByteBuffer();
				int bytesretrieved=0;

				MailMessageStream ms=new MailMessageStream(message, MessageAccess.Write);

				while(!complete)
				{
					buffer.Clear();
					// The buffer is cleared on each pass, so it holds exactly one line.
					buffer.Write(_protocol.Tcp.Search(workdata));

					// this is the "eom" test
					if(buffer.Length>2 && buffer[0]==46 && buffer[1]==13 && buffer[2]==10)
					{
						// A line consisting of just a dot plus CRLF (bytes 46, 13, 10) ends the
						// response; closing the stream completes the message.
						ms.Close();
						complete=true;
					}
					else
					{
						if(buffer.Length>0)
						{
							// POP3 byte-stuffing: a line that starts with a dot had one added by
							// the server, so one is removed and "..x" becomes ".x".
							if(buffer[0]==46) // remove the leading "dot"
								buffer.Cut(0,1);
				
							if(buffer.Length>0)
							{
								int _read=buffer.Length;
								// Counts bytes after dot removal, including the CRLF, so the total
								// can differ from the size LIST reported.
								bytesretrieved+=_read;
								totalbytesretrieved+=_read;
								ms.Write((byte[])buffer.Cut(0, buffer.Length), 0, _read);

								if(MessageProgress!=null)
								{
									// Progress is clamped to the expected size, so a 500-byte
									// message that yields 510 bytes reports 500 of 500 rather than
									// exceeding the total.
									if(bytesretrieved <= totalbytestoretrieve)
										MessageProgress(this, new ProgressEventArgs(0, totalbytestoretrieve, 1, bytesretrieved));
									else
										MessageProgress(this, new ProgressEventArgs(0, totalbytestoretrieve, 1, totalbytestoretrieve));
								}
								if(MessagesByteProgress!=null)
								{
									if(totalbytesretrieved <= totalbytes)
										MessagesByteProgress(this, new ProgressEventArgs(0, totalbytes, 1, totalbytesretrieved));
									else
										MessagesByteProgress(this, new ProgressEventArgs(0, totalbytes, 1, totalbytes));
								}
							}
						}
					}
				}
			}
			else
				throw new PopException(response);

			return message;
		}
		#region Event Handlers
		/// <summary>
		/// Forwards Tcp trace output with this component as the sender.
		/// </summary>
		private void ProtocolTrace(object sender, TraceEventArgs e)
		{
			if(Trace!=null)
				Trace(this, e);
		}

		/// <summary>
		/// Relays certificate verification from the Tcp to the internal event; with no subscriber,
		/// nothing is done here.
		/// </summary>
		private void _CertificateVerify(object sender, CertificateVerifyEventArgs e)
		{
			if(InternalCertificateVerify!=null)
				InternalCertificateVerify(this, e);
		}

		private void _CertificateRequest(object sender, CertificateRequestEventArgs e)
		{
			if(InternalCertificateRequest!=null)
				InternalCertificateRequest(this, e);
		}
		#endregion
		#region Event handlers
		/// <summary>This event is fired periodically during a message retrieval operation.
		/// The values passed are info on the current message. The values are
		/// part of the passed instance of the ProgressEventArgs object.</summary>
		public event ProgressEventHandler MessageProgress;

		/// <summary>This event is fired periodically during a retrieve all 
		/// messages operation. The values passed are info on the total messages
		/// to retrieveal and how many are currently retrieved. The values are
		/// part of the passed instance of the ProgressEventArgs object.</summary>
		public event ProgressEventHandler MessagesProgress;

		/// <summary>This event is fired periodically during a retrieve all 
		/// messages operation. The values passed are info on the bytes
		/// to be retrieved and how many are currently retrieved. The values are
		/// part of the passed instance of the ProgressEventArgs object.</summary>
		public event ProgressEventHandler MessagesByteProgress;

		/// <summary>This event is fired with the trace output of the underlying connection.</summary>
		public event TraceEventHandler Trace;

		/// <summary>
		/// These events are internal, so only code in the same assembly can handle certificate
		/// verification and certificate requests for the TLS connection.
		/// </summary>
		internal event CertificateVerifyEventHandler InternalCertificateVerify;
		internal event CertificateRequestEventHandler InternalCertificateRequest;
		#endregion
	}
}
