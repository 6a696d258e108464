/*
 * Exercises the shared utilities for hashing, string encryption, zip archives, downloads, XML
 * reading and logging, and process control. Each test instance gets its own temporary folder,
 * created in the constructor and removed with its contents in Dispose, so the file-based tests
 * never share paths. The download tests run a one-shot HTTP server on a loopback port chosen by
 * the system. The process test needs a POSIX shell and chmod.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using Selteza.Common;
using Xunit;

namespace RenvaTia.Tests.Common
{
    public class CommonTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test gets its own uniquely named
        /// folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "common-tests-" + Guid.NewGuid().ToString("N"));

        public CommonTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private static string Hex(byte[] bytes)
        {
            // Writes two lowercase hex digits per byte, the form the expected digests are written
            // in.
            return string.Concat(bytes.Select(b => b.ToString("x2")));
        }

        [Theory]
        [InlineData("", "9c1185a5c5e9fc54612808977ee8f548b2258d31")]
        [InlineData("abc", "8eb208f7e05d987a9b044a8e98c6b087f15a0bfc")]
        [InlineData("message digest", "5d0689ef49d2fae572b881b123a85ffa21595f36")]
        [InlineData("abcdbcdecdefdefgefghfghighijhijkijkljklmklmnlmnomnopnopq", "12a053384a9c0c88e405a06c27dcf49ada62eb2b")]
        [InlineData("12345678901234567890123456789012345678901234567890123456789012345678901234567890", "9b752e45573d4b39f4dbd3323cab82bf63326bfb")]
        public void Ripemd160MatchesTheReferenceVectors(string message, string digest)
        {
            using (var hash = new Ripemd160Hash())
            {
                // Each message is encoded as ASCII bytes before hashing, so the empty string
                // hashes zero bytes.
                Assert.Equal(digest, Hex(hash.ComputeHash(Encoding.ASCII.GetBytes(message))));
            }
        }

        [Fact]
        public void Ripemd160HashesInputFedInPiecesAsAWhole()
        {
            byte[] data = Encoding.ASCII.GetBytes(new string('a', 1000000));
            using (var hash = new Ripemd160Hash())
            {
                // uneven pieces, so blocks span TransformBlock calls
                int offset = 0;
                // Worked trace: the loop feeds 1287 pieces of 777 bytes, 999,999 bytes in all, and
                // leaves a final block of 1 byte. Because 777 is not a multiple of the 64-byte
                // block size, block boundaries fall inside pieces.
                while (offset + 777 < data.Length)
                {
                    // The output buffer is null because only the final digest is needed.
                    hash.TransformBlock(data, offset, 777, null, 0);
                    offset += 777;
                }
                hash.TransformFinalBlock(data, offset, data.Length - offset);
                // Hash is read only after TransformFinalBlock has completed the computation.
                Assert.Equal("52783243c1697bdbe16d37f97f68f08325dc1528", Hex(hash.Hash));
            }
        }

        [Fact]
        public void Rc2EncryptsAndDecryptsWithTheSameKeyOnly()
        {
            // Damaged text gives an empty string, not an exception.
            Assert.Equal("", Rc2Crypto.Decrypt("not base64!", "store-key"));

            string secret = Rc2Crypto.Encrypt("Ship to: 12 Main St", "store-key");
            // An empty ciphertext is accepted only on Mono, which is detected by the presence of
            // the Mono.Runtime type.
            if (secret == "" && Type.GetType("Mono.Runtime") != null)
            {
                // Mono's PasswordDeriveBytes has no CryptDeriveKey (the key derivation needs a
                // Windows CSP), so both directions fail closed there.
                return;
            }

            Assert.NotEqual("Ship to: 12 Main St", secret);
            Assert.Equal("Ship to: 12 Main St", Rc2Crypto.Decrypt(secret, "store-key"));
            // Decrypting with a different key must not return the plain text; the test does not
            // require any particular result, such as an empty string.
            Assert.NotEqual("Ship to: 12 Main St", Rc2Crypto.Decrypt(secret, "other-key"));
        }

        [Fact]
        public void ZipRoundTripsAFileAndIsReadableByOtherZipReaders()
        {
            string source = Path.Combine(folder, "orders.csv");
            byte[] content = Encoding.UTF8.GetBytes(string.Join("\n", Enumerable.Range(1, 2000).Select(i => "order," + i)));
            File.WriteAllBytes(source, content);
            string zipFile = Path.Combine(folder, "orders.zip");

            // The zip is then read back with System.IO.Compression's ZipArchive, a separate
            // reader, which must find one entry named after the source file without its folder.
            FileUtil.CreateZipFile(source, zipFile);

            using (var archive = new ZipArchive(File.OpenRead(zipFile)))
            using (var stream = archive.Entries.Single().Open())
            using (var copy = new MemoryStream())
            {
                Assert.Equal("orders.csv", archive.Entries.Single().FullName);
                stream.CopyTo(copy);
                Assert.Equal(content, copy.ToArray());
            }

            string target = Path.Combine(folder, "out");
            FileUtil.ExtractZipFile(zipFile, target);
            Assert.Equal(content, File.ReadAllBytes(Path.Combine(target, "orders.csv")));
        }

        [Fact]
        public void ZipExtractsEntriesWrittenWithDataDescriptorsAndStored()
        {
            var zip = new MemoryStream();
            // leaveOpen is true so the MemoryStream survives disposing the archive and can be
            // rewound for extraction.
            using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
            {
                // The nested entry name checks that extraction creates the a subfolder; the second
                // entry is stored without compression.
                using (var writer = new StreamWriter(archive.CreateEntry("a/deflated.txt").Open()))
                    writer.Write(new string('x', 5000));
                using (var writer = new StreamWriter(archive.CreateEntry("stored.txt", CompressionLevel.NoCompression).Open()))
                    writer.Write("plain");
            }
            zip.Position = 0;

            string target = Path.Combine(folder, "x");
            FileUtil.ExtractZip(zip, target);

            Assert.Equal(new string('x', 5000), File.ReadAllText(Path.Combine(target, "a", "deflated.txt")));
            Assert.Equal("plain", File.ReadAllText(Path.Combine(target, "stored.txt")));
        }

        [Fact]
        public void ZipRefusesEntriesOutsideTheDestinationAndBadChecksums()
        {
            var zip = new MemoryStream();
            using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
            using (var writer = new StreamWriter(archive.CreateEntry("../evil.txt").Open()))
                writer.Write("x");
            zip.Position = 0;
            Assert.Throws<ZipException>(() => FileUtil.ExtractZip(zip, Path.Combine(folder, "safe")));
            // Checks that the refused entry left no file in the folder above the destination.
            Assert.False(File.Exists(Path.Combine(folder, "evil.txt")));

            string source = Path.Combine(folder, "data.bin");
            File.WriteAllBytes(source, Encoding.ASCII.GetBytes(new string('z', 100)));
            string zipFile = Path.Combine(folder, "data.zip");
            FileUtil.CreateZipFile(source, zipFile);
            byte[] bytes = File.ReadAllBytes(zipFile);
            // XOR with 0xFF flips every bit, so the byte is always changed.
            bytes[14] ^= 0xFF; // the CRC in the local header
            Assert.Throws<ZipException>(() => FileUtil.ExtractZip(new MemoryStream(bytes), Path.Combine(folder, "crc")));
        }

        [Fact]
        public void StreamDownloaderCopiesAResponseAndReportsProgress()
        {
            byte[] body = Encoding.ASCII.GetBytes(new string('d', 50000));
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Port 0 lets the system pick a free port, which is read back from the listener's
            // endpoint.
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            var server = new Thread(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    // Reads request lines up to the blank line that ends the headers, then answers
                    // with a fixed 50,000-byte body and Connection: close.
                    while (reader.ReadLine() != "") { }
                    byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(body, 0, body.Length);
                }
            });
            server.Start();

            var target = new MemoryStream();
            var downloader = new StreamDownloader(WebRequest.Create("http://127.0.0.1:" + port + "/label.pdf"), target);
            var finished = new ManualResetEventSlim();
            ProgressEventArgs last = null;
            long lastProgress = -1;
            // Progress events keep only the latest byte count; any other status is taken as the
            // final event and releases the wait.
            downloader.ProgressHandler += (sender, e) =>
            {
                if (e.Status == DownloadStatus.Progress) lastProgress = e.CurrentBytes;
                else { last = e; finished.Set(); }
            };

            downloader.Start();
            // Waits up to 20 seconds for the final event, so a hung download fails the test
            // instead of blocking it.
            Assert.True(finished.Wait(20000));
            server.Join();
            listener.Stop();

            Assert.Equal(DownloadStatus.Completed, last.Status);
            Assert.Equal(body.Length, last.TotalBytes);
            // The last progress report equals the full length, so progress covered the whole body.
            Assert.Equal(body.Length, lastProgress);
            Assert.Equal(body, target.ToArray());
        }

        [Fact]
        public void StreamDownloaderReportsAFailedRequestAsAnError()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // The listener is stopped at once, leaving a port that nothing listens on, so the
            // request's connection fails.
            listener.Stop();

            var downloader = new StreamDownloader(WebRequest.Create("http://127.0.0.1:" + port + "/"), new MemoryStream());
            var finished = new ManualResetEventSlim();
            ProgressEventArgs error = null;
            // Every event is captured here, so the first one raised must already carry the Error
            // status.
            downloader.ProgressHandler += (sender, e) => { error = e; finished.Set(); };
            downloader.Start();

            Assert.True(finished.Wait(20000));
            Assert.Equal(DownloadStatus.Error, error.Status);
            Assert.False(string.IsNullOrEmpty(error.Error));
        }

        [Fact]
        public void XPathValueReaderReadsTypedValuesWithDefaults()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<order><id>42</id><total>19.95</total><paid>true</paid><note></note></order>");
            var nav = doc.CreateNavigator();

            Assert.Equal(42, XPathValueReader.ReadInt(nav, "/order/id", -1));
            Assert.Equal(19.95m, XPathValueReader.ReadDecimal(nav, "/order/total", 0m));
            Assert.True(XPathValueReader.ReadBool(nav, "/order/paid", false));
            // An empty element reads as an empty string, not the default; only a missing node
            // gives the default.
            Assert.Equal("", XPathValueReader.ReadString(nav, "/order/note", "none"));
            Assert.Equal("none", XPathValueReader.ReadString(nav, "/order/missing", "none"));
            // Non-numeric text falls back to the default, and so does the invalid XPath expression
            // on the next line, without throwing.
            Assert.Equal(-1, XPathValueReader.ReadInt(nav, "/order/note", -1));
            Assert.Equal("none", XPathValueReader.ReadString(nav, "/order/[", "none"));
        }

        [Fact]
        public void XmlTraceListenerWritesEntriesToANewDailyFile()
        {
            string logs = Path.Combine(folder, "logs");
            var first = new XmlTraceListener(logs);
            first.IndentLevel = 2;
            first.WriteLine("Downloading <orders> & more");
            first.Flush();
            // A second listener on the same folder, opened while the first still holds its file,
            // gets a new file with the (2) suffix.
            var second = new XmlTraceListener(logs);

            // Ordering by path length puts the first file before the longer " (2)" name.
            string[] files = Directory.GetFiles(logs).OrderBy(f => f.Length).ToArray();
            Assert.Equal(2, files.Length);
            Assert.EndsWith(" (2).log", files[1]);

            // Both listeners are closed before the first file is read as XML.
            first.Close();
            second.Close();
            var doc = new XmlDocument();
            doc.LoadXml(File.ReadAllText(files[0]));
            // The <, > and & in the message come back unchanged after the round trip through the
            // XML file.
            Assert.Equal("Downloading <orders> & more", doc.SelectSingleNode("/entry/message").InnerText);
            Assert.Equal("2", doc.SelectSingleNode("/entry/indent").InnerText);
        }

        [Fact]
        public void SingleInstanceGuardSeesASecondInstance()
        {
            string id = Guid.NewGuid().ToString();
            var first = new SingleInstanceGuard(SingleInstanceGuard.InstanceScope.Session, id);
            var second = new SingleInstanceGuard(SingleInstanceGuard.InstanceScope.Session, id);
            var other = new SingleInstanceGuard(SingleInstanceGuard.InstanceScope.Session, Guid.NewGuid().ToString());

            // The first guard for an id sees no other instance; a second guard with the same id
            // does, and a guard with a different id does not.
            Assert.False(first.AlreadyExists);
            Assert.True(second.AlreadyExists);
            Assert.False(other.AlreadyExists);
            // both sides agree on the message the running instance answers to
            Assert.Equal(first.Mutex, second.Mutex);
        }

        [Fact]
        public void ProcessLauncherStartsAProgram()
        {
            string marker = Path.Combine(folder, "started");
            string script = Path.Combine(folder, "start.sh");
            File.WriteAllText(script, "#!/bin/sh\ntouch '" + marker + "'\n");
            // The script must be executable before it can be started directly, and WaitForExit
            // makes sure chmod has finished.
            Process.Start("chmod", "+x '" + script + "'").WaitForExit();

            ProcessLauncher.StartProcess(script);

            // Polls up to 100 times at 100 ms, ten seconds in all, because the marker is written
            // by the started program and not by the launcher call.
            for (int i = 0; i < 100 && !File.Exists(marker); i++) Thread.Sleep(100);
            Assert.True(File.Exists(marker));
        }
    }
}
