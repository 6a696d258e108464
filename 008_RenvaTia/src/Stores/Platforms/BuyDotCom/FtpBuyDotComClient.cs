/*
 * Exchanges files with a BuyDotCom FTP server through one injected IFtp session. It lists and
 * reads order files in "download", marks handled ones by renaming them, and uploads pipe-delimited
 * fulfillment files to "upload". Every FTP call wraps NetworkSessionException in
 * BuyDotComException, so callers handle a single error type. Directory changes are relative to the
 * session's current directory, which persists between calls. Dispose disconnects and releases the
 * session.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Rebex.IO;
using Rebex.Net;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Stores.Platforms.BuyDotCom.Fulfillment;
using log4net;
using System.Xml.Linq;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Stores.Platforms.BuyDotCom
{
    /// <summary>
    /// Used to send and retrieve files from the BuyDotCom
    /// FTP Server
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerDependency)]
    public class FtpBuyDotComClient : IBuyDotComSession, IDisposable
    {
        private readonly ILog log;
        /// <summary>
        /// Not readonly because ReleaseResources sets it to null, which makes a repeated dispose
        /// skip cleanup.
        /// </summary>
        private IFtp buyDotComFtp;

        /// <summary>
        /// Constructor
        /// </summary>
        public FtpBuyDotComClient(IFtp buyDotComFtp, Func<Type, ILog> logFactory)
        {
            this.buyDotComFtp = buyDotComFtp;
            log = logFactory(GetType());
        }

        /// <summary>
        /// Gets the downloads
        /// </summary>
        public async Task<List<string>> GetSkusAsync()
        {
            try
            {
                // GetListAsync lists the current directory, so the session must move into
                // "download" first.
                await buyDotComFtp.ChangeDirectoryAsync("download").ConfigureAwait(false);

                FileSystemItemCollection listing = await buyDotComFtp.GetListAsync().ConfigureAwait(false);
                // Returns to root before filtering so later root-relative paths such as
                // "download/x" resolve. If the listing throws, the session stays in "download".
                await buyDotComFtp.ChangeDirectoryAsync("/").ConfigureAwait(false);

                // Drops directories and names ending in ".remove" in any letter case, which are
                // the files DeleteListingAsync has renamed. For example, "a.txt.remove" is
                // excluded and "b.txt" is kept. Only bare names are returned, not paths.
                return
                    (from FileSystemItem file in listing
                     where !file.Name.EndsWith(".remove", StringComparison.OrdinalIgnoreCase) && !file.IsDirectory
                     select file.Name)
                    .ToList();
            }
            catch (NetworkSessionException ex)
            {
                throw new BuyDotComException("An error occurred while connecting to BuyDotCom: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Gets the downloaded file as a string
        /// </summary>
        public async Task<string> GetListingAsync(string downloadName)
        {
            try
            {
                string remotePath = string.Format(@"download/{0}", downloadName);

                string content;

                // The request is logged before the transfer, so the attempt is recorded even if
                // the download fails.
                ApiLogEntry logEntry = new ApiLogEntry(ApiLogSource.BuyDotCom, "GetFile");
                logEntry.LogRequest(new XElement("GetFile", remotePath).ToString());

                using (MemoryStream stream = new MemoryStream())
                {
                    // Get file
                    await buyDotComFtp.GetFileAsync(remotePath, (Stream) stream).ConfigureAwait(false);

                    // Rewinds the stream before reading because writing the download leaves the
                    // position at the end, and reading from there would yield an empty string.
                    stream.Position = 0;

                    using (StreamReader reader = new StreamReader(stream))
                    {
                        content = await reader.ReadToEndAsync().ConfigureAwait(false);
                    }
                }

                logEntry.LogResponse(content, "txt");

                return content;
            }
            catch (NetworkSessionException ex)
            {
                throw new BuyDotComException("An error occurred while connecting to BuyDotCom: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Renames the file.
        /// </summary>
        public async Task DeleteListingAsync(string fileName)
        {
            try
            {
                // Nothing is deleted; "download/x.txt" becomes "download/x.txt.remove", which
                // hides it from GetSkusAsync.
                await buyDotComFtp.RenameAsync(string.Format(@"download/{0}", fileName), string.Format(@"download/{0}.remove", fileName)).ConfigureAwait(false);
            }
            catch (NetworkSessionException ex)
            {
                throw new BuyDotComException("An error occurred while connecting to BuyDotCom: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Uploads the fulfillment string to buydotcom
        /// </summary>
        public async Task SubmitFulfillmentsAsync(List<FulfillmentRecord> fulfillments)
        {
            // The whole file is built in memory and logged before any network call.
            StringWriter fulfillmentFile = new StringWriter();

            fulfillmentFile.WriteLine("Order Item ID|Tracking No|Carrier ID|Class Code|Ship Date");

            foreach (FulfillmentRecord fulfillment in fulfillments)
            {
                foreach (FulfillmentLine line in fulfillment.Lines)
                {
                    // Writes one row per line item, repeating the shipment's tracking number, ship
                    // method and date on each row. Enums are written as their integer values. The
                    // "d" format gives a short date in the current culture.
                    fulfillmentFile.WriteLine(string.Format(@"{0}|{1}|{2}|{3}|{4}", line.OrderItemId, fulfillment.TrackingNumber, (int)line.Carrier, (int)fulfillment.ShipMethod, fulfillment.ShipDate.ToString("d")));
                }
            }

            // log fulfillment for reference in case anything funny happens
            new ApiLogEntry(ApiLogSource.BuyDotCom, "PutFile").LogRequest(fulfillmentFile.ToString(), "txt");

            try
            {
                // change dir
                await buyDotComFtp.ChangeDirectoryAsync(@"upload").ConfigureAwait(false);

                using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(fulfillmentFile.ToString())))
                {
                    // Upload file
                    await buyDotComFtp.PutFileAsync(
                        stream,
                        string.Format(@"{0:yyyyMMddHHmmss}.txt", DateTime.Now)).ConfigureAwait(false);
                }
                
            }
            catch (NetworkSessionException ex)
            {
                throw new BuyDotComException("An error occurred while connecting to BuyDotCom: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Disposes the object
        /// </summary>
        public void Dispose()
        {
            ReleaseResources(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Performs the actual object cleanup
        /// </summary>
        protected virtual void ReleaseResources(bool disposing)
        {
            // A false flag or an already released session skips cleanup, so calling Dispose twice
            // is harmless.
            if (disposing && buyDotComFtp != null)
            {
                try
                {
                    buyDotComFtp.Disconnect();
                    buyDotComFtp.Dispose();

                    // Reached only if Disconnect and Dispose both succeed. Otherwise the error is
                    // logged and swallowed, and the field stays set.
                    buyDotComFtp = null;
                }
                catch (Exception ex)
                {
                    log.Error("", ex);
                }
            }
        }
    }
}
