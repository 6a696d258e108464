namespace RenvaTia.Shipping.Tracking
{
    /// <summary>
    /// Represents a row of tracking details.
    /// </summary>
    public class DetailRow
    {
        private string groupName;
        private string fieldName;
        private string fieldValue;
        private string note;

        /// <summary>
        /// Gets the group name.
        /// </summary>
        public string GetGroupName()
        {
            return groupName;
        }

        /// <summary>
        /// Sets the group name.
        /// </summary>
        public void SetGroupName(string value)
        {
            groupName = value;
        }

        /// <summary>
        /// Gets the field name.
        /// </summary>
        public string GetFieldName()
        {
            return fieldName;
        }

        /// <summary>
        /// Sets the field name.
        /// </summary>
        public void SetFieldName(string value)
        {
            fieldName = value;
        }

        /// <summary>
        /// Gets the field value.
        /// </summary>
        public string GetFieldValue()
        {
            return fieldValue;
        }

        /// <summary>
        /// Sets the field value.
        /// </summary>
        public void SetFieldValue(string value)
        {
            fieldValue = value;
        }

        /// <summary>
        /// Gets the note.
        /// </summary>
        public string GetNote()
        {
            return note;
        }

        /// <summary>
        /// Sets the note.
        /// </summary>
        public void SetNote(string value)
        {
            note = value;
        }
    }
}
