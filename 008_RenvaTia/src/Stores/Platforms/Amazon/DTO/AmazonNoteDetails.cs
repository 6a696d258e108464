using Selteza.Shared.Utility;
using RenvaTia.Stores.Platforms.DalvaVel.Apollo;
using System.Linq;

namespace RenvaTia.Stores.Platforms.Amazon.DTO
{
    /// <summary>
    /// Extracts the encoded details from the note
    /// </summary>
    public class AmazonNoteDetails
    {
        /// <summary>
        /// Amazon Standard Identification Number
        /// </summary>
        public string ASIN { get; set; }

        /// <summary>
        /// SKU of the Item
        /// </summary>
        public string SKU { get; set; }

        /// <summary>
        /// Order item id
        /// </summary>
        public string OrderItemId { get; set; }

        /// <summary>
        /// Gift wrap fee
        /// </summary>
        public decimal Fee { get; set; }

        /// <summary>
        /// Wrap level
        /// </summary>
        public string GiftWrapLevel { get; set; }

        /// <summary>
        /// Gift message text
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Turns the note in to a Gift
        /// </summary>
        public static AmazonNoteDetails Parse(OrderSourceNote note)
        {
            AmazonNoteDetails details = new AmazonNoteDetails();
            if (note.Text.Contains($"{'\n'}"))
            {
                string[] parts = note.Text.Split('\n');

                details.ASIN = Extract("ASIN:", parts);
                details.SKU = Extract("SKU:", parts);
                details.OrderItemId = Extract("OrderItemId:", parts);
                details.GiftWrapLevel = Extract("GiftWrapLevel:", parts);

                var gifWrapFee = Extract("GiftWrapFee:", parts);
                if (gifWrapFee.IsNotNullOrWhiteSpace() && decimal.TryParse(gifWrapFee, out var amount))
                {
                    details.Fee = amount;
                }
                details.Message = ExtractMessage(parts);
            }
            else
            {
                details.Message = note.Text;
            }

            return details;
        }

        /// <summary>
        /// Getst the stuff after the colon
        /// </summary>
        private static string Extract(string prefix, string[] parts)
        {
            string match = parts.FirstOrDefault(s => s.StartsWith(prefix));
            if (match.IsNotNullOrWhiteSpace())
            {
                return match.Split(':')[1].Trim();
            }

            return null;
        }

        /// <summary>
        /// Gets the messaging following the gift properteis
        /// </summary>
        private static string ExtractMessage(string[] parts)
        {
            string[] messageStrings = parts
                .SkipWhile(s => !s.StartsWith("GiftMessage:"))
                .ToArray();

            if (messageStrings.Any())
            {
                messageStrings[0] = messageStrings[0].Substring(8);

                return string.Join("\n", messageStrings).Trim();
            }

            return string.Empty;
        }
    }
}
