namespace RenvaTia.Editions.Freemium
{
    /// <summary>
    /// The mode of a freemium edition (stored as its int value in the edition XML)
    /// </summary>
    public enum EditionKind
    {
        LabelsRemaining = 0
    }
}
