namespace Selteza.Shared.Security
{
    /// <summary>
    /// A cipher registered in the container
    /// </summary>
    public interface IEncryptionComponent : ICipher { }
}
