/*
 * Carries one snapshot of a download: status, bytes so far, the expected total and an error
 * message. All four are set once in the constructor and exposed read-only.
 */
using System;
using Selteza.Common;


/// <summary>
/// Progress of a download
/// </summary>
public partial class ProgressEventArgs : EventArgs
{
	private long m_currentBytes = 0;
	private long m_totalBytes = 0;
	/// <summary>
	/// Only error events set this; progress and status events pass null.
	/// </summary>
	private string m_error = null;
	private DownloadStatus m_status;

	public ProgressEventArgs(DownloadStatus status, long currentBytes, long totalBytes, string error)
	{
		m_currentBytes = currentBytes;
		m_totalBytes = totalBytes;
		m_error = error;
		m_status = status;
	}

	public DownloadStatus Status
	{
		get
		{
			return m_status;
		}
	}

	public long CurrentBytes
	{
		get
		{
			return m_currentBytes;
		}
	}

	public long TotalBytes
	{
		get
		{
			return m_totalBytes;
		}
	}

	public string Error
	{
		get
		{
			return m_error;
		}
	}
}
