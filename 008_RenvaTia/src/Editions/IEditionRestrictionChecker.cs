namespace RenvaTia.Editions
{
    /// <summary>
    /// Checks a feature against the edition the program runs under (DefaultEdition is the one the container hands out)
    /// </summary>
    public interface IEditionRestrictionChecker
    {
        /// <summary>
        /// How the edition restricts the feature for the given data
        /// </summary>
        EditionCheckResult CheckRestriction(EditionFeature feature, object data);
    }
}
