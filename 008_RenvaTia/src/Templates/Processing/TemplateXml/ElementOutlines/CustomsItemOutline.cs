/*
 * Exposes one shipment customs item to templates. The constructor registers named properties as
 * lambdas over the customsItem field, including two derived subtotals, and CreateForData sets that
 * field on a fresh instance. The lambdas read the field only when they are evaluated.
 */
using Selteza.Shared.Business.Geography;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates.Processing;

namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// Outline of a customs item of a shipment
    /// </summary>
    public class CustomsItemOutline : ElementOutline
    {
        ShipmentCustomsItemEntity customsItem;

        /// <summary>
        /// Constructor
        /// </summary>
        public CustomsItemOutline(ProcessingContext context)
            : base(context)
        {
            AddProperty("Name", () => customsItem.Description);
            AddProperty("Quantity", () => customsItem.Quantity);

            AddProperty("Value", () => customsItem.UnitValue);
            // Quantity is cast to decimal so it can be multiplied by UnitValue; a unit value of
            // 2.50 with quantity 4 gives 10.00.
            AddProperty("SubtotalValue", () => customsItem.UnitValue*(decimal) customsItem.Quantity);

            AddProperty("Weight", () => customsItem.Weight);
            AddProperty("SubtotalWeight", () => customsItem.Weight*customsItem.Quantity);

            AddProperty("CountryCode", () => customsItem.CountryOfOrigin);
            AddProperty("Country", () => CountryCodeHelper.GetOriginCountryName(customsItem.CountryOfOrigin));

            AddProperty("Commodity", () => customsItem.HarmonizedCode);
        }

        /// <summary>
        /// Create a new instance for the given customs item
        /// </summary>
        public override ElementOutline CreateForData(object element)
        {
            CustomsItemOutline outline = new CustomsItemOutline(GetProcessor);
            // A null element leaves customsItem null, and any other type throws
            // InvalidCastException.
            outline.customsItem = (ShipmentCustomsItemEntity) element;

            return outline;
        }
    }
}
