using Selteza.Common;

/// <summary>
/// Raw data for a response communicated back by the server
/// </summary>
internal partial struct StatusPayload
{
	private AsyncResponseStatus status;
	private byte[] buffer;
	private byte[] decrypted;

	/// <summary>
	/// Initializing ctor to populate the data
	/// </summary>
	public StatusPayload(AsyncResponseStatus status, byte[] buffer, byte[] decrypted)
	{
		// Arrays are stored by reference, so later changes to buffer or decrypted show through
		// here.
		this.status = status;
		this.buffer = buffer;
		this.decrypted = decrypted;
	}
}
