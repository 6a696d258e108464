namespace RenvaTia.Templates
{
    /// <summary>
    /// Where a template's preview takes its input (TemplateUserSettingsEntity.PreviewSource)
    /// </summary>
    public enum TemplateUserSettingsSourceType
    {
        /// <summary>
        /// The entities of a filter (TemplateUserSettingsEntity.PreviewFilterNodeID)
        /// </summary>
        NamedFilter = 0
    }
}
