using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// Turns a piece of text holding template tokens into the text for a shipment
    /// </summary>
    public interface ITokenResolver
    {
        /// <summary>
        /// Gets the text with its tokens processed for the given shipment
        /// </summary>
        string ResolveTokens(string tokenText, ShipmentEntity shipment);
    }
}
