namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// Holds up to four lines of text.
    /// </summary>
    public struct IShippingDialogRequest
    {
        private string line1;
        private string line2;
        private string line3;
        private string line4;

        /// <summary>
        /// Gets the first line
        /// </summary>
        public string GetLine1()
        {
            return line1;
        }

        /// <summary>
        /// Sets the first line
        /// </summary>
        public void SetLine1(string value)
        {
            line1 = value;
        }

        /// <summary>
        /// Gets the second line
        /// </summary>
        public string GetLine2()
        {
            return line2;
        }

        /// <summary>
        /// Sets the second line
        /// </summary>
        public void SetLine2(string value)
        {
            line2 = value;
        }

        /// <summary>
        /// Gets the third line
        /// </summary>
        public string GetLine3()
        {
            return line3;
        }

        /// <summary>
        /// Sets the third line
        /// </summary>
        public void SetLine3(string value)
        {
            line3 = value;
        }

        /// <summary>
        /// Gets the fourth line
        /// </summary>
        public string GetLine4()
        {
            return line4;
        }

        /// <summary>
        /// Sets the fourth line
        /// </summary>
        public void SetLine4(string value)
        {
            line4 = value;
        }
    }
}
