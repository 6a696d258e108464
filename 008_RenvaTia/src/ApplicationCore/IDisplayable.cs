namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Something that has a title to display
    /// </summary>
    public interface IDisplayable
    {
        /// <summary>
        /// The title
        /// </summary>
        string Title { get; }
    }
}
