namespace RenvaTia.Shipping.Carriers.FedEx.Api.Fims
{
    /// <summary>
    /// A document returned by FIMS
    /// </summary>
    public class FimsDocumentPayload : FimsResponse
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FimsDocumentPayload(string name, byte[] data, string contentType, string extension)
        {
            Name = name;
            Data = data;
            ContentType = contentType;
            Extension = extension;
        }

        /// <summary>
        /// Name of the document
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Content of the document
        /// </summary>
        public byte[] Data { get; }

        /// <summary>
        /// Content type of the document
        /// </summary>
        public string ContentType { get; }

        /// <summary>
        /// File extension of the document
        /// </summary>
        public string Extension { get; }
    }
}
