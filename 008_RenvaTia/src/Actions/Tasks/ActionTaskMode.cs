namespace RenvaTia.Actions.Tasks
{
    /// <summary>
    /// Mode of an action task
    /// </summary>
    public enum ActionTaskMode
    {
        /// <summary>
        /// Unknown
        /// </summary>
        Unknown = -1,

        /// <summary>
        /// None
        /// </summary>
        None = 0,

        /// <summary>
        /// Primary
        /// </summary>
        Primary = 1,

        /// <summary>
        /// Secondary
        /// </summary>
        Secondary = 2
    }
}
