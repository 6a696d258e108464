using System;

namespace RenvaTia.Templates
{
    /// <summary>
    /// Raised when a template or folder can't be placed where it was asked to go
    /// </summary>
    [Serializable]
    public class TemplateInvalidLocationException : TemplateException
    {
        public TemplateInvalidLocationException(string message) : base(message)
        {
        }
    }
}
