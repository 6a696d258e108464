using System.Collections.Generic;

namespace RenvaTia.ApplicationCore.Licensing.Warehouse
{
    /// <summary>
    /// The error body of a failed Hub (warehouse) API request
    /// </summary>
    public class HubApiError
    {
        public int Code { get; set; }

        public string Reason { get; set; }

        public string Error { get; set; }

        public string Message { get; set; }

        public List<string> Errors { get; set; } = new List<string>();
    }
}
