using System;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// A licence could not be read, checked or enforced
    /// </summary>
    public class RenvaTiaLicenseException : Exception
    {
        public RenvaTiaLicenseException(string message) : base(message) { }
        public RenvaTiaLicenseException(string message, Exception innerException) : base(message, innerException) { }
    }
}
