// Stand-in for Buy.com's FTP order file drop (a host that can't be had): a small FTP server on loopback that serves
// the calls of the program's Buy.com session (FtpBuyDotComClient over the Rebex stand-in, i.e. FluentFTP): log in
// with the account given, change directory, list, download, upload and rename files. Its files live in Files
// (full path -> content); directories are the paths that files lie under. Point the session at Url.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Stubs.BuyDotComFtp
{
    public sealed class BuyDotComFtpStandIn : IDisposable
    {
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly string user, password;

        public BuyDotComFtpStandIn(string user, string password)
        {
            this.user = user;
            this.password = password;
            listener.Start();
            Url = "ftp://127.0.0.1:" + ((IPEndPoint) listener.LocalEndpoint).Port;
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>The address to point the session at.</summary>
        public string Url { get; }

        /// <summary>The files served, by full path ("/download/orders.txt").</summary>
        public Dictionary<string, string> Files { get; } = new Dictionary<string, string>();

        /// <summary>The commands it does not serve, as sent.</summary>
        public List<string> Unknown { get; } = new List<string>();

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                new Thread(() => Session(client)) { IsBackground = true }.Start();
            }
        }

        private void Session(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.ASCII);
                var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                string cwd = "/", givenUser = null, renameFrom = null;
                bool loggedIn = false;
                TcpListener data = null;
                writer.WriteLine("220 Buy.com stand-in ready");
                try
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        int space = line.IndexOf(' ');
                        string command = (space < 0 ? line : line.Substring(0, space)).ToUpperInvariant();
                        string arg = space < 0 ? "" : line.Substring(space + 1);
                        if (!loggedIn && command != "USER" && command != "PASS" && command != "QUIT" && command != "FEAT" && command != "AUTH")
                        {
                            writer.WriteLine("530 Not logged in.");
                            continue;
                        }
                        switch (command)
                        {
                            case "USER": givenUser = arg; writer.WriteLine("331 Password required."); break;
                            case "PASS":
                                loggedIn = givenUser == user && arg == password;
                                writer.WriteLine(loggedIn ? "230 Logged in." : "530 Login incorrect.");
                                break;
                            case "FEAT": writer.WriteLine("211-Features:"); writer.WriteLine("211 End"); break;
                            case "SYST": writer.WriteLine("215 UNIX Type: L8"); break;
                            case "TYPE": case "OPTS": case "NOOP": writer.WriteLine("200 OK."); break;
                            case "PWD": writer.WriteLine("257 \"" + cwd + "\" is the current directory."); break;
                            case "CWD":
                                string dir = Combine(cwd, arg);
                                // A directory exists here only while some file lies under it, so
                                // an empty directory cannot be entered, unlike on a real server's
                                // file system.
                                bool exists = dir == "/" || Files.Keys.Any(f => f.StartsWith(dir + "/", StringComparison.Ordinal));
                                if (exists) cwd = dir;
                                writer.WriteLine(exists ? "250 Directory changed." : "550 No such directory.");
                                break;
                            case "PASV": case "EPSV":
                                data = new TcpListener(IPAddress.Loopback, 0);
                                data.Start();
                                int port = ((IPEndPoint) data.LocalEndpoint).Port;
                                writer.WriteLine(command == "EPSV" ? "229 Entering Extended Passive Mode (|||" + port + "|)"
                                    : "227 Entering Passive Mode (127,0,0,1," + (port / 256) + "," + (port % 256) + ")");
                                break;
                            case "LIST":
                                string listed = arg.StartsWith("-") || arg.Length == 0 ? cwd : Combine(cwd, arg);
                                var names = Files.Keys.Where(f => f.StartsWith(listed.TrimEnd('/') + "/", StringComparison.Ordinal))
                                    .Select(f => f.Substring(listed.TrimEnd('/').Length + 1)).ToList();
                                // Every entry shows the same fixed permissions, owner and date
                                // instead of the file's own, and directories always show size 0.
                                var lines = names.Where(n => !n.Contains('/')).Select(n => "-rw-r--r-- 1 ftp ftp " + Files[listed.TrimEnd('/') + "/" + n].Length + " Jan 01 00:00 " + n)
                                    .Concat(names.Where(n => n.Contains('/')).Select(n => n.Substring(0, n.IndexOf('/'))).Distinct().Select(n => "drwxr-xr-x 1 ftp ftp 0 Jan 01 00:00 " + n));
                                Send(writer, ref data, Encoding.ASCII.GetBytes(string.Join("\r\n", lines) + "\r\n"));
                                break;
                            case "NLST":
                                string named = arg.StartsWith("-") || arg.Length == 0 ? cwd.TrimEnd('/') : Combine(cwd, arg);
                                Send(writer, ref data, Encoding.UTF8.GetBytes(string.Concat(Files.Keys
                                    .Where(f => f.StartsWith(named + "/", StringComparison.Ordinal) && f.IndexOf('/', named.Length + 1) < 0)
                                    .Select(f => f + "\r\n"))));
                                break;
                            case "SIZE":
                                string sized = Combine(cwd, arg);
                                writer.WriteLine(Files.ContainsKey(sized) ? "213 " + Encoding.UTF8.GetByteCount(Files[sized]) : "550 No such file.");
                                break;
                            case "RETR":
                                string file = Combine(cwd, arg);
                                if (!Files.ContainsKey(file)) { writer.WriteLine("550 No such file."); break; }
                                Send(writer, ref data, Encoding.UTF8.GetBytes(Files[file]));
                                break;
                            case "STOR":
                                // Uploads are decoded and kept as UTF-8 text, so bytes that are
                                // not valid UTF-8 do not survive a store and retrieve, unlike a
                                // real server that keeps the bytes as sent.
                                string stored = Combine(cwd, arg), folder = stored.Substring(0, stored.LastIndexOf('/'));
                                if (folder.Length > 0 && !Files.Keys.Any(f => f.StartsWith(folder + "/", StringComparison.Ordinal))) { writer.WriteLine("550 No such directory."); break; }
                                writer.WriteLine("150 Opening data connection.");
                                using (TcpClient connection = data.AcceptTcpClient())
                                using (var content = new StreamReader(connection.GetStream(), Encoding.UTF8))
                                {
                                    Files[stored] = content.ReadToEnd();
                                }
                                data.Stop();
                                data = null;
                                writer.WriteLine("226 Transfer complete.");
                                break;
                            case "RNFR":
                                renameFrom = Combine(cwd, arg);
                                writer.WriteLine(Files.ContainsKey(renameFrom) ? "350 Ready for destination." : "550 No such file.");
                                break;
                            case "RNTO":
                                if (renameFrom == null || !Files.ContainsKey(renameFrom)) { writer.WriteLine("503 Bad sequence."); break; }
                                Files[Combine(cwd, arg)] = Files[renameFrom];
                                Files.Remove(renameFrom);
                                renameFrom = null;
                                writer.WriteLine("250 Renamed.");
                                break;
                            case "QUIT": writer.WriteLine("221 Bye."); return;
                            default: Unknown.Add(line); writer.WriteLine("502 Command not implemented."); break;
                        }
                    }
                }
                catch (IOException)
                {
                }
                finally
                {
                    data?.Stop();
                }
            }
        }

        private static void Send(StreamWriter writer, ref TcpListener data, byte[] content)
        {
            if (data == null) { writer.WriteLine("425 Use PASV first."); return; }
            writer.WriteLine("150 Opening data connection.");
            using (TcpClient connection = data.AcceptTcpClient())
            {
                connection.GetStream().Write(content, 0, content.Length);
            }
            data.Stop();
            data = null;
            writer.WriteLine("226 Transfer complete.");
        }

        private static string Combine(string cwd, string path)
        {
            var parts = new List<string>(path.StartsWith("/") ? new string[0] : cwd.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries));
            foreach (string part in path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (part == "..") { if (parts.Count > 0) parts.RemoveAt(parts.Count - 1); }
                else if (part != ".") parts.Add(part);
            }
            return "/" + string.Join("/", parts);
        }

        public void Dispose() => listener.Stop();
    }
}
