namespace Selteza.Shared.Business
{
    /// <summary>
    /// An address, as far as its country and state or province
    /// </summary>
    public interface IAddress
    {
        string CountryCode { get; }

        string StateProvCode { get; }
    }
}
