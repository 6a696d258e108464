namespace RenvaTia.Editions
{
    /// <summary>
    /// Default edition
    /// </summary>
    public class DefaultEdition : Edition, IEditionRestrictionChecker
    {
        /// <summary>
        /// The edition currently in use
        /// </summary>
        public EditionInfo CurrentEdition => EditionManager.GetActiveEdition();

        /// <summary>
        /// How the edition in use restricts the feature for the given data
        /// </summary>
        EditionCheckResult IEditionRestrictionChecker.CheckRestriction(EditionFeature feature, object data) =>
            CurrentEdition.Edition.CheckRestriction(feature, data).Level;
    }
}
