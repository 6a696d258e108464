/*
 * Wraps a lower-level SMTP protocol object and a TCP connection into a component that logs in,
 * sends messages and logs out. Login builds the connection, either direct or through a SOCKS
 * proxy, negotiates TLS before or after the server banner when asked to, and then authenticates.
 * Every send path funnels into OverloadedSend and then DoSend, which writes the envelope commands,
 * streams the dot-stuffed body and files the message under SentItems. The Begin and End methods
 * run the same synchronous methods through delegates created in InitializeComponent. The outbox,
 * sent items, DSN settings, timeout and send-all flags are shared across these calls, and any send
 * needs a prior Login.
 */
using System;
using System.Net;
using System.Web;
using System.Collections;
using System.Diagnostics;
using System.Text;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Threading;
using System.Runtime.CompilerServices;

using TorroVia.Debug;
using TorroVia.Net;
using TorroVia.Security;
using TorroVia.Licensing;

namespace TorroVia.Mail.Smtp {
	/// <summary>
	/// The SmtpClient object is a client-side SMTP (Simple Mail Transfer
	/// Protocol) client.  It allows for ESMTP, authorization, SSL/TLS and
	/// delivery status notification.
	/// </summary> 
	/// <remarks>
	/// This is a lightweight implementation of an SMTP client. All of the
	/// supported functionality is implemented with the philosophy that
	/// only supported at the protocol level should be supported at the
	/// OO framework level (this object).  This means that more browse-
	/// bale interface to the SMTP protocol is not implemented, but the
	/// user can close the gap via the exposed SmtpProtocol object and
	/// issue their own commands if needed.  Ideally though, we'd like
	/// to expose a programmer interface that is more natural.
	/// 
	/// The process of sending mail with this object goes as follows:
	/// 
	/// 1. Open a connection to a mail server with Login.
	/// 2. Establish an SMTP session with the mail server.
	/// 3. Send messages.
	/// 4. Close the connection with Logout.
	/// 
	/// Between steps 3 and 4 you can enqueue and dequeue messages
	/// for later delivery, this is a cheap way to trade-off between
	/// runtime efficiency and processing for composing emails.
	/// </remarks> 
	
	[ToolboxBitmap(typeof(SmtpClient), "smtp.ico")]
	[LicenseProvider(typeof(MailLicenseProvider))]
	public class SmtpClient : System.ComponentModel.Component, ITraceSupplier {

		#region Delegates
		
		/// <summary>
		/// Used to trace any data being sent or received from the socket.
		/// </summary>
		public event TraceEventHandler Trace;

		/// <summary>
		/// Indicates progress for sending a single messages.
		/// </summary>
		public event ProgressEventHandler MessageProgress;

		/// <summary>
		/// Indicates progress for sending the byte representation of
		/// a single message.
		/// </summary>
		public event ProgressEventHandler MessagesByteProgress;

		/// <summary>
		/// Indicates progress for sending messages, one at a time.
		/// </summary>
		public event ProgressEventHandler MessagesProgress;

		// For SSL
		internal event CertificateVerifyEventHandler InternalCertificateVerify;
		// For SSL
		internal event CertificateRequestEventHandler InternalCertificateRequest;
		
		#endregion

		#region Properties and data
		
		// For license management
		private TorroViaLicensePacket _license = null;

		// for license locking
		private static readonly object _licenseManagerLock = new object();

		/// <summary>
		/// frees any components that were allocated in the InitializeComponent
		/// </summary>
		private Container _components = null;

		/// <summary>
		/// The protocol object that is used to underly this object.
		/// </summary>
		private SmtpProtocol _protocol = new SmtpProtocol();

		/// <summary>
		/// The proxy information.
		/// </summary>
		private MailProxyInfo _proxy = new MailProxyInfo();

		/// <summary>
		/// The local outbox for this client.
		/// </summary>
		private Mailbox _outbox = new Mailbox();

		/// <summary>
		/// The local sent items.
		/// </summary>
		private Mailbox _sentitems = new Mailbox();

		/// <summary>
		/// The DSN information that we use with the Envelope structure.
		/// </summary>
		private DsnInfo _dsninfo = new DsnInfo();

		/// <summary>
		/// The Timeout value used for the underling Tcp object.
		/// </summary>
		private int _timeout = 0;

		/// <summary>
		/// The Tcp object we use.
		/// </summary>
		private Tcp _tcp = null;

		/// <summary>
		/// Used to keep track if we're mid-send all-queued-messages.
		/// </summary>
		private bool _insendall = false;

		/// <summary>
		/// Used to exit send all message once it starts.
		/// </summary>
		private bool _sendallcancel = false;

		// internal bool used to track if we're doing SSL or not.
		internal MailSSLSecurity _mailsslsecurity = MailSSLSecurity.None;

		// delegates used for the asynchronous calls
		private LoginCallback _logincallback = null;
		/// <summary>
		/// Bound to OverloadedSend, so its BeginInvoke takes a SendType and the packed parameter
		/// table that every BeginSend overload builds.
		/// </summary>
		private SendCallback _sendcallback = null;
		/// <summary>
		/// Bound to the parameterless SendAll, so BeginSendAll passes only the callback and state.
		/// </summary>
		private SendAllCallback _sendallcallback = null;

		#endregion

		#region Constructor and Initialization Code
#region LicenseManagement ValidateLicense method
//-----------------------------------------------------------------------------------------
//             private void ValidateLicense()              Desc: Verifies that we've got a 
//                                                         valid license.
//
//-----------------------------------------------------------------------------------------
		private void ValidateLicense() 
		{
			// At runtime the check runs under a private license context that is swapped in for the
			// duration. At design time the host's current context is used as is.
			// LicenseManager.Validate throws when no valid license is granted, so a failure here
			// stops construction before anything else is set up.
			if(LicenseManager.CurrentContext.UsageMode==LicenseUsageMode.Runtime) 
			{
				// LicenseManager.CurrentContext is process-wide, so the swap and restore must not
				// interleave with another instance doing the same. Locking on the LicenseManager
				// type serializes this across all threads.
				lock(typeof(LicenseManager)) 
				{
					// Saved before the swap so the finally block can put the caller's context back
					// whatever Validate does.
					System.ComponentModel.LicenseContext licensecontext=LicenseManager.CurrentContext;
					try 
					{
						// The swapped-in context decides how the license is looked up while
						// Validate runs.
						LicenseManager.CurrentContext=new TorroViaLicenseContext();
						// Locking with the static key stops other code from replacing the context
						// while Validate reads it. The same key must be passed to UnlockContext
						// below.
						LicenseManager.LockContext(_licenseManagerLock);
						// The returned license packet is kept in _license for the component's
						// lifetime.
						_license=(TorroViaLicensePacket)LicenseManager.Validate(typeof(SmtpClient),this);
					}
					finally 
					{
						// Unlocking must come before restoring the context, because the
						// CurrentContext setter rejects changes while the context is locked.
						// Reversing these two steps would throw inside finally.
						LicenseManager.UnlockContext(_licenseManagerLock);
						// Restores the caller's context even when Validate threw, so other
						// components see the context they had before.
						LicenseManager.CurrentContext=licensecontext;
					}
				}
			}
			else 
			{
				// Design-time path: this validates against whatever context the host supplies,
				// with no swap and no lock.
				_license=(TorroViaLicensePacket)LicenseManager.Validate(typeof(SmtpClient),this);
			}
		}
//----------------------------
#endregion

#region Constructor methods
//-----------------------------------------------------------------------------------------
// 		   Constructor method            Desc: Called to create the object with a container.
//
//-----------------------------------------------------------------------------------------
		public SmtpClient(IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			ValidateLicense();
			// Registration with the designer container happens only after the license check
			// passes, so an unlicensed instance never joins the container.
			container.Add(this);
			InitializeComponent();
		}
//-----------------------------------------------------------------------------------------
// 		   Constructor method            Desc: Called to create the object, the normal way.
//
//-----------------------------------------------------------------------------------------
		public SmtpClient()
		{
			// Validation precedes InitializeComponent, so the asynchronous delegates are never
			// created for an instance whose license check threw.
			ValidateLicense();
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			InitializeComponent();
		}
//----------------------------
#endregion

#region Component Designer generated code
//-----------------------------------------------------------------------------------------
//            Method InitializeComponent          Desc: Creates the container and the
//                                                      delegates for the asynchronous calls.
//
//-----------------------------------------------------------------------------------------
		private void InitializeComponent()
		{
			_components=new System.ComponentModel.Container();
			_logincallback=new LoginCallback(Login);
			_sendcallback=new SendCallback(OverloadedSend);
			_sendallcallback=new SendAllCallback(SendAll);
		}
//----------------------------
#endregion
		
		#endregion

		#region Public properties with code
		
	#region SmtpClient Dsn property
//-----------------------------------------------------------------------------------------
//             Property Dsn get method             Desc: method to get the Dsn object, data
//                                                       "stored" here.
//
//-----------------------------------------------------------------------------------------
		[Browsable(false)]
		public DsnInfo Dsn 
		{
			get
			{
				// Every send reads this same DsnInfo instance. Changes made through it shape the
				// RET, ENVID, NOTIFY and ORCPT parameters of the next MAIL FROM and RCPT TO
				// commands.
				return _dsninfo;
			}		
		}
//----------------------------
	#endregion
		
	#region SmtpClient Proxy property
//-----------------------------------------------------------------------------------------
//            Property Proxy get method            Desc: method used to get the proxy
//                                                       information for this client.
//
//-----------------------------------------------------------------------------------------
		[Browsable(false)]
		public MailProxyInfo Proxy
		{
			get
			{
				// Proxy settings are read only inside Login when the Tcp object is built, so
				// changing them affects the next Login and not an open connection.
				return _proxy;
			}
		}
//----------------------------
	#endregion
		
	#region SmtpClient Outbox and SentItems properties
//-----------------------------------------------------------------------------------------
//             Property Outbox get method          Desc: method to access the outbox.
//
//-----------------------------------------------------------------------------------------
		[Browsable(false)]
		public Mailbox Outbox 
		{
			get
			{
				// Messages queued here are sent by Send(int), which removes one by index, or by
				// SendAll, which removes them after the loop.
				return _outbox;
			}
		}
//-----------------------------------------------------------------------------------------
//            Property SentItems get method        Desc: method to access "Sent" items.
//
//-----------------------------------------------------------------------------------------
		[Browsable(false)]
		public Mailbox SentItems 
		{
			get
			{
				// DoSend appends each message here once the server has accepted its body. Nothing
				// in this class removes entries from it.
				return _sentitems;
			}
		}
//----------------------------
	#endregion
		
	#region SmtpClient Extensions property
//-----------------------------------------------------------------------------------------
//            Property Extensions get method       Desc: method used to get the ESMTP 
//                                                       extensions of the server.
//
//-----------------------------------------------------------------------------------------
		[Browsable(false)]
		public Strings Extensions
		{
			get
			{
				// Comes straight from the protocol object. Logout clears this list when it closes
				// the session.
				return _protocol.Extensions;
			}
		}
//----------------------------
	#endregion

	#region SmtpClient Connected property
//-----------------------------------------------------------------------------------------
//             Property Connected get method       Desc: Returns true if we're connected
//                                                       to a server.
//
//-----------------------------------------------------------------------------------------
		[Browsable(false)]
		public bool Connected
		{
			get
			{
				bool returnvalue=false;
				// _protocol is only assigned at its declaration, so this guard always passes, and
				// the answer is whatever the protocol object reports.
				if (_protocol!=null)
				{
					returnvalue=_protocol.Connected;
				}
				return returnvalue;
			}
		}
//----------------------------
	#endregion

	#region SmtpClient Timeout property
//-----------------------------------------------------------------------------------------
//               Property Timeout get/set method   Desc: Gets or sets the timeout of the
//                                                       underlying connection.
//
//-----------------------------------------------------------------------------------------
		public int Timeout
		{
			get
			{
				int returnval=_timeout;
				// Once Login has created a Tcp object, its live timeout is reported in place of
				// the stored value.
				if (_tcp!=null)
				{
					returnval=_tcp.Timeout;
				}
				return returnval;
			}
			set
			{
				// _timeout is updated too, because the next Login builds a new Tcp object and
				// copies this stored value into it.
				if (_tcp!=null)
				{
					_tcp.Timeout=value;
				}
				_timeout=value;
			}
		}
//----------------------------
	#endregion

	#region SmtpClient Protocol property
//-----------------------------------------------------------------------------------------
//             Property Protocol get method        Desc: The protocol object used by this
//                                                       object.  This exposes the low level
//                                                       interface.
//-----------------------------------------------------------------------------------------
		[Browsable(false)]
		public SmtpProtocol Protocol 
		{
			get
			{
				// Gives callers the same protocol object this client sends through, including the
				// Tcp connection that Login attaches to it.
				return _protocol;
			}
		}
//----------------------------
	#endregion

	#region SmtpClient Banner property
//-----------------------------------------------------------------------------------------
//                Property Banner get method       Desc: This returns the information that
//                                                       the sever replied with at the moment
//                                                       it accepted a connection from us.
//-----------------------------------------------------------------------------------------
		[Browsable(false)]
		public SmtpResponse Banner 
		{
			get
			{
				return _protocol.Banner;
			}
		}
//----------------------------
	#endregion

		#endregion
		
		#region Public methods
		
	#region Login Method
		
	#region BeginLogin Methods

		#region BeginLogin overload 0 (port) (auth) (bind)
//-----------------------------------------------------------------------------------------
// 	  Overloaded BeginLogin method 0                    Desc: Calls the first layer method
//                                                       asynchronously with all of the
//                                                       given parameters.
//
//-----------------------------------------------------------------------------------------
		public IAsyncResult BeginLogin(string servername,
										   int port,
										   ISmtpAuthentication authenticationmethod,
										   IPEndPoint localbind,
										   AsyncCallback callback,
										   Object state) 
		{
			// All BeginLogin overloads invoke this one delegate, which is bound to the
			// four-argument Login. The connect, TLS and authentication steps therefore run on a
			// thread-pool thread, and any exception they raise surfaces at EndLogin.
			return _logincallback.BeginInvoke(servername,
											  port,
											  authenticationmethod,
											  localbind,
											  callback,
											  state);
		}
//----------------------------
		#endregion
		
		#region BeginLogin overload 0 with username/password (port) (bind)
//-----------------------------------------------------------------------------------------
// 	  Overloaded BeginLogin method 0
//         with username/password                      Desc: This is the call that converts
//                                                       the username and password to a user
//                                                       pass authentication object then
//                                                       calls the first layer method.
//
//-----------------------------------------------------------------------------------------
		public IAsyncResult BeginLogin(string servername,
										   int port,
										   string username,
										   string password,
										   IPEndPoint localbind,
										   AsyncCallback callback,
										   Object state) 
		{
			// The credentials are wrapped in an SmtpUserPassAuthentication on the calling thread
			// before the asynchronous login starts. The wrapper's Authenticate is called only
			// after the connection and any TLS negotiation.
			return _logincallback.BeginInvoke(servername,
											  port,
											  new SmtpUserPassAuthentication(username,
											  password),
											  localbind,
											  callback,
											  state);
		}
//----------------------------
		#endregion
		
		#region BeginLogin overload 0 (port 25, no auth)
//-----------------------------------------------------------------------------------------
//   Overloaded BeginLogin method 0/no auth              Desc: Calls the first layer method
//                                                       passing default values for the 
//                                                       parameters.
//
//-----------------------------------------------------------------------------------------
		public IAsyncResult BeginLogin(string servername,
									   IPEndPoint localbind,
									   AsyncCallback callback,
									   Object state) 
		{
			// Defaults to port 25 with no authentication, while still honouring the supplied local
			// endpoint.
			return _logincallback.BeginInvoke(servername,
											  25,
											  null,
											  localbind,
											  callback,
											  state);
		}
//----------------------------
		#endregion
		
		#region BeginLogin overload 1 (port 25, no bind)
//-----------------------------------------------------------------------------------------
// 	  Overloaded BeginLogin method 1
//                            (port 25, no bind)       Desc: This is the call that makes
//                                                       the port default so that we can 
//                                                       call the first level method.
//
//-----------------------------------------------------------------------------------------
		public IAsyncResult BeginLogin(string servername,
										   ISmtpAuthentication authenticationmethod,
										   AsyncCallback callback,
										   Object state) 
		{
			// Port 25 and a null endpoint, so Login creates the Tcp object without binding a local
			// address.
			return _logincallback.BeginInvoke(servername,
											  25,
											  authenticationmethod,
											  null,
											  callback,
											  state);
		}
//----------------------------
		#endregion
		
		#region BeginLogin overload 1 with username/password (port 25/no bind)
//-----------------------------------------------------------------------------------------
// 	  Overloaded BeginLogin method 1
//          with username/password                     Desc: This is the call that converts
//                                                       the username and password to a user
//                                                       pass authentication object then calls
//                                                       the first layer method.
//
//-----------------------------------------------------------------------------------------
		public IAsyncResult BeginLogin(string servername, string username, string password,
										AsyncCallback callback, Object state) 
		{
			// Same as the credentials overload above, fixed to port 25 and with no local bind.
			return _logincallback.BeginInvoke(servername,
											  25, 
											  new SmtpUserPassAuthentication(username,
											                                      password), 
											  null, 
											  callback, 
											  state);
		}
//----------------------------
		#endregion

		#region BeginLogin overload 1 with username/password (port/no bind)
//-----------------------------------------------------------------------------------------
// 	  Overloaded BeginLogin method 1
//          with port and username/password            Desc: This is the call that converts
//                                                       the username and password to a user
//                                                       pass authentication object then calls
//                                                       the first layer method.
//
//-----------------------------------------------------------------------------------------
		public IAsyncResult BeginLogin(string servername, int port, string username, string password,
										AsyncCallback callback, Object state) 
		{
			// Like the previous overload, but the caller chooses the port.
			return _logincallback.BeginInvoke(servername,
											  port, 
											  new SmtpUserPassAuthentication(username,
											                                      password), 
											  null, 
											  callback, 
											  state);
		}
//----------------------------
		#endregion
		
		#region BeginLogin overload 2 (port, no auth)
//-----------------------------------------------------------------------------------------
// 	  Overloaded BeginLogin method 2                    Desc: Called when we know the server
//                                                       name, port and local bind address.
//                                                       Calls the first-layer method with a
//                                                       NULL authentication parameter.
//
//-----------------------------------------------------------------------------------------
		public IAsyncResult BeginLogin(string servername, int port, IPEndPoint localbind,
										AsyncCallback callback, Object state) 
		{
			// A null authentication object makes Login skip the AUTH step entirely after the
			// connection and TLS steps.
			return _logincallback.BeginInvoke(servername,
											  port, 
											  null, 
											  localbind, 
											  callback, 
											  state);
		}
//----------------------------
		#endregion

		#region BeginLogin overload 3 (port, auth, no bind)
//-----------------------------------------------------------------------------------------
// 	  Overloaded BeginLogin method 3                    Desc: This call takes a port and 
//          (port, auth, no bind)                        authentication method and calles
//                                                       the first level method directly.
//
//-----------------------------------------------------------------------------------------
		public IAsyncResult BeginLogin(string servername,
										   int port,
										   ISmtpAuthentication authenticationmethod,
										   AsyncCallback callback,
										   Object state) 
		{
			// The caller chooses the port and authentication, and no local endpoint is bound.
			return _logincallback.BeginInvoke(servername,
											  port,
											  authenticationmethod,
											  null,
											  callback,
											  state);
		}
//----------------------------
		#endregion

		#region BeginLogin overload 4 (port, no auth, no bind)
//-----------------------------------------------------------------------------------------
// 	  Overloaded BeginLogin method 4 		              Desc: This call passes a given port, 
//          (no auth, no bind, port)                     along with default null, null
//                                                       parameters to the first level method.
//
//-----------------------------------------------------------------------------------------
		public IAsyncResult BeginLogin(string servername,
										   int port,
										   AsyncCallback callback,
										   Object state) 
		{
			// Only the port is chosen, so Login will neither bind locally nor authenticate.
			return _logincallback.BeginInvoke(servername,
											  port,
											  null,
											  null,
											  callback,
											  state);
		}
//----------------------------
		#endregion

		#region BeginLogin overload 5 (no port, no auth, no bind)
//-----------------------------------------------------------------------------------------
// 	  Overloaded BeginLogin method 5 		              Desc: This call passes the default
//          (no auth, no bind, no port)                  port 25, along with default null, null
//                                                       parameters to the first level method.
//
//-----------------------------------------------------------------------------------------
		public IAsyncResult BeginLogin(string servername,
										   AsyncCallback callback,
									           Object state) 
		{
			// Fully defaulted: port 25, no authentication and a null bind. The synchronous
			// Login(servername) differs from this, because it binds to IPAddress.Any with port 0.
			return _logincallback.BeginInvoke(servername,
											  25,
											  null,
											  null,
											  callback,
											  state);
		}

		#endregion

	#endregion
		
	#region EndLogin Method
//-----------------------------------------------------------------------------------------
// 	  Method:EndLogin                                    Desc: Called to end the login method.
//
//-----------------------------------------------------------------------------------------
		public void EndLogin(IAsyncResult result) 
		{
			// EndInvoke blocks until the login finishes and rethrows any exception it raised, such
			// as an SmtpException from a refused STARTTLS or the failed-authentication exception.
			// result must come from a BeginLogin call on this instance.
			_logincallback.EndInvoke(result);
		}
	#endregion
		
	#region (synchronous) Login Methods
		
		#region Login overload 1 with username/password (port 25/no bind)
//-----------------------------------------------------------------------------------------
// 	  Overloaded Login method 1
//          with username/password                     Desc: This is the call that converts
//                                                       the username and password to a user
//                                                       pass authentication object then calls
//                                                       the first layer method.
//
//-----------------------------------------------------------------------------------------
		public void Login(string servername,
						  string username,
						  string password) 
		{
			// Routes through the five-argument overload, so the local bind ends up null and the
			// port is 25.
			Login(servername,
				  25,
				  username,
				  password);
		}
//----------------------------
		#endregion
		
		#region Login overload 4 (port, username/password, bind)
//-----------------------------------------------------------------------------------------
// 	  Overloaded Login method 4 		              Desc: This call converts the username
//          (port, username/password, bind)              and password to a user pass
//                                                       authentication object then calls
//                                                       the first level method.
//
//-----------------------------------------------------------------------------------------
		public void Login(string servername,
							  int port,
							  string username,
							  string password,
							  IPEndPoint localbind) 
		{
			// The credentials become an SmtpUserPassAuthentication before the primary Login is
			// called.
			Login(servername,
				  port,
				  new SmtpUserPassAuthentication(username, 
				                                      password),
				  localbind);
		}
//----------------------------
		#endregion
		
		#region Login overload 5 (port, username/password, no bind)
//-----------------------------------------------------------------------------------------
// 	  Overloaded Login method 5		                  Desc: This call passes a given port, 
//          (username/password, no bind)                 username and password along with a
//                                                       null local bind address.
//
//-----------------------------------------------------------------------------------------
		public void Login(string servername,
							  int port,
							  string username,
							  string password) 
		{
			// Passes an explicit null bind, so the Tcp object is created without a local endpoint.
			Login(servername,
				  port,
				  username,
				  password,
				  null);
		}
//----------------------------
		#endregion

	#endregion
		
	#region public Login methods

	#region Login overload 0/primary method
//-----------------------------------------------------------------------------------------
// 	  Overloaded Login method 0      (first layer method)			Desc: This method raises
//                                                        errors from the server.  It doesn't
//                                                        attempt error recovery.
//-----------------------------------------------------------------------------------------
		public void Login(string servername, 
								   int port,
								   ISmtpAuthentication authenticationmethod,
								   IPEndPoint localbind) 
		{
			// Any earlier connection is closed first, so calling Login again replaces the old
			// session. A fresh Tcp object is always built below.
			Reset();
			// Choosing the proxy: SOCKS4 carries only a user name, while SOCKS5 also carries a
			// password. Any other non-None proxy type leaves proxy null and falls through to a
			// direct connection.
			if(_proxy.Type != MailProxyType.None) 
			{
				// create a socket with the specified proxy type
				IProxy proxy = null;
				if(_proxy.Type == MailProxyType.SocksVersion4) 
				{
					// When a local endpoint is given, it goes to the proxy object instead of the
					// Tcp object.
					if(localbind != null)
						proxy = new Socks4Proxy(_proxy.Server, 
												_proxy.Port,
												_proxy.Username,
												localbind);
					else
						proxy = new Socks4Proxy(_proxy.Server, 
												_proxy.Port,
												_proxy.Username);
				}
				else if(_proxy.Type == MailProxyType.SocksVersion5) 
				{
					if(localbind != null)
						proxy = new Socks5Proxy(_proxy.Server, 
												_proxy.Port,
												_proxy.Username,
												_proxy.Password,
												localbind);
					else
						proxy = new Socks5Proxy(_proxy.Server, 
												_proxy.Port,
												_proxy.Username,
												_proxy.Password);
				}
				// proxy is null here only for a proxy type other than the two SOCKS versions, and
				// then the connection is made directly.
				if(proxy != null)
					_tcp = new Tcp(proxy);
				else
				{
					if(localbind != null)
						_tcp = new Tcp(localbind);
					else
						_tcp = new Tcp();
				}
			}
			else 
			{
				if(localbind != null)
					_tcp = new Tcp(localbind); 
				else
					_tcp = new Tcp();
			}
			// Applied before Connect, so the connect step and the banner read already use the
			// configured timeout.
			_tcp.Timeout = _timeout;
			
			// The handlers are attached before Connect and Negotiate. This lets certificate
			// callbacks raised during TLS setup, and trace data from the very first bytes, reach
			// this client's events.
			_tcp.CertificateRequest+=new TorroVia.Security.CertificateRequestEventHandler(_CertificateRequest);
			_tcp.CertificateVerify+=new TorroVia.Security.CertificateVerifyEventHandler(_CertificateVerify);
			_tcp.Trace+=new TorroVia.Debug.TraceEventHandler(ProtocolTrace);

			// The protocol object must point at the new connection before EstablishConnection or
			// any command goes through it.
			_protocol.Tcp = _tcp;

			// connect to the specified SMTP server
			_tcp.Connect(servername, port);

			// If we're using SSL then negotiate
			if(_mailsslsecurity==MailSSLSecurity.Implicit)
			{
				// Implicit mode: TLS starts right after the TCP connect and before the banner, so
				// the server greeting is already read over the encrypted channel.
				_tcp.SecureProtocol = TorroVia.Security.SecureProtocol.Tls;
				_tcp.Negotiate(servername, false);
			}

			// now we should read the response first (since we're the client)
			_protocol.EstablishConnection();

			// If we're using Explicit SSL then perform the STARTTLS negotiation
			if((_mailsslsecurity==MailSSLSecurity.Explicit)||(_mailsslsecurity==MailSSLSecurity.AttemptExplicit))
			{
				// Explicit modes ask for TLS after the banner. On a success reply the same socket
				// is upgraded in place, and any later command and the authentication travel
				// encrypted.
				_protocol.SendCommand("STARTTLS");
				SmtpResponse response=(SmtpResponse)_protocol.GetResponse();
				if(response.Success)
				{
					_tcp.SecureProtocol = TorroVia.Security.SecureProtocol.Tls;
					_tcp.Negotiate(servername, false);
				}
				else
				{
					// For AttemptExplicit a refused STARTTLS is ignored, and the session goes on
					// in plain text. Explicit throws with the server's reply.
					if(_mailsslsecurity==MailSSLSecurity.AttemptExplicit)
					{
						// allow the connection to proceed, but obviously not with ssl
					}
					else
					{
						throw new SmtpException(response);
					}
				}
			}

			// now we see if we should authenticate
			if (authenticationmethod != null && 
				!authenticationmethod.Authenticate(_protocol)) 
			{
				// Authentication runs last, after any TLS upgrade. If Authenticate returns false,
				// Login ends with a plain Exception, and the connection opened above is left in
				// place until Reset or Logout.
				throw new Exception("Failed to authenticate with the SMTP server");
			}
		}
//----------------------------
		#endregion
		
		#region Login overload 1
//-----------------------------------------------------------------------------------------
// 	  Overloaded Login method 1 					  Desc: This method is called when only
//                            (no bind)                  the server, port and authentication
//                                                       scheme is available.
//
//-----------------------------------------------------------------------------------------
		public void Login(string servername,
						  int port,
						  ISmtpAuthentication authenticationmethod) 
		{
			// The cast selects the primary overload, and a null bind means no local endpoint.
			Login(servername,
				  port,
				  authenticationmethod,
				  (IPEndPoint)null);
		}
//----------------------------
		#endregion
		
		#region Login overload 2
//-----------------------------------------------------------------------------------------
// 	  Overloaded Login method 2 		              Desc: This method is called when we only
//                            (no bind, port)            know the server and authentication
//                                                       scheme we're using.
//
//-----------------------------------------------------------------------------------------
		public void Login(string servername,
						  ISmtpAuthentication authenticationmethod) 
		{
			// Fills in port 25 and passes the authentication on with no local bind.
			Login(servername,
				  25,
				  authenticationmethod);
		}
//----------------------------
		#endregion
		

		#region Login overload 3
//-----------------------------------------------------------------------------------------
// 	  Overloaded Login method 3 			          Desc: This method is called when we only
//                        (no auth)                      know the server and port we're using,
//                                                       and need to pass in a override local
//                                                       bind address.
//
//-----------------------------------------------------------------------------------------
		public void Login(string servername,
						  int port,
						  IPEndPoint localbind) 
		{
			// Typed null casts select the primary overload and skip authentication, while the
			// given endpoint is still bound.
			Login(servername, 
				  port, 
				  (ISmtpAuthentication)null, 
				  localbind);
		}
//----------------------------
		#endregion
		
		#region Login overload 4
//-----------------------------------------------------------------------------------------
// 	  Overloaded Login method 4  		              Desc: This method is called when we only
//                  (no bind, no auth)                   know the server and port we're using.
//
//-----------------------------------------------------------------------------------------
		public void Login(string servername, int port) 
		{
			// Unlike the other overloads without a bind, this passes IPAddress.Any with port 0.
			// The Tcp(localbind) constructor is used, with any local address and a port chosen by
			// the system.
			Login(servername, 
				  port, 
				  (ISmtpAuthentication)null, 
				  new IPEndPoint(IPAddress.Any, 0));
		}
//----------------------------
		#endregion
		
		#region Login overload 5
//-----------------------------------------------------------------------------------------
// 	  Overloaded Login method 5                       Desc: Overload that enables the user
//                            			             to only give the server name.  Defaults
//                                                       port to 25.
//-----------------------------------------------------------------------------------------
		public void Login(string servername) 
		{
			// Reaches the primary Login through the overload above, so it also binds to
			// IPAddress.Any with port 0.
			Login(servername, 
				  25);
		}
//----------------------------
		#endregion
	#endregion
		#endregion
		
	#region Send Method
		
	#region BeginSend Methods
		#region BeginSend overload 1 (queued message
//-----------------------------------------------------------------------------------------
// 	  Overloaded BeginSend method 1 (queued message)       Desc: A way to call the second level method.
//
//-----------------------------------------------------------------------------------------
		public IAsyncResult BeginSend(int index,
									AsyncCallback callback, 
									Object state) 
		{
			// Each BeginSend packs its arguments into a Hashtable under fixed string keys, so one
			// delegate signature serves all overloads. OverloadedSend reads them back under the
			// same keys, and renaming a key on one side leaves that value null or fails the
			// unboxing cast.
			Hashtable paramlist=new Hashtable();
			paramlist.Add("index",index);
			return BeginOverloadedSend(SendType.Send1, 
									   paramlist, 
									   callback, 
									   state);
		}
//----------------------------
		#endregion
		
		#region BeginSend overload 2 with MailMessage
//-----------------------------------------------------------------------------------------
// 	  Overloaded BeginSend method 2 w/message             Desc: Overloaded to call the second
//                                                       level method.
//
//-----------------------------------------------------------------------------------------
		public IAsyncResult BeginSend(MailMessage message,
								        AsyncCallback callback, 
									    Object state) 
		{
			// SendType.Send2 tells OverloadedSend to send the message as given rather than compose
			// one.
			Hashtable paramlist=new Hashtable();
			paramlist.Add("message",message);
			return BeginOverloadedSend(SendType.Send2, 
									   paramlist,
									   callback, 
									   state);
		}
		#endregion
		
		#region BeginSend overload 3 with html/contenturi strings 
//-----------------------------------------------------------------------------------------
// 	  Overloaded BeginSend method 3 html/contenturi       Desc: Overloaded to call the second
//                                                       level method.
//
//-----------------------------------------------------------------------------------------
		public IAsyncResult BeginSend(string from,
									  string to,
									  string subject,
									  string html,
									  string contentpath,
									  string attachedfilelist,
									  AsyncCallback callback, 
									  Object state) 
		{
			// The strings go in unparsed. Address parsing and attachment lookup happen on the
			// background thread, so their errors surface at EndSend rather than here.
			Hashtable paramlist=new Hashtable();
			paramlist.Add("from",from);
			paramlist.Add("to",to);
			paramlist.Add("subject",subject);
			paramlist.Add("html",html);
			paramlist.Add("contentpath",contentpath);
			paramlist.Add("attachedfilelist",attachedfilelist);
			return BeginOverloadedSend(SendType.Send3, 
									   paramlist,
									   callback, 
									   state);
		}
		#endregion
		
		#region BeginSend overload four is 
//-----------------------------------------------------------------------------------------
// 	  Overloaded BeginSend method 4 (html/uri)             Desc: Overloaded to call the second
//                                                        level method.
//
//-----------------------------------------------------------------------------------------
		public IAsyncResult BeginSend(string from,
									  string to,
									  string subject,
									  System.Uri uri,
									  bool embedremoteresources,
									  string attachedfilelist,
									  AsyncCallback callback, 
									  Object state) 
		{
			// embedremoteresources is boxed into the table and unboxed as bool by the Send4 case.
			Hashtable paramlist=new Hashtable();
			paramlist.Add("from",from);
			paramlist.Add("to",to);
			paramlist.Add("subject",subject);
			paramlist.Add("uri",uri);
			paramlist.Add("embedremoteresources",embedremoteresources);
			paramlist.Add("attachedfilelist",attachedfilelist);
			return BeginOverloadedSend(SendType.Send4, 
									      paramlist,
									      callback, 
									      state);
		}
		#endregion
		
		#region BeginSend overload five
//-----------------------------------------------------------------------------------------
// 	  Overloaded BeginSend method 5 (plain text)		     Desc: Overloaded to call the second
//                                                        level method.
//
//-----------------------------------------------------------------------------------------
		public IAsyncResult BeginSend(string from,
									  string to,
									  string subject,
									  string messagetext,
									  string attachedfilelist,
									  AsyncCallback callback, 
									  Object state) 
		{
			// Plain-text variant; the Send5 case builds the body with AddText.
			Hashtable paramlist=new Hashtable();
			paramlist.Add("from",from);
			paramlist.Add("to",to);
			paramlist.Add("subject",subject);
			paramlist.Add("messagetext",messagetext);
			paramlist.Add("attachedfilelist",attachedfilelist);
			return BeginOverloadedSend(SendType.Send5, 
									   paramlist,
									   callback, 
									   state);
		}
		#endregion
	#endregion
		
	#region EndSend Method
//-----------------------------------------------------------------------------------------
// 	  Method:EndSend                                        Desc: Called to end the send method.
//
//-----------------------------------------------------------------------------------------
		public void EndSend(IAsyncResult result) 
		{
			// This works for every BeginSend overload, because all of them invoke _sendcallback.
			// Exceptions from composing or sending, including the bad-recipient exception, are
			// rethrown here.
			_sendcallback.EndInvoke(result);
		}
	#endregion
		
	#region (Synchronous) Send Methods

	#region Overloaded Send method private implementation
		/// <summary>
		/// Used when the server supports pipelining. MAIL FROM, every RCPT TO and DATA are joined
		/// into one command, and the replies are read back in the same order. Refused recipients go
		/// into brex, which DoSend throws only after the body has been delivered.
		/// </summary>
		private void SendPipelined(MailMessage message, SmtpBadRecipientException brex)
		{
			// outstanding counts the commands in the batch and also serves as the reply index that
			// each recipient will get.
			int outstanding =0;
			// now send the envelope information given the various SMTP
			// extensions we support, we kind of have to do this separately
			// from delivering the whole message body
			string mailfrom = "MAIL FROM: " + message.From.ToString("r");
			// need to check if the remote server will handle delivery status notifications
			if(_protocol.Dsn)
			{
				// Under DSN, RET asks for the full message or only the headers, and ENVID is added
				// only for a non-empty envelope id. Example: ReturnFullMessage false, no id and
				// SIZE supported give MAIL FROM followed by the address, then RET=HDRS and SIZE=
				// with message.Size.
				mailfrom += " RET=";
				
				// see if the user sent us the whole email message or just the headers
				if(_dsninfo.ReturnFullMessage)
					mailfrom += "FULL";
				else
					mailfrom += "HDRS";

				// add in the sender's envelope id that will be used by the remote
				// server and is returned to us
				if(_dsninfo._envelopeid != null && _dsninfo._envelopeid.Length > 0)
					mailfrom = mailfrom + " ENVID=" + _dsninfo._envelopeid;
			}
			// now see if we can provide a message size for the message
			if(_protocol.SizeExtension)
				mailfrom = mailfrom + " SIZE=" + message.Size.ToString();

			// now send the MAIL FROM command
			mailfrom += "\r\n";
			// MAIL FROM takes reply 0, so the first recipient gets index 1.
			outstanding++;

			// figure out the delivery notification option now
			string notify = GetNotification();
			
			// this variable is used to keep track of who the SMTP
			// server was unable to send to
			Hashtable badrecipienthash = new Hashtable();
			// now send recipients in each line
			foreach(EmailAddress e in message.To)
			{
				mailfrom = mailfrom + "RCPT TO: " + e.ToString("r");
				// The key is the reply index, not the address. Example: To a and b plus Cc c give
				// keys 1, 2 and 3, DATA becomes index 4, and outstanding ends at 5.
				badrecipienthash.Add(outstanding, e.ToString());
				
				// NOTIFY is added only when GetNotification returns text. ORCPT is always added
				// under DSN, using the address's "s" form passed through _dsninfo.encodextext.
				if(_protocol.Dsn)
				{					
					// if the notify string is not blank add it
					if(notify.Length > 0)
						mailfrom = mailfrom + " NOTIFY=" + notify;
					// add on the orcpt address
					mailfrom = mailfrom + " ORCPT=rfc822;" + _dsninfo.encodextext(e.ToString("s"));
				}
				mailfrom += "\r\n";
				outstanding++;
			}			
			
			// Cc and Bcc recipients are handled exactly like To. In this path a refused recipient
			// of any kind is collected instead of thrown, while the non-pipelined path throws for
			// To and Cc.
			foreach(EmailAddress e in message.Cc)
			{
				mailfrom = mailfrom + "RCPT TO: " + e.ToString("r");
				badrecipienthash.Add(outstanding, e.ToString());
				
				if(_protocol.Dsn)
				{					
					// if the notify string is not blank add it
					if(notify.Length > 0)
						mailfrom = mailfrom + " NOTIFY=" + notify;
					// add on the orcpt address
					mailfrom = mailfrom + " ORCPT=rfc822;" + _dsninfo.encodextext(e.ToString("s"));
				}
				mailfrom += "\r\n";
				outstanding++;
			}
			
			foreach(EmailAddress e in message.Bcc)
			{
				mailfrom = mailfrom + "RCPT TO: " + e.ToString("r");
				badrecipienthash.Add(outstanding, e.ToString());
				
				if(_protocol.Dsn)
				{					
					// if the notify string is not blank add it
					if(notify.Length > 0)
						mailfrom = mailfrom + " NOTIFY=" + notify;
					// add on the orcpt address
					mailfrom = mailfrom + " ORCPT=rfc822;" + _dsninfo.encodextext(e.ToString("s"));
				}
				mailfrom += "\r\n";
				outstanding++;
			}
			// DATA closes the batch without a CRLF of its own, and the whole string goes out in a
			// single SendCommand call.
			mailfrom += "DATA";
			
			// send the data
			_protocol.SendCommand(mailfrom);
			// Counts the DATA reply, so the loop below reads exactly one reply per command in the
			// batch.
			outstanding++;
			
			// SmtpResponse object to hold the server's reply
			SmtpResponse response = null;
			// Reply i answers command i. A failure at a recipient index is recorded and reading
			// goes on. A failure at index 0 (MAIL FROM) or at the last index (DATA) throws, and
			// any later replies are left unread.
			for (int i=0; i < outstanding ; i++)
			{
				response=_protocol.GetResponse();
				// see if we get a 550 back
				if(response.Success == false)
				{
					if(badrecipienthash.Contains(i))
					{
						// Stores the server's reply text against the address in its default
						// ToString form.
						brex.BadRecipients.Add((string)badrecipienthash[i], response.Text);
					}
					else
						throw new SmtpException(response);
				}
			}
		}

		/// <summary>
		/// Common body of every Send and BeginSend. It turns the packed arguments into one
		/// MailMessage and sends it with DoSend, on the caller's thread for Send and on a pool
		/// thread for BeginSend.
		/// </summary>
		private void OverloadedSend(SendType sendtype,Hashtable paramlist) 
		{			
			MailMessage message=null;
			switch(sendtype)
			{
				case(SendType.Send1):
					// The message is taken out of the outbox before it is sent, so if DoSend
					// throws it is no longer queued. The messages after it shift down one index.
					int index=(int)paramlist["index"];
					message=(MailMessage)_outbox[index];
					_outbox.Remove(index);
					break;
				case(SendType.Send2):
					message=(MailMessage)paramlist["message"];
					break;
				case(SendType.Send3):
					string from=(string)paramlist["from"];
					string to=(string)paramlist["to"];
					string subject=(string)paramlist["subject"];
					string html=(string)paramlist["html"];
					string contentpath=(string)paramlist["contentpath"];
					string attachedfilelist=(string)paramlist["attachedfilelist"];
					MailComposer compser=new MailComposer();
					// Parsing happens before anything is written, so a malformed From or To
					// address throws without touching the connection.
					compser.From=EmailAddress.Parse(from);
					compser.To=EmailAddresses.Parse(to);
					compser.Subject=subject;
					// contentpath is handed to AddHtml together with the HTML text.
					compser.Body.AddHtml(html,contentpath);
					if((attachedfilelist!=null)&&(attachedfilelist.Length>0))
					{
						// Splits the list on semicolons and commas, so "a.txt;b.pdf,c.doc" yields
						// three names. Empty entries such as the gap in ";;" produce no match, but
						// spaces are kept, so "a.txt; b.pdf" yields " b.pdf".
						Regex regex = new Regex(@"[^\;\,]+");
						MatchCollection matches=regex.Matches(attachedfilelist);
						foreach (Match match in matches)
						{
							compser.AddFileAttachment(match.Value);
						}
					}
					// Compose produces the MailMessage that DoSend will stream.
					message=compser.Compose();
					break;
				case(SendType.Send4):
					string from1=(string)paramlist["from"];
					string to1=(string)paramlist["to"];
					string subject1=(string)paramlist["subject"];
					System.Uri uri1=(System.Uri)paramlist["uri"];
					// Send4 differs from Send3 only in building the body from a Uri, with this
					// flag passed to AddHtml.
					bool erra=(bool)paramlist["embedremoteresources"];
					string attachedfilelist1=(string)paramlist["attachedfilelist"];
					MailComposer compser1=new MailComposer();
					compser1.From=EmailAddress.Parse(from1);
					compser1.To=EmailAddresses.Parse(to1);
					compser1.Subject=subject1;
					compser1.Body.AddHtml(uri1,erra);
					if((attachedfilelist1!=null)&&(attachedfilelist1.Length>0))
					{
						Regex regex = new Regex(@"[^\;\,]+");
						MatchCollection matches=regex.Matches(attachedfilelist1);
						foreach (Match match in matches)
						{
							compser1.AddFileAttachment(match.Value);
						}
					}
					message=compser1.Compose();
					break;
				case(SendType.Send5):
					string from2=(string)paramlist["from"];
					string to2=(string)paramlist["to"];
					string subject2=(string)paramlist["subject"];
					string messagetext=(string)paramlist["messagetext"];
					string attachedfilelist2=(string)paramlist["attachedfilelist"];
					MailComposer compser2=new MailComposer();
					compser2.From=EmailAddress.Parse(from2);
					compser2.To=EmailAddresses.Parse(to2);
					compser2.Subject=subject2;
					// Send5 builds a plain-text body; the attachment handling is the same as in
					// the HTML cases.
					compser2.Body.AddText(messagetext);
					if((attachedfilelist2!=null)&&(attachedfilelist2.Length>0))
					{
						Regex regex = new Regex(@"[^\;\,]+");
						MatchCollection matches=regex.Matches(attachedfilelist2);
						foreach (Match match in matches)
						{
							compser2.AddFileAttachment(match.Value);
						}
					}
					message=compser2.Compose();
					break;
			}
			// message stays null only when sendtype matches no case, and then nothing is sent and
			// no progress is raised.
			if(message!=null)
			{
				// Send the message progress event
				if(MessagesProgress!=null)
					MessagesProgress(this,new ProgressEventArgs(0,1,1,0));

				// nsent is a local running total for DoSend's aggregate byte progress. The stream
				// is opened only to measure this one message's length, which becomes that
				// progress's total.
				int nsent=0;
				MailMessageStream ms=new MailMessageStream(message,MessageAccess.Read);
				DoSend(message,ref nsent,(int)ms.Length);

				if(MessagesProgress!=null)
					MessagesProgress(this,new ProgressEventArgs(0,1,1,1));
			}
		}
	#endregion

	#region Overloaded BeginSend method private implementation
		private IAsyncResult BeginOverloadedSend(SendType sendtype,
		                                    Hashtable paramlist,
									            AsyncCallback callback, 
									            Object state) 
		{
			// Starts the background work for every BeginSend. EndSend and EndOverloadedSend both
			// end it through the same delegate.
			return _sendcallback.BeginInvoke(sendtype,paramlist,callback,state);
		}
		private void EndOverloadedSend(IAsyncResult result) 
		{
			_sendcallback.EndInvoke(result);
		}
	#endregion

	#region Send overload 1 (queued message)
//-----------------------------------------------------------------------------------------
// 	  Overloaded Send method 1 (queued message)         Desc: Calls the second level method
//                                                       with a MailMessage object taken from
//                                                       the Outbox located at index.  This
//                                                       overload method allows you do things
//                                                       like cache email messages and send
//                                                       them offline, etc.  It's just a
//                                                       convient wrapper around Send(MailMessage) to
//                                                       allow for async operation.
//-----------------------------------------------------------------------------------------
		public void Send(int index) 
		{
			// The synchronous counterpart of BeginSend(int). index is the outbox position at the
			// time of the call.
			Hashtable paramlist=new Hashtable();
			paramlist.Add("index",index);
			OverloadedSend(SendType.Send1,paramlist);
		}
	#endregion
	
	#region Send overload 2 with MailMessage
//-----------------------------------------------------------------------------------------
// 	  Overloaded Send method 2 w/message                  Desc: This overload (second layer
//                                                       method) constructs a string of all
//                                                       the SMTP commands used to create a
//                                                       model of a SMTP session.  This 
//                                                       overload method allows for sending
//                                                       a message in one packet or Async call.
//-----------------------------------------------------------------------------------------
		public void Send(MailMessage message)
		{
			Hashtable paramlist=new Hashtable();
			paramlist.Add("message",message);
			// Sends the given message without composing anything.
			OverloadedSend(SendType.Send2,paramlist);
		}

	#endregion

	#region Send overload 3 with html/contentpath
//-----------------------------------------------------------------------------------------
// 	  Overloaded Send method 3 html/contenturi             Desc: Overloaded to call the second
//                                                       level method.
//
//-----------------------------------------------------------------------------------------
		public void Send(
			string from,
			string to,
			string subject,
			string html,
			string contentpath,
			string attachedfilelist)
		{
			// Packs the arguments the same way as BeginSend, so the synchronous and asynchronous
			// paths share OverloadedSend.
			Hashtable paramlist=new Hashtable();
			paramlist.Add("from",from);
			paramlist.Add("to",to);
			paramlist.Add("subject",subject);
			paramlist.Add("html",html);
			paramlist.Add("contentpath",contentpath);
			paramlist.Add("attachedfilelist",attachedfilelist);
			OverloadedSend(SendType.Send3,paramlist);
		}
	#endregion

	#region Send overload 4 with html/uri
//-----------------------------------------------------------------------------------------
// 	  Overloaded Send method 4 (html/uri)                 Desc: This overload (second layer
//                                                       method) constructs a string of all
//                                                       the SMTP commands used to create a
//                                                       model of a SMTP session.  This 
//                                                       overload method allows for sending
//                                                       a message in one packet or Async call.
//                                                       This message takes a fromaddress, toaddress
//                                                       subject, uri, and attached filelist.
//-----------------------------------------------------------------------------------------
		public void Send(
			string from,
			string to,
			string subject,
			System.Uri uri,
			bool embedremoteresources,
			string attachedfilelist)
		{
			Hashtable paramlist=new Hashtable();
			paramlist.Add("from",from);
			paramlist.Add("to",to);
			paramlist.Add("subject",subject);
			paramlist.Add("uri",uri);
			paramlist.Add("embedremoteresources",embedremoteresources);
			paramlist.Add("attachedfilelist",attachedfilelist);
			// Uses the same keys that the Send4 case unpacks.
			OverloadedSend(SendType.Send4,paramlist);
		}
	#endregion
	
	#region Send overload 5 with messagetext
//-----------------------------------------------------------------------------------------
// 	  Overloaded Send method 5 (plain text)		             Desc: This overload (second layer
//                                                       method) constructs a string of all
//                                                       the SMTP commands used to create a
//                                                       model of a SMTP session.  This 
//                                                       overload method allows for sending
//                                                       a message in one packet or Async call.
//                                                       This message takes a fromaddress, toaddress
//                                                       subject, messagetext, and attached filelist.
//-----------------------------------------------------------------------------------------
		public void Send(
			string from,
			string to,
			string subject,
			string messagetext,
			string attachedfilelist)
		{
			Hashtable paramlist=new Hashtable();
			paramlist.Add("from",from);
			paramlist.Add("to",to);
			paramlist.Add("subject",subject);
			paramlist.Add("messagetext",messagetext);
			paramlist.Add("attachedfilelist",attachedfilelist);
			// Uses the same keys that the Send5 case unpacks.
			OverloadedSend(SendType.Send5,paramlist);
		}
	#endregion
	
	#endregion

	#endregion
		
	#region SendAll Method
		
	#region BeginSendAll Method
//-----------------------------------------------------------------------------------------
// 	  Method:BeginSendAll                                  Desc: Starts sending all messages
//                                                       queued in the outbox asynchronously.
//
//-----------------------------------------------------------------------------------------
		public IAsyncResult BeginSendAll(AsyncCallback callback, 
										   Object state) 
		{
			// Runs SendAll on a pool thread, and CancelSendAll may be called from another thread
			// meanwhile.
			return _sendallcallback.BeginInvoke(callback, 
												state);
		}
	#endregion
	#region EndSendAll Method
//-----------------------------------------------------------------------------------------
// 	  Method:EndSendAll                                    Desc: Called to end the sendall 
//                                                       method.
//
//-----------------------------------------------------------------------------------------
		public void EndSendAll(IAsyncResult result) 
		{
			// Rethrows whatever SendAll threw, including a bad-recipient exception that stopped
			// the loop.
			_sendallcallback.EndInvoke(result);
		}
	#endregion
	#region CancelSendAll Method
//-----------------------------------------------------------------------------------------
// 	  Method:CancelSendAll                                 Desc: Called to cancel Sendall,
//                                                       if its possible to actually cancel.
//
//-----------------------------------------------------------------------------------------
		public void CancelSendAll() 
		{
			// Only sets a flag, and only while SendAll is running. SendAll checks it before each
			// message, so a message already being written is finished first.
			if(_insendall==true)
				_sendallcancel=true;
		}
	#endregion
	#region (Synchronous) SendAll Method
//-----------------------------------------------------------------------------------------
//  public void SendAll()                                       Desc: Sends all messages queued
//                                                        in the outbox.
//
// Note: When sending large aggregate messages with attachments this
// method can take quite some time to complete.
//-----------------------------------------------------------------------------------------
		public void SendAll() 
		{
			// Marks the run so that CancelSendAll takes effect. Every exit path below clears the
			// mark again.
			_insendall=true;
			try 
			{
				// Get the number of messages we are going to be sending
				int total=_outbox.Count;
				// variable for keeping track the status messages
				Int32 totalmessages=0;
				MailMessageStream ms=null;
				// set when the loop is cancelled before every message is sent
				bool cancelled=false;

				// Send the message progress event
				if(MessagesProgress!=null)
					MessagesProgress(this,new ProgressEventArgs(0,total,1,totalmessages));

				// this for calculating the total progress
				int totalbytes=0;
				// variable to keep track of bytes sent so far
				int totalbytessent=0;
				// Summing every message's stream length is an extra pass over the outbox, so it is
				// done only when someone listens for aggregate byte progress. Otherwise totalbytes
				// stays 0.
				if(MessagesByteProgress!=null)
				{
					// calculate the total size of all the messages
					foreach(MailMessage message in _outbox)
					{
						ms=new MailMessageStream(message,MessageAccess.Read);
						totalbytes+=(int)ms.Length;
					}
				}
				
				
				// Messages are sent in outbox order and are not removed until the loop ends, so
				// the outbox is not modified while it is being enumerated.
				foreach(MailMessage message in _outbox) 
				{
					// Cancelling clears both flags and leaves the loop before the next message is
					// sent.
					if(_sendallcancel==true)
					{
						_insendall=false;
						_sendallcancel=false;
						cancelled=true;
						break;
					}
					// totalbytessent carries across messages, so the aggregate progress keeps
					// rising over the whole run. An SMTP or bad-recipient exception from here ends
					// the run through the catch below.
					DoSend(message,ref totalbytessent,totalbytes);
					totalmessages++;

					// Send the message progress event
					if(MessagesProgress!=null)
						MessagesProgress(this,new ProgressEventArgs(0,total,1,totalmessages));
				}
				// Only the first totalmessages entries were sent. Removing from the highest index
				// down keeps the lower indices valid: with five queued and a cancel after two,
				// index 1 and then 0 are removed, leaving the three unsent.
				if(cancelled)
				{
					for(int i=totalmessages-1;i>=0;i--)
						_outbox.Remove(i);
				}
				else
					_outbox.Clear();
			}
			catch (Exception e) 
			{
				// On failure the outbox is left as it was, including messages already delivered
				// and added to SentItems. The flag is cleared before the exception is rethrown.
				_insendall=false;
				throw e;
			} // catch
			_insendall=false;
		}
	#endregion
	#endregion
		
	#region Logout Method
//-----------------------------------------------------------------------------------------
// 								  Method:Logout         Desc: Gracefully closes the network
//                                                       connection to the SMTP server.
//-----------------------------------------------------------------------------------------
		public void Logout() 
		{
			// _protocol is only assigned at its declaration, so this branch is the one that runs.
			// A server that refuses QUIT causes an SmtpException before anything is cleared, which
			// leaves _tcp open.
			if(_protocol!=null)
			{
				// send the quit command
				_protocol.SendCommand("QUIT");
				SmtpResponse response = (SmtpResponse)_protocol.GetResponse();
				if (!response.Success)
				{
					throw new SmtpException(response);
				}
			
				// clear the server extension list
				_protocol.Extensions.Clear();
				// free the tcp object
				_protocol.Tcp = null;
				// The protocol was detached just above. Closing and dropping the Tcp object means
				// a later Login starts with a new connection.
				_tcp.Close();
				_tcp=null;
			}
			else
				throw new Exception("Not connected to any smtp server. Use the Login method to connect.");
		}
	#endregion
	
	#endregion

		#region Private methods with code
	#region Reset method
//-----------------------------------------------------------------------------------------
// 								  Method:Reset			Desc: Resets the state of the client.
//
//-----------------------------------------------------------------------------------------
		private void Reset() 
		{
			// Detaches first and then closes the old connection. With no prior Login, _tcp is null
			// and only the detach happens.
			_protocol.Tcp = null;
			if(_tcp != null) 
			{
				_tcp.Close();
				_tcp = null; 
			}
		}
	#endregion
	#region DoSend method
//-----------------------------------------------------------------------------------------
//   private void DoSend(MailMessage message, ...)      Desc: Does the body of the send in terms
//                                                        of the SMTP protocol.
//
//-----------------------------------------------------------------------------------------
		private void DoSend(
			MailMessage message,
			ref int totalsent,
			int totalbytes) 
		{
			// Created up front so refused recipients can be gathered during the send. It is thrown
			// only at the very end, after the message has been accepted and added to SentItems.
			SmtpBadRecipientException badrecipients = new SmtpBadRecipientException();

			// this will be used to figure out what packet to read
			if(_protocol != null) 
			{
				// server response object, needed to get server code and description
				SmtpResponse response = null;
				// send the envelope information given the various SMTP
				// extensions we support, we kind of have to do this separately
				// from delivering the whole message body
				if(_protocol.Pipelining)
				{
					// Pipelining servers get the batched envelope. SendPipelined also reads the
					// DATA reply, so both branches reach the body with DATA accepted.
					SendPipelined(message,badrecipients);
				}
				else
				{
					// Non-pipelined path: one command and one reply at a time, in the strict order
					// MAIL FROM, then RCPT TO for each recipient, then DATA.
					string mailfrom = "MAIL FROM:" + message.From.ToString("r");
					// need to check if the remote server will handle delivery status notifications
					if(_protocol.Dsn)
					{
						mailfrom += " RET=";

						// see if the user sent us the whole email message or just the headers
						if(_dsninfo.ReturnFullMessage)
							mailfrom += "FULL";
						else
							mailfrom += "HDRS";

						// add in the sender's envelope id that will be used by the remote
						// server and is returned to us
						if(_dsninfo._envelopeid != null && _dsninfo._envelopeid.Length > 0)
							mailfrom = mailfrom + " ENVID=" + _dsninfo._envelopeid;
					}
					// now see if we can provide a message size for the message
					if(_protocol.SizeExtension)
						mailfrom = mailfrom + " SIZE=" + message.Size.ToString();

					// now send the MAIL FROM command
					_protocol.SendCommand(mailfrom);

					// get the response and test for success. If the sendmail in
					// the underlying socket gets a failing response back from
					// the send mail it'll throw an exception.
					response = (SmtpResponse)_protocol.GetResponse();
					// A refused MAIL FROM throws before any recipient is sent.
					if (!response.Success)
					{
						throw new SmtpException(response);
					}

					// figure out the delivery notification option now
					string notify = GetNotification();
			
					// now send recipients in each line
					foreach(EmailAddress e in message.To) 
					{				
						// mailfrom is reused to hold the current command and is rebuilt from
						// scratch for each recipient.
						mailfrom = "RCPT TO: " + e.ToString("r");
						if(_protocol.Dsn)
						{					
							// if the notify string is not blank add it
							if(notify.Length > 0)
								mailfrom = mailfrom + " NOTIFY=" + notify;
							// add on the orcpt address
							mailfrom = mailfrom + " ORCPT=rfc822;" + _dsninfo.encodextext(e.ToString("s"));
						}
						// now send the RCPT TO command
						_protocol.SendCommand(mailfrom);

						// get the response and test for success. If the sendmail in
						// the underlying socket gets a failing response back from
						// the send mail it'll throw an exception.
						response = (SmtpResponse)_protocol.GetResponse();
						// A refused To recipient throws at once, and the envelope is abandoned
						// part-way through.
						if (!response.Success)
						{
							throw new SmtpException(response);
						}
					}
			
					foreach(EmailAddress e in message.Cc) 
					{				
						mailfrom = "RCPT TO: " + e.ToString("r");
						if(_protocol.Dsn)
						{					
							// if the notify string is not blank add it
							if(notify.Length > 0)
								mailfrom = mailfrom + " NOTIFY=" + notify;
							// add on the orcpt address
							mailfrom = mailfrom + " ORCPT=rfc822;" + _dsninfo.encodextext(e.ToString("s"));
						}
						// now send the RCPT TO command
						_protocol.SendCommand(mailfrom);

						// get the response and test for success. If the sendmail in
						// the underlying socket gets a failing response back from
						// the send mail it'll throw an exception.
						response = (SmtpResponse)_protocol.GetResponse();
						// Cc recipients are treated like To, so the first refusal throws.
						if (!response.Success)
						{
							throw new SmtpException(response);
						}
					}
			
					foreach(EmailAddress e in message.Bcc) 
					{				
						mailfrom = "RCPT TO: " + e.ToString("r");
						if(_protocol.Dsn)
						{					
							// if the notify string is not blank add it
							if(notify.Length > 0)
								mailfrom = mailfrom + " NOTIFY=" + notify;
							// add on the orcpt address
							mailfrom = mailfrom + " ORCPT=rfc822;" + _dsninfo.encodextext(e.ToString("s"));
						}
						// now send the RCPT TO command
						_protocol.SendCommand(mailfrom);

						// get the response; failing recipients are collected
						response = (SmtpResponse)_protocol.GetResponse();
						if (!response.Success)
						{
							// Only Bcc refusals are collected here. The send goes on to DATA, and
							// the collected exception is thrown after delivery.
							badrecipients.BadRecipients.Add(e.ToString(), response.Text);
						}
					}

					// send the DATA command
					_protocol.SendCommand("DATA");
					// wait for the reply
					response=(SmtpResponse)_protocol.GetResponse();
					// DATA must be accepted before any body bytes are written.
					if (!response.Success)
					{
						throw new SmtpException(response);
					}
				}

				// send the body
				{
					// The body bypasses SendCommand and writes raw bytes to the connection. An
					// extra dot is added after each CRLF-dot, so a body line that starts with a
					// dot is not taken as the end of the data.
					int read =0;
					byte[] buf = new byte[4096];
					// bb holds bytes that have been read but not yet written, including up to two
					// held back between reads.
					ByteBuffer bb = new ByteBuffer();
					byte[] response1 = null;
					int lastpos = -1;
					int breakpos = 0;
					MailMessageStream ms = new MailMessageStream(message,MessageAccess.Read);
					int sent = 0;
					// total is this message's stream length and is used only for MessageProgress.
					// sent counts the stream bytes that have been written.
					int total = (int)ms.Length;
					// send the progress event
					if(MessageProgress != null)
						MessageProgress(this,new ProgressEventArgs(0,total,1,sent));

					// Reads up to 4096 bytes at a time until the stream returns 0.
					while((read = ms.Read(buf, 0, 4096)) > 0) 
					{
						// append the message data to the buffer
						bb.Position = bb.Length;
						// Position moves to the end so the new data lands after any bytes held
						// back from the last pass.
						bb.Write(buf, 0, read);

						// pull off packets 
						while((lastpos = bb.Search(System.Text.Encoding.Default.GetBytes("\r\n."), 0)) > -1) 
						{
							// Cuts everything up to and including the dot (lastpos + 3 bytes), and
							// writing one more dot turns CRLF-dot into CRLF-dot-dot on the wire.
							// Example: bb holding "a\r\n.b" cuts and writes "a\r\n.", adds ".",
							// and keeps "b".
							response1 = bb.Cut(0, lastpos + 3);		
							// send the data
							_protocol.Tcp.Write(response1, 0, response1.Length);
							_protocol.Tcp.Write(System.Text.Encoding.Default.GetBytes("."), 0, 1);
							sent += response1.Length;

							// send the byte progress event
							if(MessageProgress != null)
								MessageProgress(this,new ProgressEventArgs(0,total,1,sent));
						}
						
						// now we might not have the complete message, so 
						// flush-out all but the last two bytes, in case they 
						// are "\r\n" which would indcate we've reached the EOF
						// we check if there's more than just the last two bytes
						// because that would indicate a partial line which would
						// mean we need to hang on to the bytes.
						if(bb.Length > 2) 
						{
							// Writes all but the last two bytes and keeps those two. If they are
							// CRLF and the next read starts with a dot, the search above still
							// finds the sequence across the read boundary: the kept "\r\n" plus
							// ".x" becomes "\r\n.x".
							breakpos = bb.Length - 2;
							response1 = bb.Cut(0, breakpos);											
							// send the data
							_protocol.Tcp.Write(response1, 0, response1.Length);
							sent += response1.Length;
							// Only this flush adds to totalsent, the running total passed in by
							// the caller and shared across a SendAll run.
							totalsent=totalsent+response1.Length;

							// send the byte progress event
							if(MessageProgress != null)
								MessageProgress(this,new ProgressEventArgs(0,total,1,sent));
							// send the aggregate byte progress event
							if(MessagesByteProgress != null)
								MessagesByteProgress(this,new ProgressEventArgs(0,totalbytes,1,totalsent));
						}
					}

					// if we got the rest of the message and it's missing the CRLF
					// at the end then we'll send it along now
					if(bb.Length > 0) 
					{
						// Whatever is left after the last read, at most the two held-back bytes,
						// is written as is.
						response1 = bb.Cut(0, bb.Length);											
						// send the data
						_protocol.Tcp.Write(response1, 0, response1.Length);
						sent += response1.Length;
						
						// send the progress event
						if(MessageProgress != null)
							MessageProgress(this,new ProgressEventArgs(0,total,1,sent));
					}
				}

				// now end the data transmission
				_protocol.SendCommand("\r\n.");
				// SendCommand("\r\n.") closes the data with a line holding only a dot. A refusal
				// here throws before the message is recorded as sent.
				response = (SmtpResponse)_protocol.GetResponse();
				if (!response.Success)
				{
					throw new SmtpException(response);
				}

				// now if we're successful delivering it, stick it into 
				// the "sent" queue
				_sentitems.Add(message);
			}
			else
				throw new Exception("Not connected to any smtp server. Use the Login method to connect.");

			// This is reached only after the server accepted the message, so a caller catching it
			// knows delivery went ahead for the other recipients and the message is already in
			// SentItems.
			if (badrecipients.BadRecipients.Count > 0)
				throw badrecipients;

		}
	#endregion

	#region ProtocolTrace event method
//-----------------------------------------------------------------------------------------
// 					Method ProtocolTrace                  Desc: Called when the protocol object
//                                                        has some trace data to send to the
//                                                        object.
//-----------------------------------------------------------------------------------------
		private void ProtocolTrace(object sender, TraceEventArgs e) 
		{
			// Re-raises trace data from the Tcp object with this client as the sender. When nobody
			// subscribes, the data is dropped.
			if(Trace != null) 
			{
				Trace (this, e); 
			}
		}
	#endregion
		
	#region GetNotification Method
//-----------------------------------------------------------------------------------------
// 								  Method:GetNotification   Desc: Returns the notification code
//                                                           depending on user's settings.
//
//-----------------------------------------------------------------------------------------
		private string GetNotification() 
		{
			// Builds the DSN NOTIFY value. With Default set the string stays empty, which leaves
			// NOTIFY off. A value of exactly Never gives NEVER. Otherwise the set flags are joined
			// in the order DELAY, SUCCESS, FAILURE; for example, Success | Failure gives
			// "SUCCESS,FAILURE".
			string returnvalue="";
			if((_dsninfo.Notification & DsnNotification.Default) != 
				DsnNotification.Default) 
			{
				// This compares for equality rather than testing a flag, so NEVER is produced only
				// when Never is the whole value.
				if(_dsninfo.Notification != DsnNotification.Never) 
				{
					if((_dsninfo.Notification & DsnNotification.Delay) == 
						DsnNotification.Delay) 
					{
						returnvalue = "DELAY";
					}
					if((_dsninfo.Notification & DsnNotification.Success) == 
						DsnNotification.Success) 
					{
						// A comma goes only between items, so a lone flag gets no separator.
						if(returnvalue.Length > 0) 
						{
							returnvalue += ",";
						}
						returnvalue += "SUCCESS";
					}
					if((_dsninfo.Notification & DsnNotification.Failure) == 
						DsnNotification.Failure) 
					{
						if(returnvalue.Length > 0) 
						{
							returnvalue += ",";
						}
						returnvalue += "FAILURE";
					}
				}
				else 
				{
					// NEVER is returned on its own and is never combined with the other keywords.
					returnvalue = "NEVER";
				}
			}
			return returnvalue;
		}
	#endregion
	#region _CertificateVerify method
//-----------------------------------------------------------------------------------------
// 					Method _CertificateVerify             Desc: We'll use this method to 
//                                                       pass a verify event to our clients.
//-----------------------------------------------------------------------------------------
		private void _CertificateVerify(
			object sender, 
			CertificateVerifyEventArgs e) 
		{
			// Forwards certificate checks raised during TLS negotiation in Login, with this client
			// as the sender. With no subscriber, nothing is raised.
			if(InternalCertificateVerify != null) 
			{
				InternalCertificateVerify(this, e);
			}
		}
	#endregion
	#region _CertificateRequest method
//-----------------------------------------------------------------------------------------
// 					Method _CertificateRequest            Desc: We'll use this method to 
//                                                       pass a request event to our clients.
//-----------------------------------------------------------------------------------------
		private void _CertificateRequest(
			object sender, 
			CertificateRequestEventArgs e) 
		{
			// Forwards client-certificate requests the same way, with this client as the sender.
			if(InternalCertificateRequest != null) 
			{
				InternalCertificateRequest(this, e);
			}
		}
	#endregion
	#endregion	
	}
}
