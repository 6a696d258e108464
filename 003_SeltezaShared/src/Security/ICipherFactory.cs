/*
 * Creates ICipher instances of several kinds, each with string and stream encrypt and decrypt.
 * CreateNamed picks one by a name string.
 */
namespace Selteza.Shared.Security
{
    /// <summary>
    /// Factory of ciphers
    /// </summary>
    public interface ICipherFactory
    {
        ICipher CreateDefault();

        ICipher CreateAes();

        ICipher CreateRsa();

        ICipher CreateNamed(string name);

        ICipher CreateSigner();

        ICipher CreateVerifier();

        ICipher CreateHasher();

        ICipher CreateKeyed();

        ICipher CreateStreamed();
    }
}
