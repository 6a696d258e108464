using System;

namespace RenvaTia.Templates
{
    /// <summary>
    /// Raised when a template or folder was changed or deleted by another user while it was being saved
    /// </summary>
    [Serializable]
    public class TemplateConcurrencyException : TemplateException
    {
        public TemplateConcurrencyException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
