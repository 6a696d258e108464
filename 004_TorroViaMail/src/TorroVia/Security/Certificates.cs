using System;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace TorroVia.Security
{
	/// <summary>The protocol that Tcp.Negotiate uses to secure a connection.</summary>
	public enum SecureProtocol
	{
		None = 0,
		Tls = 1
	}

	/// <summary>Raised when the server asks for a client certificate; handlers add the certificates to offer.</summary>
	public class CertificateRequestEventArgs : EventArgs
	{
		public CertificateRequestEventArgs(string targetHost, X509CertificateCollection certificates)
		{
			TargetHost = targetHost;
			Certificates = certificates;
		}

		public string TargetHost { get; }
		public X509CertificateCollection Certificates { get; }
	}

	public delegate void CertificateRequestEventHandler(object sender, CertificateRequestEventArgs e);

	/// <summary>Raised to verify the server's certificate; Valid starts as the system's verdict and handlers may change it.</summary>
	public class CertificateVerifyEventArgs : EventArgs
	{
		public CertificateVerifyEventArgs(X509Certificate certificate, SslPolicyErrors errors)
		{
			Certificate = certificate;
			Errors = errors;
			Valid = errors == SslPolicyErrors.None;
		}

		public X509Certificate Certificate { get; }
		public SslPolicyErrors Errors { get; }
		public bool Valid { get; set; }
	}

	public delegate void CertificateVerifyEventHandler(object sender, CertificateVerifyEventArgs e);
}
