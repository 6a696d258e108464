/*
 * Copies a web response into a target stream on its own thread and reports through
 * ProgressHandler. Start launches Run, which fetches the response, writes each chunk to the target
 * and raises a Progress event after it, then ends with a Completed, Cancelled or Error event. Stop
 * sets a lock-guarded flag that Run checks once per chunk. All events are raised on the download
 * thread.
 */
using System;
using Selteza.Common;
using System.IO;
using System.Net;
using System.Threading;


/// <summary>
/// Copies a web response into a stream on a background thread
/// </summary>
public class StreamDownloader
{
	private Thread m_thread;
	private WebRequest m_request;
	private Stream m_target;
	private object m_lock = new object();
	private bool m_cancelled = false;

	/// <summary>
	/// Raised on progress, completion, cancellation and errors
	/// </summary>
	public event DataEventHandler ProgressHandler;

	public StreamDownloader(WebRequest webRequest, Stream targetStream)
	{
		m_request = webRequest;
		m_target = targetStream;
	}

	/// <summary>
	/// Starts the download
	/// </summary>
	public void Start()
	{
		if (IsRunning)
		{
			throw new Exception(StringDecoder.DecodeString("ᒭᓘᓠᓗᓕᓘᓊᓍᒉᓊᓕᓛᓎᓊᓍᓢᒉᓒᓗᒉᓙᓛᓘᓐᓛᓎᓜᓜᒗ"));
		}

		m_cancelled = false;
		m_thread = new Thread(new ThreadStart(Run));
		m_thread.Start();
	}

	// the download thread
	private void Run()
	{
		try
		{
			WebResponse response = m_request.GetResponse();
			// The first event reports zero bytes against the response's ContentLength, which every
			// later event repeats as the total.
			RaiseProgress(0, response.ContentLength);

			byte[] buffer = new byte[10240];
			int read = 0;
			int total = 0;
			using (Stream responseStream = response.GetResponseStream())
			{
				while ((read = responseStream.Read(buffer, 0, buffer.Length)) > 0)
				{
					// The flag is checked after a read but before the write, so the chunk just
					// read is dropped and Cancelled reports only the bytes already written.
					if (IsCancelled)
					{
						RaiseStatus(total, response.ContentLength, DownloadStatus.Cancelled);
						return;
					}

					m_target.Write(buffer, 0, read);
					total += read;
					RaiseProgress(total, response.ContentLength);
				}
			}

			RaiseStatus(total, response.ContentLength, DownloadStatus.Completed);
		}
		catch (Exception ex)
		{
			RaiseError(ex.Message);
		}
		finally
		{
			// Clearing the thread makes IsRunning false, so Start can be called again.
			m_thread = null;
		}
	}

	public void RaiseError(string error)
	{
		if (ProgressHandler != null)
		{
			// Error events carry zero byte counts.
			ProgressHandler(this, new ProgressEventArgs(DownloadStatus.Error, 0, 0, error));
		}
	}

	public void RaiseProgress(long currentBytes, long totalBytes)
	{
		if (ProgressHandler != null)
		{
			ProgressHandler(this, new ProgressEventArgs(DownloadStatus.Progress, currentBytes, totalBytes, null));
		}
	}

	public void RaiseStatus(long currentBytes, long totalBytes, DownloadStatus status)
	{
		if (ProgressHandler != null)
		{
			ProgressHandler(this, new ProgressEventArgs(status, currentBytes, totalBytes, null));
		}
	}

	/// <summary>
	/// Stops the download, optionally waiting for the thread to end
	/// </summary>
	public void Stop(bool wait)
	{
		if (IsRunning)
		{
			lock (m_lock)
			{
				m_cancelled = true;
			}

			// With wait, the caller blocks until Run has returned.
			if (wait && m_thread != null)
			{
				m_thread.Join();
			}
		}
	}

	public bool IsRunning
	{
		get
		{
			// True only from the thread's start until Run ends.
			return m_thread != null && m_thread.IsAlive;
		}
	}

	public bool IsCancelled
	{
		get
		{
			lock (m_lock)
			{
				return m_cancelled;
			}
		}
	}
}
