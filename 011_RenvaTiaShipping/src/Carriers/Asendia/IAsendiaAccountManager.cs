namespace RenvaTia.Shipping.Carriers.Asendia
{
    /// <summary>
    /// The Asendia account repository, as the Asendia label service asks for it
    /// </summary>
    public interface IAsendiaAccountManager
    {
    }
}
