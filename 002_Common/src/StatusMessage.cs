using Microsoft.Win32;
using Selteza.Common;

/// <summary>
/// Raw data for a message communicated back by the server
/// </summary>
internal partial struct StatusMessage
{
	private AsyncResponseStatus status;
	private byte[] message;

	/// <summary>
	/// Initializing ctor to populate the data
	/// </summary>
	public StatusMessage(AsyncResponseStatus status, byte[] message)
	{
		// The array is stored by reference, so later changes to it show through.
		this.status = status;
		this.message = message;
	}
}
