using System;
using System.Globalization;

namespace Selteza.Shared.IO.Text.Csv
{
    /// <summary>
    /// The exception that is fired when a stream being parsed
    /// is malformed.
    /// </summary>
    [Serializable]
    public class MalformedCsvException : Exception
    {
        string message;
        string rawData;
        int currentPosition;
        long currentRecordIndex;
        int currentFieldIndex;

        /// <summary/>
        public MalformedCsvException()
            : this(null, null) { }

        /// <summary/>
        public MalformedCsvException(string message)
            : this(message, null) { }

        /// <summary/>
        public MalformedCsvException(string message, Exception innerException)
            : base(String.Empty, innerException)
        {
            this.message = message ?? String.Empty;
            rawData = String.Empty;
            currentPosition = -1;
            currentRecordIndex = -1;
            currentFieldIndex = -1;
        }

        /// <summary/>
        public MalformedCsvException(string rawData, int currentPosition, long currentRecordIndex, int currentFieldIndex) :
            this(rawData, currentPosition, currentRecordIndex, currentFieldIndex, null) { }

        /// <summary/>
        public MalformedCsvException(string rawData, int currentPosition, long currentRecordIndex, int currentFieldIndex, Exception innerException)
            : base(String.Empty, innerException)
        {
            this.rawData = rawData ?? String.Empty;
            this.currentPosition = currentPosition;
            this.currentRecordIndex = currentRecordIndex;
            this.currentFieldIndex = currentFieldIndex;
            this.message = String.Format(
                CultureInfo.InvariantCulture,
                Resources.ExceptionMessage.MalformedCsvException,
                currentRecordIndex, currentFieldIndex, this.currentPosition, this.rawData);
        }

        /// <summary/>
        protected MalformedCsvException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            message = info.GetString("CsvMessage");
            rawData = info.GetString("RawData");
            currentPosition = info.GetInt32("CurrentPosition");
            currentRecordIndex = info.GetInt64("CurrentRecordIndex");
            currentFieldIndex = info.GetInt32("CurrentFieldIndex");
        }

        /// <summary>
        /// The raw data the parser was working when the exception was thrown.
        /// <see cref="CurrentPosition"/> indicates the position the parser was at
        /// within the <see cref="RawData"/> when the exception was thrown.
        /// </summary>
        public string RawData { get { return rawData; } }

        /// <summary>
        /// The position of the parser within the <see cref="RawData"/> when the exception was thrown.
        /// </summary>
        public int CurrentPosition { get { return currentPosition; } }

        /// <summary>
        /// The row index the parser was at within the CSV file when the exception was thrown.
        /// </summary>
        public long CurrentRecordIndex { get { return currentRecordIndex; } }

        /// <summary>
        /// The column index the parser was at within the CSV file when the exception was thrown.
        /// </summary>
        public int CurrentFieldIndex { get { return currentFieldIndex; } }

        /// <summary/>
        public override string Message
        {
            get { return message; }
        }

        /// <summary/>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("CsvMessage", message);
            info.AddValue("RawData", rawData);
            info.AddValue("CurrentPosition", currentPosition);
            info.AddValue("CurrentRecordIndex", currentRecordIndex);
            info.AddValue("CurrentFieldIndex", currentFieldIndex);
        }
    }

    /// <summary>
    /// The exception that is fired when a stream being parsed
    /// is missing a required field.
    /// </summary>
    [Serializable]
    public class MissingFieldCsvException : MalformedCsvException
    {
        /// <summary/>
        public MissingFieldCsvException()
            : base() { }

        /// <summary/>
        public MissingFieldCsvException(string message)
            : base(message) { }

        /// <summary/>
        public MissingFieldCsvException(string message, Exception innerException)
            : base(message, innerException) { }

        /// <summary/>
        public MissingFieldCsvException(string rawData, int currentPosition, long currentRecordIndex, int currentFieldIndex) :
            base(rawData, currentPosition, currentRecordIndex, currentFieldIndex) { }

        /// <summary/>
        public MissingFieldCsvException(string rawData, int currentPosition, long currentRecordIndex, int currentFieldIndex, Exception innerException)
            : base(rawData, currentPosition, currentRecordIndex, currentFieldIndex, innerException) { }

        /// <summary/>
        protected MissingFieldCsvException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
    }
}
