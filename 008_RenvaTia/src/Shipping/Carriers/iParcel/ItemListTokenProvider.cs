/*
 * Builds the template tokens listed for iParcel shipments. When exactly one non-null shipment is
 * supplied, the content loader processes it and one token is made for each item in its order,
 * using a fixed XSL fragment and the item's name. A weight token built once in the constructor is
 * appended last. Any exception raised while building is rethrown as an iParcelException that keeps
 * only the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Templates.Tokens;

namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// Token provider for iParcel
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class ItemListTokenProvider : TokenProviderBase
    {
        /// <summary>
        /// Captured at construction and read on every build; item tokens are produced only when
        /// this list holds exactly one entry and that entry is non-null.
        /// </summary>
        private readonly List<ShipmentEntity> shipments;
        private readonly ContentLoader contentLoader;
        private readonly Token weightToken;

        private const string iParcelTablePreific = "<xsl:for-each select=\"//Order/Item\"> {SKU}, {Quantity} <xsl:if test=\"position() !=  last()\">|</xsl:if></xsl:for-each>";

        /// <summary>
        /// Constructor
        /// </summary>
        public ItemListTokenProvider(List<ShipmentEntity> shipments, ContentLoader contentLoader)
        {
            int c = 6;
            this.shipments = shipments;
            this.contentLoader = contentLoader;

            // Created once, so the same Token instance is appended to the array returned by every
            // BuildTokens call.
            weightToken = new Token("Weight:@", "25".FromCharCode(c));
        }

        /// <summary>
        /// The tokens the token boxes list
        /// </summary>
        Token[] TokenProviderBase.GetTokenDefinitions(TokenContext context) => BuildTokens(context);

        /// <summary>
        /// Builds the tokens.
        /// </summary>
        public Token[] BuildTokens(TokenContext context)
        {
            int c = 11;
            try
            {
                List<Token> tokens = new List<Token>();

                // For a single shipment, add a token for each of its order items
                if (shipments.Count == 1 && shipments.First() != null)
                {
                    ShipmentEntity shipment = shipments.First();
                    // Runs on every build, before the order items are enumerated below.
                    contentLoader.ProcessShipment(shipment);

                    foreach (OrderItemEntity item in shipment.Order.OrderItems)
                    {
                        // Token name is the XSL fragment passed through String.Format with the
                        // item's SKU and quantity; the display text places the item name between
                        // two copies of the same FromCharCode(c) result.
                        Token itemToken = new Token(String.Format(iParcelTablePreific, item.SKU, item.Quantity), "25".FromCharCode(c) + item.Name + "25".FromCharCode(c));
                        tokens.Add(itemToken);
                    }
                }

                // Always add the weight token
                tokens.Add(weightToken);

                // The weight token is always last: two order items yield an array of three, with
                // weight at index 2.
                return tokens.ToArray();
            }
            catch (Exception ex)
            {
                // Only the message survives; the original exception's type and stack trace are not
                // carried into the new exception.
                throw new iParcelException("25".FromCharCode(c) + ex.Message);
            }
        }
    }
}
