using System.Collections.Generic;
using RenvaTia.Data;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates.Processing;
using RenvaTia.Templates.Processing.TemplateXml;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;

namespace RenvaTia.Templates.Tokens
{
    /// <summary>
    /// Token text run over the template data of entity keys (orders, order items, shipments, customers)
    /// </summary>
    public static partial class TokenProcessor2
    {
        /// <summary>
        /// The token text run over the template data of the entity with the key
        /// </summary>
        public static string ProcessTokens(string text, long key, bool escape) => ProcessTokens(text, new List<long> { key }, escape);

        /// <summary>
        /// The token text run over the template data of the entities with the keys (all of one type); text without tokens is returned as it is
        /// </summary>
        public static string ProcessTokens(string text, List<long> keys, bool escape)
        {
            if (!HasTokens(text) || keys.Count == 0)
            {
                return text;
            }

            ProcessingContext context = new ProcessingContext(new TemplateEntity(), null)
            {
                Context = new XPathContext(keys, keys, GetInputContext(EntityCollectionHelper.ResolveEntityType(keys[0])))
            };
            // the data the template shows: the order tree of the context's keys
            context.Outline = new TemplateDataOutline(context);

            return ReplaceTokens(text, new TemplateNavigator(context), escape);
        }

        /// <summary>
        /// The template input the keys' entity type stands for
        /// </summary>
        internal static TemplateInputContext GetInputContext(EntityType entityType)
        {
            switch (entityType)
            {
                case EntityType.CustomerEntity: return TemplateInputContext.Customer;
                case EntityType.OrderItemEntity: return TemplateInputContext.OrderItem;
                case EntityType.ShipmentEntity: return TemplateInputContext.Shipment;
                default: return TemplateInputContext.Order;
            }
        }
    }
}
