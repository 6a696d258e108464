using System;

namespace RenvaTia.Templates.Saving
{
    /// <summary>
    /// Raised when saving a template produced no output
    /// </summary>
    [Serializable]
    public class SavingNoTemplateOutputException : TemplateException
    {
        public SavingNoTemplateOutputException(string message) : base(message)
        {
        }
    }
}
