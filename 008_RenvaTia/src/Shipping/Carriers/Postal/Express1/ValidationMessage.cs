namespace RenvaTia.Shipping.Carriers.Postal.Express1
{
    /// <summary>
    /// Message produced while validating Express1 registration information
    /// </summary>
    public class ValidationMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationMessage"/> class
        /// </summary>
        /// <param name="message">Text of the message</param>
        public ValidationMessage(string message)
        {
            Message = message;
        }

        /// <summary>
        /// Gets or sets the text of the message
        /// </summary>
        public string Message { get; set; }
    }
}
