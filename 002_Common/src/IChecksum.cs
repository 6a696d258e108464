/// <summary>
/// Update calls accumulate into Value until Reset. As a long, Value can hold a full unsigned 32-bit
/// result without going negative.
/// </summary>
public interface IChecksum
{
	/// <summary>
	/// Gets the current checksum value.
	/// </summary>
	long Value
	{
		get;
	}

	/// <summary>
	/// Resets the checksum to the initial value.
	/// </summary>
	void Reset();

	/// <summary>
	/// Updates the checksum with the byte b.
	/// </summary>
	/// <param name="bval">
	/// The data value to add. The high byte of the int is ignored.
	/// </param>
	void Update(int bval);

	/// <summary>
	/// Updates the checksum with the bytes taken from the array.
	/// </summary>
	/// <param name="buffer">
	/// buffer an array of bytes
	/// </param>
	void Update(byte[] buffer);

	/// <summary>
	/// Adds the byte array to the data checksum.
	/// </summary>
	/// <param name = "buf">
	/// The buffer which contains the data
	/// </param>
	/// <param name = "off">
	/// The offset in the buffer where the data starts
	/// </param>
	/// <param name = "len">
	/// The number of data bytes to update the checksum with.
	/// </param>
	void Update(byte[] buf, int off, int len);
}
