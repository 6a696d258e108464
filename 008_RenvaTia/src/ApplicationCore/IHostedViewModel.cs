namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// A view model that an IViewHost hosts (nothing shipped reads a member of it)
    /// </summary>
    public interface IHostedViewModel
    {
    }
}
