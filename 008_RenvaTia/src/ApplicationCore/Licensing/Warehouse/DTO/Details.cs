namespace RenvaTia.ApplicationCore.Licensing.Warehouse.DTO
{
    /// <summary>
    /// A warehouse's details as the warehouse service keeps them
    /// </summary>
    public class Details
    {
        /// <summary>
        /// The warehouse's name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Street of the warehouse's address
        /// </summary>
        public string Street { get; set; }

        /// <summary>
        /// City of the warehouse's address
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// State of the warehouse's address
        /// </summary>
        public string State { get; set; }

        /// <summary>
        /// Postal code of the warehouse's address
        /// </summary>
        public string Zip { get; set; }

        /// <summary>
        /// The database the warehouse is linked to, if any
        /// </summary>
        public string RenvaTiaDatabaseId { get; set; }
    }
}
