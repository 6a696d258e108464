using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using RenvaTia.ApplicationCore;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace RenvaTia.HubTelemetry
{
    /// <summary>
    /// File persisted log of telemetry events
    /// </summary>
    public class TelemetryFileLog : IDisposable
    {
        private static readonly JsonSerializerSettings s_jsonSerializerSettings
            = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                DefaultValueHandling = DefaultValueHandling.Ignore,
                ContractResolver = new CamelCasePropertyNamesContractResolver()
            };

        private FileStream fileStream;
        private readonly string path;
        private int eventsCount;

        private static int filenameCounter = 0;
        private static string TelemetryPath = Path.Combine(AppDataPaths.GetCommonDataRoot(), "");
        private static bool isDebugLog = AppContextAccessor.IsDebug || AppContextAccessor.IsDevelopmentMode();

        /// <summary>
        ///  Gets the number of events added to this log
        /// </summary>
        public int EventsCount
        {
            get => eventsCount;
            private set => eventsCount = value;
        }

        /// <summary>
        /// Create a new instance of a persisted telemetry log
        /// </summary>
        public static TelemetryFileLog CreateNew()
        {
            string path;

            Directory.CreateDirectory(TelemetryPath);

            do
            {
                path = Path.Combine(TelemetryPath, string.Format("{0}.json", filenameCounter++));
            }
            while (File.Exists(path));

            return new TelemetryFileLog(path, true);
        }

        /// <summary>
        /// Get all the currently existing telemetry logs
        /// </summary>
        public static List<TelemetryFileLog> LoadPending()
        {
            return
                Directory.GetFiles(TelemetryPath, "*.json", SearchOption.TopDirectoryOnly)
                    .Select(x => new TelemetryFileLog(x, false))
                    .ToList();

        }

        /// <summary>
        /// Create a new instance of a persisted telemetry log
        /// </summary>
        public TelemetryFileLog(string path, bool openForWrite)
        {
            this.path = path;

            if (openForWrite)
            {
                fileStream = File.Open(this.path, FileMode.OpenOrCreate, FileAccess.Write,	FileShare.Read);
            }
        }

        /// <summary>
        /// Read the data of the file, or null if it can't be read
        /// </summary>
        public async Task<byte[]> ReadBytesAsync()
        {
            try
            {
                return File.ReadAllBytes(path);
            }
            catch (IOException)
            {
                return null;
            }
        }

        /// <summary>
        /// Add an event to the telemetry log
        /// </summary>
        public void WriteEvent(TelemetryEventType eventTYpe, object data)
        {
            if (data == null)
            {
                return;
            }

            EventContainer container = new EventContainer
            {
                Type = eventTYpe.ToString(),
                Date = DateTimeOffset.Now,
                Data = data
            };

            if (EventsCount == 0)
            {
                container.InstanceId = InstanceIdentity.GetInstanceId().ToString("D");
                container.DatabaseId = HubTelemetryService.GetInstanceId;
            }
            
            string eventString = JsonConvert.SerializeObject(container, s_jsonSerializerSettings);
            byte[] eventData = Encoding.UTF8.GetBytes(eventString);
            
            fileStream.Write(eventData, 0, eventData.Length);
            fileStream.Write(new byte[] { 13, 10 }, 0, 2);

            fileStream.Flush();

            EventsCount++;

            if (isDebugLog)
            {
                File.AppendAllLines(Path.Combine(TelemetryPath, "log.txt"), new[] {eventString});
            }
        }

        /// <summary>
        /// Close the current file if open
        /// </summary>
        public void Close2()
        {
            fileStream?.Close();
            fileStream = null;
        }

        /// <summary>
        /// Close and remove the file
        /// </summary>
        public void CloseAndDelete()
        {
            Close2();
            File.Delete(path);
        }

        /// <summary>
        /// Implement IDisposable
        /// </summary>
        public void Dispose()
        {
            Close2();
        }

        /// <summary>
        /// The date the telemetry was last written to
        /// </summary>
        internal DateTime GetLastWriteTime()
        {
            FileInfo fileInfo = new FileInfo(path);
            return fileInfo.LastWriteTime;
        }
    }
}
