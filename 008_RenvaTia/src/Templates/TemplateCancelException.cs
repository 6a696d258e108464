using System;

namespace RenvaTia.Templates
{
    /// <summary>
    /// Raised when the user cancels the processing of a template
    /// </summary>
    [Serializable]
    public class TemplateCancelException : TemplateException
    {
        public TemplateCancelException()
        {
        }
    }
}
