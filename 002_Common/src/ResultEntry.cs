using Selteza.Common;

/// <summary>
/// Bundled response structure
/// </summary>
internal partial struct ResultEntry
{
	private ClientRequest request;
	private StatusPayload status;

	/// <summary>
	/// Initializing ctor to populate the data
	/// </summary>
	public ResultEntry(ClientRequest request, StatusPayload status)
	{
		// StatusPayload is a struct, so this entry holds its own copy.
		this.request = request;
		this.status = status;
	}
}
