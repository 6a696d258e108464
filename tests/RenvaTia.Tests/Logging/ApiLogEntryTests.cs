/*
 * Checks where ApiLogEntry writes its files. With LogFolder set, a request and its response land
 * there as two files named by source, call name and kind. With LogFolder null, the factory hands
 * out a NullLogEntry. Each test class instance gets a fresh temporary folder, and Dispose clears
 * the static LogFolder and deletes the folder so no state carries into other tests.
 */
using System;
using System.IO;
using System.Linq;
using RenvaTia.ApplicationCore.Logging;
using Xunit;

namespace RenvaTia.Tests.Logging
{
    public class ApiLogEntryTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "apilog-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // LogFolder is static and shared by every test, so it is reset here to keep a set
            // folder from reaching later tests.
            ApiLogEntry.LogFolder = null;
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void LoggedCall_RequestAndResponseLandInTheSessionLogFolder_AsOnePair()
        {
            ApiLogEntry.LogFolder = folder;

            Selteza.Shared.Net.ApiLogEntry log = new LoggerFactory().CreateApiLogger(ApiLogSource.FedEx, "GetRates", ApiLogAction.GetRates);
            log.LogRequest("<rate/>");
            log.LogResponse("<reply/>");
            // The last argument sets the file extension, giving a .txt file instead of .xml.
            new ApiLogEntry(ApiLogSource.BuyDotCom, "PutFile").LogRequest("order 1", "txt");

            string[] files = Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(x => x).ToArray();
            Assert.Equal(3, files.Length);
            Assert.EndsWith(" - FedEx - GetRates - Request.xml", files[0]);
            // The request and response files share their first six characters, which is what pairs
            // them when the names are sorted.
            Assert.Equal(files[0].Substring(0, 6), files[1].Substring(0, 6));
            Assert.EndsWith(" - FedEx - GetRates - Response.xml", files[1]);
            Assert.Equal("<reply/>", File.ReadAllText(Path.Combine(folder, files[1])));
            Assert.EndsWith(" - BuyDotCom - PutFile - Request.txt", files[2]);
        }

        [Fact]
        public void LoggingOff_FactoryHandsOutAnEntryThatWritesNothing()
        {
            ApiLogEntry.LogFolder = null;

            Selteza.Shared.Net.ApiLogEntry log = new LoggerFactory().CreateApiLogger(ApiLogSource.UPS, "Track", ApiLogAction.Other);
            log.LogRequest("<track/>");

            Assert.IsType<NullLogEntry>(log);
            // With logging off, the folder is never even created.
            Assert.False(Directory.Exists(folder));
        }
    }
}
