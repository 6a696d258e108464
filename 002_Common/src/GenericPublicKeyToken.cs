using Selteza.Common;

/// <summary>
/// Class of event handler for receiving a response posted back by the server
/// </summary>
public delegate void TextReceivedHandler(string data);

/// <summary>
/// Class of event handler for receiving a response posted back by the server
/// </summary>
public delegate void CodeReceivedHandler(int data);

/// <summary>
/// Class of event handler for a message about an entry of an archive
/// </summary>
public delegate void ArchiveEntryMessageHandler(Archive archive, ArchiveEntry entry, string message);

/// <summary>
/// Class of event handler for a connection of a socket to a remote party
/// </summary>
public delegate void ConnectionEventHandler(SocketConnection socket, RemoteCertificate remote, CertificateChain chain, ConnectionEventArgs e);

/// <summary>
/// Class of event handler for an acceptable socket event
/// </summary>
public delegate void AcceptableSocketHandler(SocketConnection socket, Acceptable acceptable, AcceptableEventArgs e);

/// <summary>
/// Class of event handler for data progress notifications
/// </summary>
public delegate void DataEventHandler(object sender, ProgressEventArgs e);
