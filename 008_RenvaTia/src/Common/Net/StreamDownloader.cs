using System;
using System.IO;
using System.Net;
using System.Threading;
using Selteza.Common;
using Selteza.Shared.Threading;
using log4net;
using RenvaTia.Common.Threading;

namespace RenvaTia.Common.Net
{
    /// <summary>
    /// Defines a download and its progress
    /// </summary>
    public class StreamDownloader
    {
        static readonly ILog log = LogManager.GetLogger(typeof(StreamDownloader));

        // thread and sync
        Thread thread;
        bool abortPending;
        private readonly object syncAbortPending = new object();

        // download values
        WebRequest webRequest;
        Stream downloadStream;

        // Handlers to let consumers know the progress
        EventHandler<DownloadProgressEventArgs> downloadProgress;
        private readonly object syncHandlers = new object();

        /// <summary>
        /// Create a new StreamDownloader instance
        /// </summary>
        public StreamDownloader(WebRequest webRequest, Stream downloadStream)
        {
            if (webRequest == null)
            {
                throw new ArgumentNullException("webRequest");
            }

            if (downloadStream == null)
            {
                throw new ArgumentNullException("downloadStream");
            }

            this.webRequest = webRequest;
            this.downloadStream = downloadStream;
        }

        /// <summary>
        /// Add a handler that is told about the progress
        /// </summary>
        public void AddProgressHandler(EventHandler<DownloadProgressEventArgs> handler)
        {
            lock (syncHandlers)
            {
                downloadProgress += handler;
            }
        }

        /// <summary>
        /// Remove a handler that is told about the progress
        /// </summary>
        public void RemoveProgressHandler(EventHandler<DownloadProgressEventArgs> handler)
        {
            lock (syncHandlers)
            {
                downloadProgress -= handler;
            }
        }

        /// <summary>
        /// Request being downloaded
        /// </summary>
        public WebRequest GetRequest()
        {
            return webRequest;
        }

        /// <summary>
        /// Stream the response is written to
        /// </summary>
        public Stream GetDestination()
        {
            return downloadStream;
        }

        /// <summary>
        /// Start the download on its own thread.
        /// </summary>
        public void Start()
        {
            if (IsRunning())
            {
                throw new InvalidOperationException("A thread is already running the download.");
            }

            log.InfoFormat("Starting download from {0}", webRequest.RequestUri);
            abortPending = false;

            thread = new Thread(CallbackWrapperFactory.WrapThreadStart(RunDownload));
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Thread execution function to download the file
        /// </summary>
        void RunDownload()
        {
            try
            {
                WebResponse response = webRequest.GetResponse();
                RaiseProgress(0, response.ContentLength);

                byte[] copyBuffer = new byte[10240];
                int actualRead = 0;
                int totalRead = 0;

                using (Stream responseStream = response.GetResponseStream())
                {
                    while ((actualRead = responseStream.Read(copyBuffer, 0, copyBuffer.Length)) > 0)
                    {
                        // Check if the download was aborted
                        if (IsCancelRequested())
                        {
                            log.Info(@"Download was aborted.");
                            RaiseCompleted(totalRead, response.ContentLength, DownloadStatus.Cancelled);
                            return;
                        }

                        downloadStream.Write(copyBuffer, 0, actualRead);
                        totalRead += actualRead;

                        RaiseProgress(totalRead, response.ContentLength);
                    }
                }

                log.Info(@"Download completed.");
                RaiseCompleted(totalRead, response.ContentLength, DownloadStatus.Completed);
            }
            catch (Exception ex)
            {
                log.Error(@"Exception while downloading file: {0}", ex);
                RaiseError(ex.Message);
            }
            finally
            {
                thread = null;
            }
        }

        /// <summary>
        /// Raises the event for a result report
        /// </summary>
        public void RaiseError(string exceptionMessage)
        {
            if (downloadProgress != null)
            {
                downloadProgress(
                    this,
                    new DownloadProgressEventArgs(DownloadStatus.Error, 0, 0, exceptionMessage));
            }
        }

        /// <summary>
        /// Raises the event for a progress report
        /// </summary>
        public void RaiseProgress(long bytesDownloaded, long totalBytes)
        {
            if (downloadProgress != null)
            {
                downloadProgress(
                    this,
                    new DownloadProgressEventArgs(DownloadStatus.Progress, bytesDownloaded, totalBytes, null));
            }
        }

        /// <summary>
        /// Raises the event for a progress report
        /// </summary>
        public void RaiseCompleted(long bytesDownloaded, long totalBytes, DownloadStatus result)
        {
            if (downloadProgress != null)
            {
                downloadProgress(
                    this,
                    new DownloadProgressEventArgs(result, bytesDownloaded, totalBytes, null));
            }
        }

        /// <summary>
        /// Request abortation of the download
        /// </summary>
        public void Cancel(bool wait)
        {
            if (IsRunning())
            {
                lock (syncAbortPending)
                {
                    abortPending = true;
                }

                if (wait && thread != null)
                {
                    thread.Join();
                }
            }
        }

        /// <summary>
        /// Is the download in progress?
        /// </summary>
        public bool IsRunning()
        {
            return thread != null && thread.IsAlive;
        }

        /// <summary>
        /// Has abort been requested?
        /// </summary>
        public bool IsCancelRequested()
        {
            lock (syncAbortPending)
            {
                return abortPending;
            }
        }
    }
}
