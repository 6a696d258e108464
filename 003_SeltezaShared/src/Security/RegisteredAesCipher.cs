using Selteza.Shared.ComponentRegistration;

namespace Selteza.Shared.Security
{
    /// <summary>
    /// Registered ICipher implementation that defers to AesCipher
    /// </summary>
    [ComponentRegistrationAttribute(ComponentKind.Keyboard)]
    public class RegisteredAesCipher : AesCipher, IEncryptionComponent, ICipher
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RegisteredAesCipher(IKeyProvider2 keyProvider) :
            base(keyProvider)
        {

        }
    }
}
