using System.Linq;

namespace Selteza.Shared.Business
{
    /// <summary>
    /// Address values in the form carriers' requests take them
    /// </summary>
    public static class AddressFormatter
    {
        /// <summary>
        /// The five-digit US ZIP of a postal code (its first five digits; a ZIP+4's extension and separators dropped)
        /// </summary>
        public static string FormatPostalCode(string postalCode)
        {
            string digits = new string((postalCode ?? "").Where(char.IsDigit).ToArray());
            return digits.Length > 5 ? digits.Substring(0, 5) : digits;
        }
    }
}
