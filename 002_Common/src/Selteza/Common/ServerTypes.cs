using System;

namespace Selteza.Common
{
	// The types that the server and archive delegates (GenericPublicKeyToken.cs) and the response
	// structures (ResultEntry, StatusMessage, StatusPayload) name. No code reads their members.

	/// <summary>An archive that an ArchiveEntryMessageHandler reports on</summary>
	public class Archive
	{
	}

	/// <summary>An entry of an Archive</summary>
	public class ArchiveEntry
	{
	}

	/// <summary>A socket connected to a remote party</summary>
	public class SocketConnection
	{
	}

	/// <summary>The certificate a remote party presents</summary>
	public class RemoteCertificate
	{
	}

	/// <summary>The chain of a RemoteCertificate</summary>
	public class CertificateChain
	{
	}

	/// <summary>Data of a ConnectionEventHandler</summary>
	public class ConnectionEventArgs : EventArgs
	{
	}

	/// <summary>What a socket may accept</summary>
	public class Acceptable
	{
	}

	/// <summary>Data of an AcceptableSocketHandler</summary>
	public class AcceptableEventArgs : EventArgs
	{
	}

	/// <summary>A request sent to the server, paired with its response in a ResultEntry</summary>
	internal class ClientRequest
	{
	}

	/// <summary>Status of a response the server posts back</summary>
	internal enum AsyncResponseStatus
	{
	}
}
