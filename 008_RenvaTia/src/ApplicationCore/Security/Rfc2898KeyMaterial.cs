using System.Linq;
using System.Security.Cryptography;
using Selteza.Shared.Security;
using RenvaTia.Data;

namespace RenvaTia.ApplicationCore.Security
{
    /// <summary>
    /// The key of the database's secure text (SecurityItem.RFC2898): key and IV derived (RFC 2898) from the database's
    /// identity, read when first used, so a key that no longer decrypts is derived again after the identity is reset
    /// </summary>
    public class Rfc2898KeyMaterial : IKeyProvider2
    {
        private readonly DatabaseIdentity databaseIdentity;

        /// <summary>
        /// Constructor
        /// </summary>
        public Rfc2898KeyMaterial(DatabaseIdentity databaseIdentity)
        {
            this.databaseIdentity = databaseIdentity;
        }

        /// <summary>
        /// The IV
        /// </summary>
        public byte[] GetKeyBytes() => Derive(48).Skip(32).ToArray();

        /// <summary>
        /// The key
        /// </summary>
        public byte[] Key => Derive(32);

        /// <summary>
        /// The first bytes derived from the database's identity
        /// </summary>
        private byte[] Derive(int count)
        {
            byte[] identity = databaseIdentity.GetDatabaseId().ToByteArray();

            using (Rfc2898DeriveBytes derived = new Rfc2898DeriveBytes(identity, identity, 1000))
            {
                return derived.GetBytes(count);
            }
        }
    }
}
