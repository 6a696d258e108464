using System;

namespace RenvaTia.Stores.Platforms.GenericFile
{
    /// <summary>
    /// Class representing an exception while importing and the file's format
    /// </summary>
    public class GenericFileFormatException : GenericFileStoreException
    {
        /// <summary>
        /// Class Constructor.
        /// </summary>
        public GenericFileFormatException() { }

        /// <summary>
        /// Class Constructor. Specific error message is specified.
        /// </summary>
        public GenericFileFormatException(string message) : base(message)
        {
        }

        /// <summary>
        /// Class Constructor. Specific error message is specified as well as the System exception that was thrown.
        /// </summary>
        public GenericFileFormatException(string message, Exception ex) : base(message, ex)
        {
        }
    }

    /// <summary>
    /// Represents an exception that is GenericFile store specific
    /// </summary>
    public class GenericFileStoreException : Exception
    {
        /// <summary>
        /// Class Constructor.
        /// </summary>
        public GenericFileStoreException()
        {
        }

        /// <summary>
        /// Class Constructor. Specific error message is specified.
        /// </summary>
        public GenericFileStoreException(string message) : base(message)
        {
        }

        /// <summary>
        /// Class Constructor. Specific error message is specified as well as the System exception that was thrown.
        /// </summary>
        public GenericFileStoreException(string message, Exception ex) : base(message, ex)
        {
        }
    }

    /// <summary>
    /// Class representing an exception while importing (loading and reading) the file's data
    /// </summary>
    public class GenericFileLoadException : GenericFileStoreException
    {
        /// <summary>
        /// Class Constructor.
        /// </summary>
        public GenericFileLoadException() { }

        /// <summary>
        /// Class Constructor. Specific error message is specified.
        /// </summary>
        public GenericFileLoadException(string message) : base(message)
        {
        }

        /// <summary>
        /// Class Constructor. Specific error message is specified as well as the System exception that was thrown.
        /// </summary>
        public GenericFileLoadException(string message, Exception ex) : base(message, ex)
        {
        }
    }
}
