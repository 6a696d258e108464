namespace Selteza.Shared.Security
{
	/// <summary>
	/// An abstract representation of a cryptographic key
	/// </summary>
	public interface IKeyProvider2
	{
		/// <summary>
		/// Bytes of the key
		/// </summary>
		byte[] GetKeyBytes();

		/// <summary>
		/// The key
		/// </summary>
		byte[] Key { get; }
	}
}
