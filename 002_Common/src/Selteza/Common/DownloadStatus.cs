namespace Selteza.Common
{
	/// <summary>
	/// What a StreamDownloader reports through ProgressEventArgs
	/// </summary>
	public enum DownloadStatus
	{
		Progress,
		Completed,
		Cancelled,
		Error
	}
}
