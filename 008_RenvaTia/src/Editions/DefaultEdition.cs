namespace RenvaTia.Editions
{
    /// <summary>
    /// Default edition
    /// </summary>
    public class DefaultEdition : Edition
    {
        /// <summary>
        /// The edition currently in use
        /// </summary>
        public EditionInfo CurrentEdition => EditionManager.GetActiveEdition();
    }
}
