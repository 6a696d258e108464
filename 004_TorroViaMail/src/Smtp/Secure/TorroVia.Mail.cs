using System;
using TorroVia;
using System.Drawing;
using System.Text;
using System.Collections;
using TorroVia.Security;
using TorroVia.Mail.Smtp.Secure;
using TorroVia.Net;
using TorroVia.Licensing;
using System.ComponentModel;
using System.Web.Mail;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
namespace TorroVia.Mail.Smtp.Secure 
{
    /// <summary>
    /// The SmtpSSLClient class is responsible for communicating with an SMTP or Simple Mail Transfer Protocol server.
    /// The protocol is defined in RFC2821 in its entirety and provides a means for the transfer of email using
    /// satellite and land based networks.
    /// </summary>
   	[LicenseProvider(typeof(TorroVia.Mail.MailSSLLicenseProvider))]
	[System.Drawing.ToolboxBitmap(typeof(SmtpSSLClient),"sslsmtp.ico")]
    public class SmtpSSLClient : SmtpClient
    {
        public SmtpSSLClient(System.ComponentModel.IContainer container)
        {
            ValidateLicense();
           /// <summary>
           /// Required for Windows.Forms Class Composition Designer support
           /// </summary>
            container.Add(this);
            InitializeComponent();

            // The base class raises the internal events, and these forward them to the public
            // CertificateRequest and CertificateVerify handlers with this instance as sender.
            InternalCertificateRequest += new TorroVia.Security.CertificateRequestEventHandler(_CertificateRequest);
            InternalCertificateVerify += new TorroVia.Security.CertificateVerifyEventHandler(_CertificateVerify);
        }
        public SmtpSSLClient()
        {
            ValidateLicense();
            InitializeComponent();

            InternalCertificateRequest += new TorroVia.Security.CertificateRequestEventHandler(_CertificateRequest);
            InternalCertificateVerify += new TorroVia.Security.CertificateVerifyEventHandler(_CertificateVerify);
        }

        private static readonly object _licenseManagerLock = new object();

        /// <summary>
        /// At runtime the global LicenseManager context is swapped for the library's own context
        /// while validating, and the old context is always put back in the finally block. The outer
        /// lock on the LicenseManager type keeps two instances from swapping the context at the
        /// same time. In design mode the current context is used as is.
        /// </summary>
        void ValidateLicense()
        {
            if (LicenseManager.CurrentContext.UsageMode == LicenseUsageMode.Runtime)
            {
                lock (typeof(LicenseManager))
                {
                    LicenseContext oldcontext = null;
                    oldcontext = LicenseManager.CurrentContext;
                    try
                    {
                        LicenseManager.CurrentContext = new TorroVia.Licensing.TorroViaLicenseContext();
                        // LockContext stops other code from changing CurrentContext until
                        // UnlockContext runs with the same object, so the shared static lock
                        // object must be used for both calls.
                        LicenseManager.LockContext(_licenseManagerLock);
                        _license = (TorroVia.Licensing.TorroViaLicensePacket)LicenseManager.Validate(typeof(SmtpSSLClient), this);
                    }
                    finally
                    {
                        LicenseManager.UnlockContext(_licenseManagerLock);
                        // The context is restored after unlocking, because LicenseManager does not
                        // allow CurrentContext to be set while it is locked.
                        LicenseManager.CurrentContext = oldcontext;
                    }
                }
            }
            else
            {
                _license = (TorroVia.Licensing.TorroViaLicensePacket)LicenseManager.Validate(typeof(SmtpSSLClient), this);
            }

        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        TorroVia.Licensing.TorroViaLicensePacket _license = null;

        /// <summary>
        /// Use this to set security certificates that are required to provide authentication for this 
        /// SMTP session.
        /// </summary>
        public MailSSLSecurity Security
        {
            set
            {
                _mailsslsecurity = value;
            }
            get
            {
                return _mailsslsecurity;
            }
        }

        System.ComponentModel.Container components = null;

        /// <summary>
        /// The CertificateRequest event is occurs each time the client is asked to send its validation
        /// certificate for client authorization.
        /// </summary>
        public event TorroVia.Security.CertificateRequestEventHandler CertificateRequest
        {
            // Synchronized accessors lock on the instance, so handlers can be added and removed
            // from several threads without losing updates.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _certificateRequestHandlers += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _certificateRequestHandlers -= value;
            }

        }

        TorroVia.Security.CertificateRequestEventHandler _certificateRequestHandlers = null;
        /// <summary>
        /// The handler list is checked before each call, so with no subscribers the request passes
        /// through unanswered.
        /// </summary>
        void _CertificateRequest(object sender, TorroVia.Security.CertificateRequestEventArgs e)
        {
            if (_certificateRequestHandlers != null)
            {
                _certificateRequestHandlers(this, e);
            }
        }

        /// <summary>
        /// The CertificateVerify event is occurs each time the server is asked to verify its certificate
        /// by the client.
        /// </summary>
        public event TorroVia.Security.CertificateVerifyEventHandler CertificateVerify
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _certificateVerifyHandlers += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _certificateVerifyHandlers -= value;
            }
        }
        TorroVia.Security.CertificateVerifyEventHandler _certificateVerifyHandlers = null;
        void _CertificateVerify(object sender, TorroVia.Security.CertificateVerifyEventArgs e)
        {
            if (_certificateVerifyHandlers != null)
            {
                _certificateVerifyHandlers(this, e);
            }
        }
       
    }
}
namespace TorroVia.Mail.Smtp 
{
    /// <summary>
    /// This class is used to set Dsn Information for use with an SmtpClient.
    /// </summary>
    public class DsnInfo 
    {
        /// <summary>
        /// The constructor has no indirect impact on the state of this class.
        /// </summary>
        public DsnInfo()
        {
        }

        internal string _envelopeid = "";
        /// <summary>
        /// Gets or sets a value that contains the envelope identifier that will be used by the smtp server
        /// when sending information about the mail message. The value may contain any printable ASCII
        /// character but CTRL chars, blank spaces or "+" signs. Information that is stored in this text
        /// must also follow the guidelines given in the DSN specification RFC3464, Section 7.2.
        /// </summary>
		public string EnvelopeID 
		{
			set  
			{
				// Stored in xtext form, so every character outside '!' to '~', plus '=' and '+',
				// is held as "+" and its hex code; the getter decodes it back.
				_envelopeid = encodextext(value);
			}
			get 
			{
				return decodextext(_envelopeid);
			}
		}
		bool _fullmessage = false;
        /// <summary>
        /// Gets or sets a value that specifies that the message returned in the dsn response
        /// should include the entire mail mailmessage. Not all smtp providers support this option,
        /// and if it is set to true, then it will result in an error when sending mail.
        /// </summary>
        public bool ReturnFullMessage
        {
            set
            {
                _fullmessage = value;
            }
            get
            {
                return _fullmessage;
            }
        }
		DsnNotification _notification = DsnNotification.Default;
        /// <summary>
        /// Gets or sets a numeric value that represents the or'ed bitfields of an NotifyDsn object.
        /// </summary>
        public DsnNotification Notification
        {
            get
            {
                return _notification;
            }
            set
            {
                _notification = value;
            }
        }

        /// <summary>
        /// Encodes text as DSN xtext. Characters 33 to 126 pass through except '=' (61) and '+'
        /// (43); everything else becomes "+" and uppercase hex, padded to two digits. For example,
        /// "a b" becomes "a+20b" and "1+1" becomes "1+2B1". Null gives "".
        /// </summary>
        internal string encodextext(string text)
		{
			string rvalue = "";
			if(text != null)
			{
				foreach(char a in text)
				{
					// A '+' must be escaped here because decodextext treats every '+' as the start
					// of an escape.
					if(a < (char)33 || a > (char)126 || a == (char)61 || a == (char)43)
					{
						int i = (int)a;
                        string value = i.ToString("X");
						rvalue += "+";
						// Codes below 16 would give a single hex digit, such as "9" for a tab, and
						// decodextext always reads exactly two digits after '+'.
						if(value.Length < 2) rvalue += "0";
						rvalue += value;
					}
					else
					{
						rvalue += a;
					}
				}
			}
			return rvalue;
		}
		/// <summary>
		/// Reverses encodextext by turning each "+" and the two hex digits after it back into one
		/// character. For example, "a+20b" gives "a b". Null gives "". A '+' with fewer than two
		/// characters after it makes Substring throw, and non-hex digits make int.Parse throw.
		/// </summary>
		internal string decodextext(string text)
		{
			string rvalue = "";
			if(text != null)
			{
				int pos = -1;
				string workstr = text;
				pos = workstr.IndexOf("+");
				while(pos != -1)
				{
					// Text before the '+' is copied unchanged, then the '+' and its two digits are
					// consumed, so the next search starts after this escape.
					rvalue += workstr.Substring(0,pos);
					workstr = workstr.Remove(0,pos+1);
					string hexval = workstr.Substring(0,2);
					rvalue += (char)(int.Parse(hexval,System.Globalization.NumberStyles.HexNumber));
					workstr = workstr.Remove(0,2);
					pos = workstr.IndexOf("+");
				}
				rvalue += workstr;
			}
			return rvalue;
		}

    }
    /// <summary>
    /// An SMTP Authentication object that can provide the ability for a
    /// user to authenticate with standard SMTP AUTH login commands. In
    /// most cases, this form of authentication is unreliable, and is not
    /// recommended when strong authentication is required.
    /// </summary>
    public class SmtpAuthLoginAuthentication : ISmtpAuthentication
    {
        public SmtpAuthLoginAuthentication()
        {
        }
        public SmtpAuthLoginAuthentication(string username,string password)
        {
            // Null arguments leave the fields at "", the same way the property setters do.
            if(username != null)
            {
                _username = username;
            }
            if(password != null)
            {
                _password = password;
            }
        }
        private string _username = "";
        private string _password = "";
        /// <summary>
        /// Gets or sets the username value that will be passed along with the
        /// authentication commands. If null is set as the value of this property,
        /// it will be set to "" instead.
        /// </summary>
        public string Username
        {
            get
            {
                return _username;
            }
            set
            {
                if(value != null)
                {
                    _username = value;
                }
                else
                {
                    _username = "";
                }
            }
        }
        /// <summary>
        /// Gets or sets the password value that will be passed along with the
        /// authentication commands. If null is set as the value of this property,
        /// it will be set to "" instead.
        /// </summary>
        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                if(value != null)
                {
                    _password = value;
                }
                else
                {
                    _password = "";
                }
            }
        }

        /// <summary>
        /// Used internally to authenticate the username and password with the SMTP server when
        /// the SmtpProtocol object is an argument.
        /// </summary>
        /// <param name="smtp">An SMTP Protocol object that is connected to a
        /// SMTP server</param>
        /// <returns>True if the authentication succeeded, false otherwise</returns>
        public bool Authenticate(SmtpProtocol smtp)
        {
            bool rvalue = false;
            SmtpResponse response = null;
            // This follows AUTH LOGIN. After each successful reply, the username and then the
            // password are sent base64-encoded in the system default encoding. The method returns
            // true only if all three replies succeed. Each reply's text is base64-decoded first,
            // and Convert.FromBase64String throws FormatException if that text is not valid
            // base64.
            smtp.SendCommand("AUTH LOGIN");
            response = smtp.GetResponse();
            if(response.Success)
            {
                string data = System.Text.Encoding.Default.GetString(Convert.FromBase64String(response.Text));
                smtp.SendCommand(Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(_username)));
                response = smtp.GetResponse();
                if(response.Success)
                {
                    data = System.Text.Encoding.Default.GetString(Convert.FromBase64String(response.Text));
                    smtp.SendCommand(Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(_password)));
                    response = smtp.GetResponse();
                    if(response.Success)
                    {
                        rvalue = true;
                    }
                }
            }

            return rvalue;
        }
    }

	/// <summary>
	/// This class is used in conjuntion with the SmtpBadRecipientCollection
	/// object. It is the class that actually contains the EmailAddress and
	/// Error objects that were collected from Recipient Errors. This object
	/// is returned from a SmtpClient.Send, BeginSend or EndSend method
	/// when an SmtpBadRecipientException has occured. 
	/// </summary>
	public class SmtpBadRecipient
	{
        private string _emailaddress = "";
        private string _error = "";
        /// <summary>
        /// The contructor builds an object that holds the EmailAddress that caused an error with
        /// SMTP and the error that was returned from the SMTP server.
        /// </summary>
        /// <param name="emailaddress">A string containing the email address that caused the error.</param>
        /// <param name="error">A string containing the error text that occurred.</param>
        public SmtpBadRecipient(string emailaddress,string error)
		{
            _emailaddress = emailaddress;
            _error = error;
		}

        /// <summary>
        /// A read-only property that returns the text of the email address that cuased an error with
        /// SMTP.
        /// </summary>
        public string EmailAddress
        {
            get
            {
                return _emailaddress;
            }
        }
        /// <summary>
        /// A read-only property that returns the error text that was returned from the
        /// SMTP server.
        /// </summary>
        public string Error
        {
            get
            {
                return _error;
            }
        }
	}
	/// <summary>
	/// An SmtpBadRecipientCollection collection contains items that define
	/// emailaddresses that have generated errors when being sent by an SMTP
	/// server.
	/// </summary>
	public class SmtpBadRecipientCollection : CollectionBase
	{
        /// <summary>
        /// Creates an empty SmtpBadRecipientCollection object.
        /// </summary>
		public SmtpBadRecipientCollection()
		{
		}
        /// <summary>
        /// Allows for access of objects in the collection.
        /// </summary>
        public SmtpBadRecipient this[int index]
        {
            get
            {
                return (SmtpBadRecipient)InnerList[index];
            }
        }
        /// <summary>
        /// Adds information to the collection.
        /// </summary>
        /// <param name="emailaddress">The email address that caused an error.</param>
        /// <param name="error">The error text that was returned from the
        /// SMTP server.</param>
        public void Add(string emailaddress,string error)
        {
            InnerList.Add(new SmtpBadRecipient(emailaddress,error));
        }
	}
	/// <summary>
	/// The SMTP client class allows for detailed access of errors that may occur
	/// in the process of sending SMTP mail. This exception is used to provided details
	/// for a collection of errors that may have occurred with any number of mail recipients. 
	/// </summary>
	public class SmtpBadRecipientException :System.ApplicationException
	{
		SmtpBadRecipientCollection _badrecipients = new SmtpBadRecipientCollection();
        /// <summary>
        /// Constructor for the class. Initializes an empty list of bad recipients.
        /// </summary>
        public SmtpBadRecipientException() : base("One or more mail recipients had an error.")
		{
		}

        /// <summary>
        /// Gets a SmtpBadRecipientCollection object that contains a list of
        /// people that had errors when being sent mail.
        /// </summary>
        public SmtpBadRecipientCollection BadRecipients
        {
            get
            {
                return _badrecipients;
            }
        }


	}
	/// <summary>
	/// The base class for the SMTP email exceptions.  Thrown when there
	/// is a failure in a session with an SMTPClient.
	/// </summary>
	public class SmtpException :System.ApplicationException
	{
        private SmtpResponse _response = null;

        /// <summary>
        /// Create an smtp exception from the given server response.
        /// </summary>
        /// <param name="response">The response returned from the smtp server.</param>
        public SmtpException(SmtpResponse response) : base("The smtp protocol has posted an error. Response Text: " + response.Text)
		{
            _response = response;
		}
        public SmtpResponse Response
        {
            get
            {
			    return _response;
            }
        }
	}
    /// <summary>
    /// Provides the SMTP Protocol services used to accomplish the message generation process.
    /// </summary>
    public class SmtpProtocol
    {
        internal SmtpProtocol()
        {
            // The Begin and End methods run SendCommand and GetResponse through these delegates on
            // the thread pool, so each Begin call must be matched by its End call to collect the
            // result or any exception.
            _asyncsendcmd = new SmtpSendCommandCallback(SendCommand);
            _asyncresp = new SmtpGetResponseCallback(GetResponse);
        }

        internal Strings _extensions = new Strings();
        private string _clientID = System.Environment.MachineName.ToLower();
        private TorroVia.Net.Tcp _tcp = null;
        private SmtpResponse _banner = null;
        private SmtpSendCommandCallback _asyncsendcmd = null;
        private SmtpGetResponseCallback _asyncresp = null;
        /// <summary>
        /// Gets an TorroVia.Net.Strings object that contains all of the
        /// Smtp extensions that are supported by the server connected to.
        /// </summary>
        public Strings Extensions
        {
            get
            {
                return _extensions;
            }
        }
        /// <summary>
        /// Gets a value that represents the connection state of the SMTP Protocol. This will return
        /// true if it is currently connected to an SMTP server, and false otherwise.
        /// </summary>
        public bool Connected
        {
            get
            {
                bool value = false;
                if(_tcp != null)
                {
                    value = _tcp.Connected;
                }
                return value;
            }
        }

        /// <summary>
        /// Gets or sets the ClientID value that the protocol will use while sending messages. This
        /// value defaults to the name of the current computer the client is running on.
        /// </summary>
        public string ClientID
        {
            get
            {
                return _clientID;
            }
            set
            {
                _clientID = value;
            }
        }

        /// <summary>
        /// The server's greeting must be read before EHLO is sent. If EHLO is refused, the
        /// extension list is cleared and HELO is used instead, so Dsn, Pipelining and SizeExtension
        /// all report no support.
        /// </summary>
        internal void EstablishConnection()
        {
            _banner = GetResponse();
            if(_banner.Success)
		    {
			    SendCommand("EHLO " + _clientID);
			    SmtpResponse test = GetResponse();
			    if(test.Success)
			    {
				    // The EHLO reply holds one extension per line. The first line is the server's
				    // greeting to the client, not an extension, so it is dropped.
				    _extensions.Delimeter = "\r\n";
				    _extensions.All = test.Text;
				    _extensions.RemoveAt(0);
			    }
			    else
			    {
				    _extensions.Clear();
				    SendCommand("HELO " + _clientID);
				    test = GetResponse();
			    }
		    }

            // DSN and PIPELINING are found with Find, while SIZE is found by a case-insensitive
            // substring search, because the SIZE line can carry a value such as "SIZE 10240000".
            if(_extensions.Find("dsn") > -1)
            {
                _dsn = true;
            }
            else
            {
                _dsn = false;
            }
            if(_extensions.Find("pipelining") > -1)
            {
                _pipelining = true;
            }
            else
            {
                _pipelining = false;
            }
            foreach(string s in _extensions)
            {
                if(s.ToLower().IndexOf("size") > -1)
                {
                    _size = true;
                    break;
                }
            }
        }
        internal Tcp Tcp
        {
            get
            {
                return _tcp;
            }
            set
            {
                _tcp = value;
            }
        }

        /// <summary>
        /// Gets a read-only property that returns the banner object associated with the
        /// SMTP protocol object.
        /// </summary>
        public SmtpResponse Banner
        {
            get
            {
                return _banner;
            }
        }
        /// <summary>
        /// This method is obsolete and has no affect on anything.
        /// </summary>
        [System.ObsoleteAttribute("The Proxy property of the SmtpProtocol class is obsolete. Please use the SmtpClient.Proxy property to set proxy information.", true)]
        public TorroVia.Mail.MailProxyInfo Proxy
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// This method is obsolete and has no affect on anything.
        /// </summary>
        [System.ObsoleteAttribute("The Authenticated property of the SmtpProtocol class is obsolete.", true)]
        public bool Authenticated
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// This method is obsolete and has no affect on anything.
        /// </summary>
        [Obsolete("The Authenticate method of the SmtpProtocol class is obsolete.",true)]
        public bool Authenticate(ISmtpAuthentication authenticationmethod)
        {
            return false;
        }
        /// <summary>
        /// This method is obsolete and has no affect on anything.
        /// </summary>
        [Obsolete("The BeginAuthenticate method of the SmtpProtocol class is obsolete.",true)]
        public IAsyncResult BeginAuthenticate(ISmtpAuthentication authenticationmethod,AsyncCallback callback,object state)
        {
            return null;
        }
        /// <summary>
        /// This method is obsolete and has no affect on anything.
        /// </summary>
        [Obsolete("The EndAuthenticate method of the SmtpProtocol class is obsolete.",true)]
        public bool EndAuthenticate(IAsyncResult result)
        {
            return false;
        }

        /// <summary>
        /// Sends a command string to the SMTP server that we are currently connected to.
        /// </summary>
        /// <param name="command">The protocol command that will be sent to the server.</param>
        public void SendCommand(string command)
        {
            if(_tcp != null)
            {
                // Every command is terminated with CRLF here, so callers pass the bare command
                // text.
                _tcp.Write(System.Text.Encoding.Default.GetBytes(command + "\r\n"));
            }
            else
            {
                throw new Exception("Not connected to any SMTP server. Use the Login method to connect.");
            }
        }
        /// <summary>
        /// Sends a command string to the SMTP server that we are currently connected to.
        /// </summary>
        /// <param name="command">The protocol command that will be sent to the server.</param>
        public IAsyncResult BeginSendCommand(string command,AsyncCallback callback,object state )
        {
            return _asyncsendcmd.BeginInvoke(command,callback,state);
        }
        /// <summary>
        /// Sends a command string to the SMTP server that we are currently connected to.
        /// </summary>
        public void EndSendCommand(IAsyncResult result)
        {
            _asyncsendcmd.EndInvoke(result);
        }


        /// <summary>
        /// This method gets an SmtpResponse object that represents the current response from the
        /// SMTP server.
        /// </summary>
        public SmtpResponse GetResponse()
        {
            // Reads one reply, which may span several lines. The code is taken from the first
            // line. A line whose fourth character is a space marks the last line. A line of four
            // characters or fewer, or no line at all, also ends the reply. The text after the code
            // and separator of each line is appended in order. A null result means no code was
            // read. A first line that does not start with three digits makes int.Parse throw.
            SmtpResponse rvalue = null;
            if(_tcp != null)
            {
                bool last = false;
                int code=0;
                string text="";
                while(last == false)
                {
                    byte[] l = _tcp.Search(System.Text.Encoding.Default.GetBytes("\r\n"));
                    if(l != null)
                    {
                        string templine = System.Text.Encoding.Default.GetString(l);
                        if(templine.Length > 4)
                        {
                            if(code == 0)
                            {
                                code = int.Parse(templine.Substring(0,3));
                            }
                            // A line of exactly five characters still sets the code but adds no
                            // text and does not end the reply.
                            if(templine.Length > 5)
                            {
                                if(templine[3] == ' ')
                                {
                                    last = true;
                                }
                                text += templine.Substring(4,templine.Length-4);
                            }
                        }
                        else
                        {
                            last = true;
                        }
                    }
                    else
                    {
                        last = true;
                    }
                }
                if(code > 0)
                {
                    rvalue = new SmtpResponse(code,text);
                }
            }
            else
            {
                throw new Exception("Not connected to any SMTP server. Use the Login method to connect.");
            }
            return rvalue;
            
        }
        /// <summary>
        /// This method gets an SmtpResponse object that represents the current response from the
        /// SMTP server.
        /// </summary>
        public IAsyncResult BeginGetResponse(AsyncCallback callback,object state)
        {
            return _asyncresp.BeginInvoke(callback,state);
        }
        /// <summary>
        /// This method gets an SmtpResponse object that represents the current response from the
        /// SMTP server.
        /// </summary>
        public SmtpResponse EndGetResponse(IAsyncResult result)
        {
            return _asyncresp.EndInvoke(result);
        }

        bool _dsn = false;
        /// <summary>
        /// Gets a value that represents whether or not the smtp server supports DSN.
        /// Once the protocol object is connected, this value is valid. Before the client
        /// connects, this value will be false.
        /// </summary>
        public bool Dsn
        {
            get
            {
                if(_tcp == null)
                {
                    return false;
                }
                return _dsn;
            }
        }
        bool _pipelining = false;
        /// <summary>
        /// Gets a value that represents whether or not the smtp server supports pipelining.
        /// Once the protocol object is connected, this value is valid. Before the client
        /// connects, this value will be false.
        /// </summary>
        public bool Pipelining
        {
            get
            {
                if(_tcp == null)
                {
                    return false;
                }
                return _pipelining;
            }
        }
        bool _size = false;
        /// <summary>
        /// Gets a value that represents whether or not the smtp server supports the Size
        /// extension. Once the protocol object is connected, this value is valid. Before the client
        /// connects, this value will be false.
        /// </summary>
        public bool SizeExtension
        {
            get
            {
                if(_tcp == null)
                {
                    return false;
                }
                return _size;
            }
        }

    }
    /// <summary>
    /// An SmtpResponse encapsulates response information about command output from the message requested.
    /// </summary>
    public class SmtpResponse
    {
        /// <summary>
        /// Constructor for the class. Sets the response code and the response text.
        /// </summary>
        public SmtpResponse(int code, string text)
        {
            // Only codes below 400 count as success. For example, 250 and 354 succeed, while 421
            // and 550 fail.
            _code = code;
            if(_code < 400)
            {
                _success = true;
            }

            // The text is split on CRLF, so Lines gives one entry per line and Text returns the
            // whole string.
            _text.Delimeter = "\r\n";
            _text.All = text;
        }

        private Strings _text = new Strings();
        /// <summary>
        /// Gets a Strings object that contains the line by line response from the smpt server.
        /// Each line in the Strings collection represents a line returned from the command
        /// sent to the smtp server.
        /// </summary>
        public Strings Lines
        {
            get
            {
                return _text;
            }
        }
        /// <summary>
        /// Gets the complete text of the response from the smtp server.
        /// </summary>
        public string Text
        {
            get
            {
                return _text.All;
            }
        }
        private int _code = 0;
        /// <summary>
        /// Gets the numeric code of the response from the smtp server. Essentially,
        /// these values are the same as HTTP, and can be interpreted as:
        /// 100 - 199 is informational,
        /// 200 - 299 is an OK in relation to the last command requested,
        /// 300 - 399 is a postitive response of some kind,
        /// 400+ is a negative response of some kind.
        /// </summary>
        public int Code
        {
            get
            {
                return _code;
            }
        }
        private bool _success = false;
        /// <summary>
        /// Gets a value that represents whether or not a command returned a success response.
        /// In most cases, anything less than 400 is considered a success response, for example,
        /// 100, 200, 300. All others 400+ are failure responses.
        /// Only post-positive responses ( &lt; 400 ) are considered 'success' by this flag.
        /// </summary>
        public bool Success
        {
            get
            {
                return _success;
            }
        }

    }
    /// <summary>
    /// This class is an ISmtpAuthentication object that can be assigned to any SmtpClient object.
    /// It is used to authentication requests with a username and password via the USER and PASS
    /// commands.
    /// </summary>
    public class SmtpUserPassAuthentication : ISmtpAuthentication
    {
        /// <summary>
        /// Creates the class.
        /// </summary>
        public SmtpUserPassAuthentication()
        {
        }
        /// <summary>
        /// Creates the class and sets the properties of the class immediately.
        /// </summary>
        /// <param name="username">The username that will be used while authenticating.</param>
        /// <param name="password">The password that will be used while authenticating.</param>
        public SmtpUserPassAuthentication(string username, string password)
        {
            // Unlike the property setters, the constructor stores null as given instead of
            // replacing it with "".
            _username = username;
            _password = password;
        }
        private string _username = "";
        private string _password = "";
        /// <summary>
        /// Gets or sets the username that will be used while authenticating.
        /// </summary>
        public string Username
        {
            get
            {
                return _username;
            }
            set
            {
                _username = "";
                if(value != null)
                {
                    _username = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the password that will be used while authenticating.
        /// </summary>
        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                _password = "";
                if(value != null)
                {
                    _password = value;
                }
            }
        }
        /// <summary>
        /// Authenticates the username and password against the smtp server. If an error
        /// occurs this method will return false.
        /// </summary>
        /// <param name="smtp">The TorroVia.Mail.Smtp.SmtpProtocol object that
        /// will be used for authentication.</param>
        /// <returns>True if the authentication succeeded, false otherwise</returns>
        public bool Authenticate(SmtpProtocol smtp)
        {
            bool rvalue = false;
            if(smtp != null)
            {
                // USER and then PASS are sent in plain text. PASS is sent only if USER succeeds. A
                // null protocol object gives false without sending anything.
                smtp.SendCommand("USER " + _username);
                SmtpResponse response = smtp.GetResponse();
                if(response.Success)
                {
                    smtp.SendCommand("PASS " + _password);
                    response = smtp.GetResponse();
                    if(response.Success)
                    {
                        rvalue = true;
                    }
                }
            }
            return rvalue;
        }
    }
}

namespace TorroVia.Mail
{
	/// <summary>
	/// ContentType represents a structure that gives a list of common
	/// contenttypes when dealing with ContentType headers on mime messages.
	/// </summary>
	public struct ContentType
	{
        /// <summary>
        /// None -> ""
        /// </summary>
        public static string None {get {return "";}}
        /// <summary>
        /// ApplicationAppleFile -> "application/applefile"
        /// </summary>
        public static string ApplicationAppleFile {get {return "application/applefile";}}
        /// <summary>
        /// ApplicationMSWord -> "application/msword"
        /// </summary>
        public static string ApplicationMSWord {get {return "application/msword";}}
        /// <summary>
        /// ApplicationMSAccess -> "application/msaccess"
        /// </summary>
        public static string ApplicationMSAccess {get {return "application/msaccess";}}
        /// <summary>
        /// ApplicationMSExcel -> "application/vnd.ms-excel"
        /// </summary>
        public static string ApplicationMSExcel {get {return "application/vnd.ms-excel";}}
        /// <summary>
        /// ApplicationMSPowerPoint -> "application/vnd.ms-powerpoint"
        /// </summary>
        public static string ApplicationMSPowerPoint {get {return "application/vnd.ms-powerpoint";}}
        /// <summary>
        /// ApplicationMicrosoftWav -> "application/microsoft-wav"
        /// </summary>
        public static string ApplicationMicrosoftWav {get {return "application/microsoft-wav";}}
        /// <summary>
        /// ApplicationMicrosoftGroup -> "application/microsoft-group"
        /// </summary>
        public static string ApplicationMicrosoftGroup {get {return "application/microsoft-group";}}
        /// <summary>
        /// ApplicationZip -> "application/zip"
        /// </summary>
        public static string ApplicationZip {get {return "application/zip";}}
        /// <summary>
        /// ApplicationPdf -> "application/pdf"
        /// </summary>
        public static string ApplicationPdf {get {return "application/pdf";}}
        /// <summary>
        /// ApplicationPostscript -> "application/postscript"
        /// </summary>
        public static string ApplicationPostscript {get {return "application/postscript";}}
        /// <summary>
        /// ApplicationMacBinhex40-> "application/mac-binhex40"
        /// </summary>
        public static string ApplicationMacBinhex40 {get {return "application/mac-binhex40";}}
        /// <summary>
        /// ApplicationOctetStream -> "application/octet-stream"
        /// </summary>
        public static string ApplicationOctetStream {get {return "application/octet-stream";}}
        /// <summary>
        /// ApplicationPKCS10 -> "application/pkcs10"
        /// </summary>
        public static string ApplicationPKCS10 {get {return "application/pkcs10";}}
        /// <summary>
        /// ApplicationPKCS12 -> "application/pkcs12"
        /// </summary>
        public static string ApplicationPKCS12 {get {return "application/pkcs12";}}
        /// <summary>
        /// ApplicationPKCS7Mime -> "application/pkcs7-mime"
        /// </summary>
        public static string ApplicationPKCS7Mime {get {return "application/pkcs7-mime";}}
        /// <summary>
        /// ApplicationPKCS7Signature -> "application/pkcs7-signature"
        /// </summary>
        public static string ApplicationPKCS7Signature {get {return "application/pkcs7-signature";}}
        /// <summary>
        /// ApplicationXPKCS7CertResp -> "application/x-pkcs7-certreqresp"
        /// </summary>
        public static string ApplicationXPKCS7CertResp {get {return "application/x-pkcs7-certreqresp";}}
        /// <summary>
        /// ApplicationXPKCS7Certificates -> "application/x-pkcs7-certificates"
        /// </summary>
        public static string ApplicationXPKCS7Certificates {get {return "application/x-pkcs7-certificates";}}
        /// <summary>
        /// ApplicationXPKCS7Signature -> "application/x-pkcs7-signature"
        /// </summary>
        public static string ApplicationXPKCS7Signature {get {return "application/x-pkcs7-signature";}}
        /// <summary>
        /// ApplicationXCDF -> "application/x-cdf"
        /// </summary>
        public static string ApplicationXCDF {get {return "application/x-cdf";}}
        /// <summary>
        /// ApplicationX509CACert -> "application/x-x509-ca-cert"
        /// </summary>
        public static string ApplicationX509CACert {get {return "application/x-x509-ca-cert";}}
        /// <summary>
        /// ApplicationXMSDownload -> "application/x-msdownload"
        /// </summary>
        public static string ApplicationXMSDownload {get {return "application/x-msdownload";}}
        /// <summary>
        /// ApplicationXGZip -> "application/x-gzip"
        /// </summary>
        public static string ApplicationXGZip {get {return "application/x-gzip";}}
        /// <summary>
        /// ApplicationXStuffit -> "application/x-stuffit"
        /// </summary>
        public static string ApplicationXStuffit {get {return "application/x-stuffit";}}
        /// <summary>
        /// ApplicationXTar -> "application/x-tar"
        /// </summary>
        public static string ApplicationXTar {get {return "application/x-tar";}}
        /// <summary>
        /// ApplicationXCompressed -> "application/x-compressed"
        /// </summary>
        public static string ApplicationXCompressed {get {return "application/x-compressed";}}
        /// <summary>
        /// AudioAiff -> "audio/aiff"
        /// </summary>
        public static string AudioAiff {get {return "audio/aiff";}}
        /// <summary>
        /// AudioBasic -> "audio/basic"
        /// </summary>
        public static string AudioBasic {get {return "audio/basic";}}
        /// <summary>
        /// AudioMpeg -> "audio/mpeg"
        /// </summary>
        public static string AudioMpeg {get {return "audio/mpeg";}}
        /// <summary>
        /// AudioWav -> "audio/wav"
        /// </summary>
        public static string AudioWav {get {return "audio/wav";}}
        /// <summary>
        /// ImageJpeg -> "image/jpeg"
        /// </summary>
        public static string ImageJpeg {get {return "image/jpeg";}}
        /// <summary>
        /// ImageGif -> "image/gif"
        /// </summary>
        public static string ImageGif {get {return "image/gif";}}
        /// <summary>
        /// ImageTiff -> "image/tiff"
        /// </summary>
        public static string ImageTiff {get {return "image/tiff";}}
        /// <summary>
        /// ImageBmp -> "image/bmp"
        /// </summary>
        public static string ImageBmp {get {return "image/bmp";}}
        /// <summary>
        /// ImagePng -> "image/png"
        /// </summary>
        public static string ImagePng {get {return "image/png";}}
        /// <summary>
        /// ImageXIcon -> "image/x-icon"
        /// </summary>
        public static string ImageXIcon {get {return "image/x-icon";}}
        /// <summary>
        /// MessageRfc822 -> "message/rfc822"
        /// </summary>
        public static string MessageRfc822 {get {return "message/rfc822";}}
        /// <summary>
        /// MultipartAppleDouble -> "multipart/appledouble"
        /// </summary>
        public static string MultipartAppleDouble {get {return "multipart/appledouble";}}
        /// <summary>
        /// MulitpartMixed -> "multipart/mixed"
        /// </summary>
        public static string MulitpartMixed {get {return "multipart/mixed";}}
        /// <summary>
        /// MultipartRelated -> "multipart/related"
        /// </summary>
        public static string MultipartRelated {get {return "multipart/related";}}
        /// <summary>
        /// MultipartAlternative -> "multipart/alternative"
        /// </summary>
        public static string MultipartAlternative {get {return "multipart/alternative";}}
        /// <summary>
        /// MultipartSigned -> "multipart/signed"
        /// </summary>
        public static string MultipartSigned {get {return "multipart/signed";}}
        /// <summary>
        /// TextPlain -> "text/plain"
        /// </summary>
        public static string TextPlain {get {return "text/plain";}}
        /// <summary>
        /// TextHtml -> "text/html"
        /// </summary>
        public static string TextHtml {get {return "text/html";}}
        /// <summary>
        /// TextXml -> "text/xml"
        /// </summary>
        public static string TextXml {get {return "text/xml";}}
        /// <summary>
        /// TextCss -> "text/css"
        /// </summary>
        public static string TextCss {get {return "text/css";}}
        /// <summary>
        /// TextCalendar -> "text/calendar"
        /// </summary>
        public static string TextCalendar {get {return "text/calendar";}}
        /// <summary>
        /// TextScriplet -> "text/scriptlet"
        /// </summary>
        public static string TextScriplet {get {return "text/scriptlet";}}
        /// <summary>
        /// TextXVCard -> "text/x-vcard"
        /// </summary>
        public static string TextXVCard {get {return "text/x-vcard";}}
        /// <summary>
        /// VideoMpeg -> "video/mpeg"
        /// </summary>
        public static string VideoMpeg {get {return "video/mpeg";}}
        /// <summary>
        /// VideoAvi -> "video/avi"
        /// </summary>
        public static string VideoAvi {get {return "video/avi";}}
        /// <summary>
        /// VideoQuicktime -> "video/quicktime"
        /// </summary>
        public static string VideoQuicktime {get {return "video/quicktime";}}
        /// <summary>
        /// VideoXMSAsf -> "video/x-ms-asf"
        /// </summary>
        public static string VideoXMSAsf {get {return "video/x-ms-asf";}}
    }
    /// <summary>
    /// A marker attribute with no members, used only to tag items.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Parameter)]
    class DoNotDocument : Attribute
    {
        /// <summary>Creates a new DoNotDocument Attribute</summary>
        public DoNotDocument()
        {
        }
    }
    /// <summary>
    /// An EmailAddress class is a class that contains properties and methods that
    /// can be used to validate a given email address.
    /// </summary>
    public class EmailAddress
    {
        /// <summary>
        /// Constructor for the class. Initializes the email address object by parsing the given text.
        /// </summary>
        /// <param name="emailaddress">The text of the email address to parse.</param>
        public EmailAddress(string emailaddress)
        {
            Split(emailaddress);
        }
        /// <summary>
        /// Constructor for the class. Initializes a blank email address object.
        /// </summary>
        public EmailAddress()
        {
        }
        /// <summary>
        /// This private method is used to split an address into tokens.
        /// </summary>
        /// <param name="emailaddress">The text of the email address to split.</param>
        void Split(string emailaddress)
        {
            // The unparsed text is cleared first, so a successful parse always switches ToString
            // back to formatted output.
            _unparsedemail = ""; // clear the unparsed email since we are setting the email
            // utilities to capture email addresses
            System.Text.RegularExpressions.Regex brackets = new System.Text.RegularExpressions.Regex(@"([\<]|[\(])+(?<address>\s*\S*\s*)([\>]|[\)])+");
            System.Text.RegularExpressions.Regex names = new System.Text.RegularExpressions.Regex(@"(?:""(?<name>[^""]*)""|(?<name>.*))");
            // The user group is greedy, so the split happens at the last '@'. For example, "a@b@c"
            // gives user "a@b" and host "c".
            System.Text.RegularExpressions.Regex atform = new System.Text.RegularExpressions.Regex(@"(?<user>.*)@(?<host>.*)");

            string workaddress = emailaddress;
            string quotename = "";
            string realaddress = "";
            System.Text.RegularExpressions.Match mymatch = null;
            mymatch = brackets.Match(workaddress);
            if(mymatch.Success)
            {
                realaddress = mymatch.Groups["address"].Value;
                // The bracketed part is removed before the name is matched, so the name pattern
                // sees only the text outside the brackets.
                workaddress = brackets.Replace(workaddress,"");
                mymatch = names.Match(workaddress);
                if(mymatch.Success)
                {
                    quotename = mymatch.Groups["name"].Value;
                }
            }
            else
            {
                realaddress = workaddress;
            }
            string user = "";
            string host = "";
            mymatch = atform.Match(realaddress);
            if(mymatch.Success)
            {
                user = mymatch.Groups["user"].Value;
                host = mymatch.Groups["host"].Value;
                // Only the user and host are trimmed. A display name taken without quotes keeps
                // any spaces around it, such as the space before '<'.
                _user = user.Trim();
                _host = host.Trim();
                _displayname = quotename;
            }
            else
            {
                _unparsedemail = emailaddress;
            }
        }
        string _user = "";
        string _host = "";
        string _displayname = "";
        string _unparsedemail = "";
        /// <summary>
        /// If the email address is set as an unparsed email, this field will be set to the
        /// text passed.
        /// </summary>
        /// <returns>The unparsed text, or the address in the 'l' format.</returns>
        public override string ToString()
        {
            string rvalue = "";
            // Unparsed text takes priority over the formatted address. Setting User, Host or
            // DisplayName to a non-null value clears it.
            if(_unparsedemail.Length > 0)
            {
                rvalue = _unparsedemail;
            }
            else
            {
                rvalue = ToString("l");
            }
            return rvalue;
        }

        /// <summary>
        /// Gets or sets the host portion of the email address. This value appears
        /// after the '@' in an email address.
        /// If this property is set, it will clear the UnparsedEmail property which
        /// would override the ToString method to return nothing.
        /// </summary>
        public string Host
        {
            set
            {
                if(value != null)
                {
                    _unparsedemail = "";
                    _host = value;
                }
            }
            get
            {
                return _host;
            }
        }
        /// <summary>
        /// Gets or sets the user portion of the email address. This value appears
        /// before the '@' in an email address. If this property is set, it will clear
        /// the UnparsedEmail property which would override the ToString method to return nothing.
        /// </summary>
        public string User
        {
            get
            {
                return _user;
            }
            set
            {
                if(value != null)
                {
                    _unparsedemail = "";
                    _user = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the display name of the email address. This value is used when an email
        /// name is given for the actual email address, and has not bearing on the address itself.
        /// Display names are not necessary for a valid email address. Before this property takes
        /// effect, the email must contain atleast a user and host value. If this property is set,
        /// it will clear the UnparsedEmail property which would override the ToString method to
        /// return nothing.
        /// </summary>
        public string DisplayName
        {
            set
            {
                if(value != null)
                {
                    _unparsedemail = "";
                    _displayname = value;
                }
            }
            get
            {
                return _displayname;
            }
        }
        /// <summary>
        /// Gets or sets the email address using a concatenated string of _user and _host.
        /// </summary>
        public string Address
        {
            get
            {
                string rvalue = "";
                // Returns "" unless both the user and the host are non-empty, so a half-filled
                // address never produces a lone '@'.
                if(_host != null && _user != null && _host.Length > 0 && _user.Length > 0)
                {
                    rvalue = _user + "@" + _host;
                }
                return rvalue;
            }
            set
            {
                if(value != null)
                {
                    // Only the first two parts are used. For example, "a@b@c" sets user "a" and
                    // host "b". A value without '@' leaves both fields unchanged, and this setter
                    // does not clear the unparsed text.
                    if(value.IndexOf("@") > -1)
                    {
                        string[] info = value.Split('@');
                        _user = info[0];
                        _host = info[1];
                    }
                }

            }
        }
        /// <summary>
        /// Returns address text based on a given format. Valid format values are
        /// 's' for a simple address, or 'u' for an SMTP address. The default
        /// value is 'l'. Examples of these formats include:
        ///     s = user@host
        ///     l = "name"&lt;user@host&gt;
        ///     m = "name"(user@host)
        ///     n = name&lt;user@host&gt;
        ///     o = name(user@host)
        ///     r = &lt;user@host&gt;
        ///     t = (user@host)
        ///     u = "name"[user@host]
        ///     v = name[user@host]
        ///     w = [user@host]
        /// </summary>
        /// <param name="format">The format required for the address.</param>
        /// <returns>A string containing the original address with the specified formatting
        /// applied.</returns>
        public string ToString(string format)
        {
            // An empty or null format falls back to 'l'. Uppercase letters are lowered. A first
            // character that is not a letter skips the switch and returns "". Only the first
            // character of the format string is used.
            char type = 'l';
            string rvalue = "";
            if(format != null && format.Length > 0)
            {
                type = format[0];
            }
            if(char.IsLetter(type))
            {
                type = char.ToLower(type);
                switch(type)
                {
                    case 'l':
                        if(_displayname != null && _displayname.Length > 0)
                        {
                            // A display name is added in quotes only when it is non-empty. The
                            // 'n', 'o' and 'v' formats add it unquoted and always, even when it is
                            // empty.
                            rvalue = "\"" + _displayname + "\"";   
                        }
                        if(_user.Length>0 && _host.Length >0)
                        {
                            rvalue += "<" + _user + "@" + _host + ">";
                        }
                        else
                        {
                            // An empty pair of delimiters stands in when the user or the host is
                            // missing. For example, the null sender in the 'l' format is "<>".
                            rvalue += "<>";
                        }
                        break;
                    case 'm':
                        if(_displayname != null && _displayname.Length > 0)
                        {
                            rvalue = "\"" + _displayname + "\"";   
                        }
                        if(_user.Length>0 && _host.Length >0)
                        {
                            rvalue += "(" + _user + "@" + _host + ")";
                        }
                        else
                        {
                            rvalue += "()";
                        }
                        break;
                    case 'n':
                        if(_user.Length>0 && _host.Length >0)
                        {
                            rvalue = _displayname + "<" + _user + "@" + _host + ">";
                        }
                        else
                        {
                            rvalue = _displayname + "<>";
                        }
                        break;
                    case 'o':
                        if(_user.Length>0 && _host.Length >0)
                        {
                            rvalue = _displayname + "(" + _user + "@" + _host + ")";
                        }
                        else
                        {
                            rvalue = _displayname + "()";
                        }
                        break;
                    case 'r':
                        if(_user.Length>0 && _host.Length >0)
                        {
                            rvalue = "<" + _user + "@" + _host + ">";
                        }
                        else
                        {
                            rvalue = "<>";
                        }
                        break;
                    case 's':
                        if(_user.Length>0 && _host.Length >0)
                        {
                            rvalue = _user + "@" + _host;
                        }
                        else
                        {
                            rvalue = "";
                        }
                        break;
                    case 't':
                        if(_user.Length>0 && _host.Length >0)
                        {
                            rvalue = "(" + _user + "@" + _host + ")";
                        }
                        else
                        {
                            rvalue = "()";
                        }

                        break;
                    case 'u':
                        if(_displayname != null && _displayname.Length > 0)
                        {
                            rvalue = "\"" + _displayname + "\"";   
                        }
                        if(_user.Length>0 && _host.Length >0)
                        {
                            rvalue += "[" + _user + "@" + _host + "]";
                        }
                        else
                        {
                            rvalue += "[]";
                        }
                        break;
                    case 'v':
                        if(_user.Length > 0 && _host.Length > 0)
                        {
                            rvalue = _displayname + "[" + _user + "@" + _host + "]";
                        }
                        else
                        {
                            rvalue = _displayname + "[]";
                        }
                        break;
                    case 'w':
                        if(_user.Length > 0 && _host.Length > 0)
                        {
                            rvalue = "[" + _user + "@" + _host + "]";
                        }
                        else
                        {
                            rvalue = "[]";
                        }
                        break;
                    default:
                        // Letters outside l, m, n, o, r, s, t, u, v and w throw this exception.
                        throw new Exception("Not a recognized format. Options are l,m,n,o,s,r");
                }
            }
            return rvalue;
        }
        /// <summary>
        /// Creates an instance of an TorroVia.Mail.EmailAddress class by
        /// parsing an given string.
        /// </summary>
        public static EmailAddress Parse(string emailaddress)
        {
            // This is the same as calling the string constructor. Input that cannot be parsed
            // still gives an object, with its text kept as the unparsed email.
            EmailAddress rvalue = new EmailAddress(emailaddress);
            return rvalue;
        }
    }

}
