// Stand-in for Rebex.Net's Ftp, Sftp and IFtp and for Rebex.IO (a paid library): FTP/FTPS goes through FluentFTP,
// SFTP through SSH.NET. Their errors come out as NetworkSessionException (TlsException for TLS failures).
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using FluentFTP;
using Rebex.IO;
using Renci.SshNet;

namespace Rebex.IO
{
    /// <summary>
    /// Only two traversal modes exist here, unlike Rebex.IO, which also has file-matching modes
    /// such as MatchFilesShallow and MatchFilesDeep.
    /// </summary>
    public enum TraversalMode { Recursive, NonRecursive }

    public enum TransferMethod { Copy, Move }

    /// <summary>
    /// Only three choices exist here, unlike Rebex.IO, which also offers resuming and conditional
    /// overwrites; Transfer.Upload uploads over an existing remote item whenever the value is
    /// neither SkipAll nor ThrowException.
    /// </summary>
    public enum ActionOnExistingFiles { ThrowException, OverwriteAll, SkipAll }

    /// <summary>
    /// An item here carries only its name and whether it is a directory, unlike Rebex's item, which
    /// also gives its path, size and last write time.
    /// </summary>
    public class FileSystemItem
    {
        internal FileSystemItem(string name, bool isDirectory)
        {
            Name = name;
            IsDirectory = isDirectory;
        }

        public string Name { get; }

        public bool IsDirectory { get; }
    }

    public class FileSystemItemCollection : Collection<FileSystemItem>
    {
    }
}

namespace Rebex.Net
{
    public interface IFtp : IDisposable
    {
        void Login(string userName, string password);
        Task LoginAsync(string userName, string password);
        FileSystemItemCollection GetList();
        Task<FileSystemItemCollection> GetListAsync();
        Task ChangeDirectoryAsync(string remotePath);
        Task GetFileAsync(string remotePath, Stream outputStream);
        Task PutFileAsync(Stream sourceStream, string remotePath);
        Task RenameAsync(string fromPath, string toPath);
        void DeleteFile(string remotePath);
        void Disconnect();
    }

    public class Ftp : IFtp
    {
        private readonly FtpClient client = new FtpClient();

        public FtpSettings Settings { get; } = new FtpSettings();

        /// Milliseconds.
        public int Timeout { get; set; } = 60000;

        public bool Passive
        {
            get => client.Config.DataConnectionType != FtpDataConnectionType.AutoActive;
            set => client.Config.DataConnectionType = value ? FtpDataConnectionType.AutoPassive : FtpDataConnectionType.AutoActive;
        }

        /// Checks that an FTP server greets (over TLS for implicit security); FluentFTP logs in as it connects, so Login opens the session.
        public void Connect(string serverName, int serverPort, SslMode security)
        {
            client.Host = serverName;
            client.Port = serverPort;
            client.Config.EncryptionMode = security == SslMode.Implicit ? FtpEncryptionMode.Implicit :
                security == SslMode.Explicit ? FtpEncryptionMode.Explicit : FtpEncryptionMode.None;
            if (security != SslMode.None)
            {
                client.Config.SslProtocols = Settings.GetProtocols();
            }
            client.Config.ConnectTimeout = client.Config.ReadTimeout = Timeout;
            client.Config.DataConnectionConnectTimeout = client.Config.DataConnectionReadTimeout = Timeout;
            // The greeting is read on a separate TCP connection that is closed before this method
            // returns, unlike Rebex, which keeps the connection it opens here; so explicit TLS is
            // first negotiated only at Login, and a server that greets here can still fail there.
            Transfer.Call(() => Transfer.Greet(serverName, serverPort, Timeout, "220", stream =>
            {
                if (security != SslMode.Implicit)
                {
                    return stream;
                }
                var tls = new SslStream(stream, false, (sender, certificate, chain, errors) => CertificateVerifier.Default.Verify(errors));
                tls.AuthenticateAsClient(serverName, null, client.Config.SslProtocols, false);
                return tls;
            }));
        }

        public Task ConnectAsync(string serverName, int serverPort, SslMode security) =>
            Task.Run(() => Connect(serverName, serverPort, security));

        public void Login(string userName, string password) =>
            Transfer.Call(() =>
            {
                client.Credentials = new NetworkCredential(userName, password);
                client.Connect();
            });

        public Task LoginAsync(string userName, string password) => Task.Run(() => Login(userName, password));

        public FileSystemItemCollection GetList() =>
            Transfer.List(Transfer.Call(() => client.GetListing().Select(i => new FileSystemItem(i.Name, i.Type == FtpObjectType.Directory))));

        public Task<FileSystemItemCollection> GetListAsync() => Task.Run(() => GetList());

        public Task ChangeDirectoryAsync(string remotePath) => Task.Run(() => Transfer.Call(() => client.SetWorkingDirectory(remotePath)));

        public Task GetFileAsync(string remotePath, Stream outputStream) =>
            Task.Run(() => Transfer.Call(() => Transfer.Check(client.DownloadStream(outputStream, remotePath), remotePath)));

        public Task PutFileAsync(Stream sourceStream, string remotePath) =>
            Task.Run(() => Transfer.Call(() => Transfer.Check(client.UploadStream(sourceStream, remotePath) == FtpStatus.Success, remotePath)));

        public Task RenameAsync(string fromPath, string toPath) => Task.Run(() => Transfer.Call(() => client.Rename(fromPath, toPath)));

        public void DeleteFile(string remotePath) => Transfer.Call(() => client.DeleteFile(remotePath));

        public void Upload(string localPath, string remotePath, TraversalMode traversalMode, TransferMethod transferMethod, ActionOnExistingFiles actionOnExistingFiles) =>
            Transfer.Call(() => Transfer.Upload(localPath, remotePath, traversalMode, transferMethod, actionOnExistingFiles,
                path => client.FileExists(path) || client.DirectoryExists(path),
                path => client.CreateDirectory(path),
                (local, remote) => Transfer.Check(client.UploadFile(local, remote) == FtpStatus.Success, remote)));

        public void Disconnect() => Transfer.Call(() => client.Disconnect());

        public void Dispose() => client.Dispose();
    }

    public class Sftp : IFtp
    {
        private string host;
        private int port;
        private SftpClient client;

        /// Milliseconds.
        public int Timeout { get; set; } = 60000;

        /// Checks that an SSH server answers; SSH.NET opens the session itself, so Login connects with the credentials.
        public void Connect(string serverName, int serverPort) =>
            Transfer.Call(() =>
            {
                Transfer.Greet(serverName, serverPort, Timeout, "SSH-", stream => stream);
                host = serverName;
                port = serverPort;
            });

        public Task ConnectAsync(string serverName, int serverPort) => Task.Run(() => Connect(serverName, serverPort));

        public void Login(string userName, string password) =>
            Transfer.Call(() =>
            {
                if (host == null)
                {
                    throw new InvalidOperationException("Not connected.");
                }
                client?.Dispose();
                client = new SftpClient(host, port, userName, password);
                client.ConnectionInfo.Timeout = TimeSpan.FromMilliseconds(Timeout);
                client.OperationTimeout = TimeSpan.FromMilliseconds(Timeout);
                client.Connect();
            });

        public Task LoginAsync(string userName, string password) => Task.Run(() => Login(userName, password));

        public FileSystemItemCollection GetList() =>
            Transfer.List(Transfer.Call(() => Client.ListDirectory(Client.WorkingDirectory)
                .Where(f => f.Name != "." && f.Name != "..")
                .Select(f => new FileSystemItem(f.Name, f.IsDirectory))));

        public Task<FileSystemItemCollection> GetListAsync() => Task.Run(() => GetList());

        public Task ChangeDirectoryAsync(string remotePath) => Task.Run(() => Transfer.Call(() => Client.ChangeDirectory(remotePath)));

        public Task GetFileAsync(string remotePath, Stream outputStream) =>
            Task.Run(() => Transfer.Call(() => Client.DownloadFile(remotePath, outputStream)));

        public Task PutFileAsync(Stream sourceStream, string remotePath) =>
            Task.Run(() => Transfer.Call(() => Client.UploadFile(sourceStream, remotePath, true)));

        public Task RenameAsync(string fromPath, string toPath) => Task.Run(() => Transfer.Call(() => Client.RenameFile(fromPath, toPath)));

        public void DeleteFile(string remotePath) => Transfer.Call(() => Client.DeleteFile(remotePath));

        public void Upload(string localPath, string remotePath, TraversalMode traversalMode, TransferMethod transferMethod, ActionOnExistingFiles actionOnExistingFiles) =>
            Transfer.Call(() => Transfer.Upload(localPath, remotePath, traversalMode, transferMethod, actionOnExistingFiles,
                path => Client.Exists(path),
                path => Client.CreateDirectory(path),
                (local, remote) =>
                {
                    using (var file = File.OpenRead(local))
                    {
                        Client.UploadFile(file, remote, true);
                    }
                }));

        public void Disconnect() => Transfer.Call(() => client?.Disconnect());

        public void Dispose() => client?.Dispose();

        private SftpClient Client => client ?? throw new NetworkSessionException("Not logged in.");
    }

    internal static class Transfer
    {
        internal static T Call<T>(Func<T> call) => Session.Call(call, (message, ex) => new NetworkSessionException(message, ex));

        internal static void Call(Action call) => Session.Call(call, (message, ex) => new NetworkSessionException(message, ex));

        internal static FileSystemItemCollection List(System.Collections.Generic.IEnumerable<FileSystemItem> items)
        {
            var list = new FileSystemItemCollection();
            foreach (var item in items)
            {
                list.Add(item);
            }
            return list;
        }

        /// Opens a connection and checks that the server's first line starts as expected.
        internal static void Greet(string host, int port, int timeout, string expected, Func<Stream, Stream> secure)
        {
            using (var tcp = new TcpClient())
            {
                if (!tcp.ConnectAsync(host, port).Wait(timeout))
                {
                    throw new TimeoutException("Connecting to " + host + ":" + port + " timed out.");
                }
                tcp.ReceiveTimeout = timeout;
                using (var reader = new StreamReader(secure(tcp.GetStream()), Encoding.ASCII))
                {
                    string greeting = reader.ReadLine();
                    if (greeting == null || !greeting.StartsWith(expected, StringComparison.Ordinal))
                    {
                        throw new IOException("The server at " + host + ":" + port + " did not answer as expected: " + greeting);
                    }
                }
            }
        }

        internal static void Check(bool success, string remotePath)
        {
            if (!success)
            {
                throw new NetworkSessionException("The transfer of '" + remotePath + "' failed.");
            }
        }

        /// Uploads a local file, or a directory (its subdirectories too when recursive), into the remote directory.
        internal static void Upload(string localPath, string remotePath, TraversalMode traversalMode, TransferMethod transferMethod,
            ActionOnExistingFiles action, Func<string, bool> exists, Action<string> createDirectory, Action<string, string> putFile)
        {
            void PutFile(string local, string remote)
            {
                if (exists(remote))
                {
                    if (action == ActionOnExistingFiles.SkipAll)
                    {
                        return;
                    }
                    if (action == ActionOnExistingFiles.ThrowException)
                    {
                        throw new NetworkSessionException("The remote file '" + remote + "' already exists.");
                    }
                }
                putFile(local, remote);
                if (transferMethod == TransferMethod.Move)
                {
                    File.Delete(local);
                }
            }

            void PutDirectory(string local, string remote)
            {
                if (!exists(remote))
                {
                    createDirectory(remote);
                }
                foreach (string file in Directory.GetFiles(local))
                {
                    PutFile(file, Combine(remote, Path.GetFileName(file)));
                }
                if (traversalMode == TraversalMode.Recursive)
                {
                    foreach (string directory in Directory.GetDirectories(local))
                    {
                        PutDirectory(directory, Combine(remote, Path.GetFileName(directory)));
                    }
                }
                if (transferMethod == TransferMethod.Move && !Directory.EnumerateFileSystemEntries(local).Any())
                {
                    Directory.Delete(local);
                }
            }

            if (File.Exists(localPath))
            {
                PutFile(localPath, Combine(remotePath, Path.GetFileName(localPath)));
            }
            else if (Directory.Exists(localPath))
            {
                string trimmed = localPath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                PutDirectory(trimmed, Combine(remotePath, Path.GetFileName(trimmed)));
            }
            else
            {
                throw new ArgumentException("The local path '" + localPath + "' does not exist.", nameof(localPath));
            }
        }

        private static string Combine(string directory, string name) =>
            string.IsNullOrEmpty(directory) ? name : directory.TrimEnd('/') + "/" + name;
    }
}
