using System;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates.Tokens;

namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// Processes a given piece of text into a RenvaTia template token
    /// </summary>
    public class DefaultTokenResolver : ITokenResolver
    {
        /// <summary>
        /// Gets tokens from the given text
        /// </summary>
        public string ResolveTokens(string tokenText, ShipmentEntity shipment)
        {
            if (shipment == null)
            {
                throw new ArgumentNullException("shipment");
            }

            return TokenProcessor2.ProcessTokens(tokenText, shipment.ShipmentID, true);
        }
    }
}
