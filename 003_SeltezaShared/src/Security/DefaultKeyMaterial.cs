using System.Text;

namespace Selteza.Shared.Security
{
    /// <summary>
    /// Default key material with a static key and an empty IV
    /// </summary>
    public class DefaultKeyMaterial : IKeyProvider2
    {
        readonly byte[] emptyIV = new byte[] { };
        readonly byte[] staticKey = Encoding.UTF8.GetBytes("Ax3TN0b1!kJh6$MqC");

        /// <summary>
        /// Empty IV
        /// </summary>
        public byte[] GetKeyBytes()
        {
            return emptyIV;
        }

        /// <summary>
        /// Returns byte array of key
        /// </summary>
        public byte[] Key
        {
            get
            {
                return staticKey;
            }
        }
    }
}
