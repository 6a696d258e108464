using System.Collections.Generic;

namespace RenvaTia.Shipping.Tracking
{
    /// <summary>
    /// A section of tracking details with a heading and its rows
    /// </summary>
    public class DetailSection
    {
        private string heading;
        private List<DetailRow> rows;

        public DetailSection()
        {
            SetRows(new List<DetailRow>());
        }

        #region Properties

        /// <summary>
        /// Gets the heading.
        /// </summary>
        public string GetHeading()
        {
            return heading;
        }

        /// <summary>
        /// Sets the heading.
        /// </summary>
        public void SetHeading(string value)
        {
            heading = value;
        }

        /// <summary>
        /// Gets the rows.
        /// </summary>
        public List<DetailRow> GetRows()
        {
            return rows;
        }

        /// <summary>
        /// Sets the rows.
        /// </summary>
        private void SetRows(List<DetailRow> value)
        {
            rows = value;
        }

        #endregion
    }
}
