using System;

namespace Selteza.Shared.IO.Text.Csv
{
    /// <summary>
    /// Event args for malformed csv exception
    /// </summary>
    public class MalformedCsvEventArgs : EventArgs
    {
        MalformedCsvException malFormedCsvException;
        CsvNewlineMode action;

        /// <summary>
        /// Malformed csv exception to pass to event sub
        /// </summary>
        public MalformedCsvEventArgs(MalformedCsvException malFormedCsvException, CsvNewlineMode action)
        {
            this.malFormedCsvException = malFormedCsvException;
            this.action = action;
        }

        /// <summary>
        /// Exception that occured during parsing
        /// </summary>
        public MalformedCsvException GetException()
        {
            return malFormedCsvException;
        }

        /// <summary>
        /// Action to take when a malformed csv file is found
        /// </summary>
        public CsvNewlineMode Action
        {
            get { return action; }
            set { action = value; }
        }
    }
}
