namespace RenvaTia.UI.Controls.Design
{
    /// <summary>
    /// Provide helper methods for control design that could be commonly used throughout UI.Controls
    /// </summary>
    public static class DesignTimeCheck
    {
        /// <summary>
        /// Indicates if we are in design mode or not
        /// </summary>
        public static bool HasNoRuntimeContext()
        {
            return RenvaTia.AppPaths.GetActiveExecutionMode() == null;
        }
    }
}
