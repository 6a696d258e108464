using System;
using System.Runtime.Serialization;

namespace RenvaTia.Stores.Platforms.Volusion
{
    /// <summary>
    /// When Volusion throws an error, we add the original error message to the
    /// exception being thrown in the event that there is a problem.
    /// </summary>
    [Serializable]
    public class VolusionException : Exception
    {
        string volusionBadResponseData = string.Empty;

        /// <summary>
        /// Overload of the base exception class.
        /// </summary>
        public VolusionException(string message, Exception ex) : base(message, ex)
        {}

        /// <summary>
        /// Overload of the base exception class to include Volusion data.
        /// </summary>
        public VolusionException(string message, string badResponseData) : base(message)
        {
            volusionBadResponseData = badResponseData;
        }

        /// <summary>
        /// Basic overload
        /// </summary>
        public VolusionException(string message) : base(message)
        { }

        /// <summary>
        /// Serializable Constructor
        /// </summary>
        protected VolusionException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            volusionBadResponseData = info.GetString("volusionBadResponseData");
        }

        /// <summary>
        /// Gets the bad output from a Volusion Transaction.
        /// </summary>
        public string BadResponseData
        {
            get { return volusionBadResponseData; }
        }

        /// <summary>
        /// Overriden serializable implementation.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("volusionBadResponseData", volusionBadResponseData);
        }
    }
}
