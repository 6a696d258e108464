using System;

namespace RenvaTia.Data.Import.Spreadsheet
{
    /// <summary>
    /// A spreadsheet source could not be read or its values could not be imported
    /// </summary>
    public class GenericSpreadsheetException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GenericSpreadsheetException(string message) : base(message)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public GenericSpreadsheetException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
