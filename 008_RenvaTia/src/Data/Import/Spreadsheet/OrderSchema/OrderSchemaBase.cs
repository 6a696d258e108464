/*
 * Defines the standard spreadsheet order import layout: a name, a version, a settings serializer,
 * and three column groups for order, address and item data. Each column is built with a header
 * name, a description and a .NET value type, and only "Order Number" passes an extra true flag.
 * GetGroups builds the groups on its first call and keeps them in a private list that later calls
 * reuse. The whole list comes from the virtual CreateTableList, and the item columns come from the
 * virtual CreateItemColumns, so a derived schema can add or replace groups or item columns while
 * inheriting the rest. PaymentField is a local alias for SpreadsheetColumn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PaymentField = RenvaTia.Data.Import.Spreadsheet.SpreadsheetColumn;

namespace RenvaTia.Data.Import.Spreadsheet.OrderSchema
{
    /// <summary>
    /// Standard order schema used to import orders from spreadsheets
    /// </summary>
    public class OrderSchemaBase : ImportMapping
    {
        /// <summary>
        /// Holds the groups returned by GetGroups. It starts empty and is filled once, in place, by
        /// BuildSchemaDefinition. Because it is readonly, the list instance itself never changes
        /// after construction. If an override of CreateTableList returns an empty list, this list
        /// stays empty, and every GetGroups call runs the build again and still returns an empty
        /// sequence.
        /// </summary>
        private readonly List<FieldGroup> standardClassifications = new List<FieldGroup>();

        /// <summary>
        /// Gets the schema name.
        /// </summary>
        public override string GetName() => "Standard RenvaTia Template";

        /// <summary>
        /// Gets the schema version.
        /// </summary>
        public override Version GetVersion() => new Version(1, 0, 0, 0);

        /// <summary>
        /// Creates the serializer for the schema's settings.
        /// </summary>
        public override XmlSerializerBase CreateXmlSerializer() => new OrderSchemaSettings();

        /// <summary>
        /// Enumerate the order classifications
        /// </summary>
        public override IEnumerable<FieldGroup> GetGroups()
        {
            // An empty list means the schema has not been built yet. Building here instead of in
            // the constructor means that overrides of CreateTableList and CreateItemColumns run on
            // a fully constructed derived instance, after its own fields are initialized.
            if (!standardClassifications.Any())
            {
                // BuildSchemaDefinition appends to the list rather than replacing it. It must
                // therefore run only while the list is empty, or each call would add another
                // Order, Address and Item set and leave duplicate groups behind.
                BuildSchemaDefinition();
            }

            // Every call after the first build returns the same list instance and the same
            // FieldGroup objects, because nothing is copied. Callers see groups in the order
            // CreateTableList produced them: Order, Address, Item in the base schema.
            return standardClassifications;
        }

        /// <summary>
        /// Builds the definition.
        /// </summary>
        private void BuildSchemaDefinition()
        {
            // Copies the groups into the cached list in the order CreateTableList returns them.
            // The field is readonly, so the list is filled with AddRange instead of being
            // reassigned. A derived CreateTableList that calls the base version and appends to the
            // result puts its extra groups after Item.
            standardClassifications.AddRange(CreateTableList());
        }

        /// <summary>
        /// Create a list of standard element classifications representing the RenvaTia schema
        /// </summary>
        /// <returns>A list of all standard classifications for RenvaTia</returns>
        protected virtual List<FieldGroup> CreateTableList() => new List<FieldGroup>
        {
            CreateOrderClassifications(),
            CreateAddressClassifications(),
            CreateItemClassifications()
        };

        /// <summary>
        /// Create order classifications
        /// </summary>
        private FieldGroup CreateOrderClassifications() =>
            new FieldGroup("Order", new PaymentField[]
            {
                new PaymentField("Order Number", "Order an order's ID", typeof(long), true),
                new PaymentField("Order Date", "Order the order's date", typeof(DateTime)),
                new PaymentField("Requested Ship Date", "Order the order's requested ship date", typeof(DateTime)),
                new PaymentField("Time Zone", "Takes in an offset from UTC, such as \"-08:00\", \"02:00\", or \"Z\" to represent a zero offset", typeof(TimeSpan)),
                new PaymentField("Store Code", "Order to tie an order to a particular store", typeof(string)),
                new PaymentField("Online Status", "Order to describe the status of an order", typeof(string)),
                new PaymentField("Notes", "Order to deliver instructions to a shipping department", typeof(string)),
                new PaymentField("Insurance Carrier", "Order to indicate which carrier to use for insurance", typeof(string)),
                new PaymentField("Customer Comments", "Order-level notes from the customer, often provided during checkout", typeof(string)),
                new PaymentField("Internal Notes", "Notes from inside a RenvaTia store to keep track of an order's status", typeof(string)),
                new PaymentField("Total", "Order's total balance", typeof(decimal)),
                new PaymentField("Product Cost", "Order's cost of products before shipping and other costs", typeof(decimal)),
                new PaymentField("Discount", "Order's applied discount", typeof(decimal)),
                new PaymentField("Amount Paid", "The amount paid on an order, used for COD", typeof(decimal)),
                new PaymentField("Tax", "Order's tax total", typeof(decimal)),
                new PaymentField("Tracking Code", "Order's tracking code from a previous shipment", typeof(string)),
                new PaymentField("Custom Field 1", "Order's first custom field", typeof(string)),
                new PaymentField("Custom Field 2", "Order's second custom field", typeof(string)),
                new PaymentField("Custom Field 3", "Order's third custom field", typeof(string)),
                new PaymentField("Custom Field 4", "Order's fourth custom field", typeof(string)),
                new PaymentField("Custom Field 5", "Order's fifth custom field", typeof(string)),
                new PaymentField("Custom Field 6", "Order's sixth custom field", typeof(string)),
                new PaymentField("ShipDate", "Shipment ship date, such as yyyy-MM-dd for 2013-06-18 or MM-dd-yyyy for 06-18-2013", typeof(DateTime)),
                new PaymentField("Gift Note", "Instructions to fulfill an order as a gift", typeof(string)),
                new PaymentField("Gift Message", "Message to include with a gift order", typeof(string)),
                new PaymentField("Requested Shipping", "Order's requested shipping method", typeof(string)),
                new PaymentField("Local Status", "Order's status within RenvaTia", typeof(string)),
                new PaymentField("Payment Method", "Method used to pay for the order", typeof(string)),
                new PaymentField("Currency", "Currency of the order's amounts", typeof(string)),
                new PaymentField("Customer ID", "Store's identifier for the customer", typeof(string)),
                new PaymentField("Coupon Code", "Coupon code applied to the order", typeof(string)),
                new PaymentField("Sales Channel", "Channel through which the order was placed", typeof(string)),
                new PaymentField("Reference Number", "Additional reference number for the order", typeof(string)),
            });

        /// <summary>
        /// Create address classifications
        /// </summary>
        private FieldGroup CreateAddressClassifications()
        {
            // Builds the fixed address group with 32 string columns. There are 16 shipping
            // columns, from ShipName through ShipWebsite, and 16 billing columns, from BillName
            // through BillWebsite, in matching order except that BillEmail comes before BillPhone.
            // Unlike the item columns, this method is private and not virtual, so a derived schema
            // can only change these columns by overriding CreateTableList as a whole. Address
            // headers are written without spaces, such as ShipPostalCode, while most order headers
            // contain spaces, such as "Order Number". Header text is used exactly as written here,
            // and none of these columns passes the extra flag that "Order Number" does.
            return new FieldGroup("Address", new PaymentField[]
            {
                new PaymentField("ShipName", "Shipment's recipient name, such as (First Name + Last Name)", typeof(string)),
                new PaymentField("ShipFirstName", "Shipment's recipient first name", typeof(string)),
                new PaymentField("ShipMiddleName", "Shipment's recipient middle name", typeof(string)),
                new PaymentField("ShipLastName", "Shipment's recipient last name", typeof(string)),
                new PaymentField("ShipCompany", "Shipment's recipient company", typeof(string)),
                new PaymentField("ShipAddress1", "Shipment's first address line", typeof(string)),
                new PaymentField("ShipAddress2", "Shipment's second address line", typeof(string)),
                new PaymentField("ShipAddress3", "Shipment's third address line", typeof(string)),
                new PaymentField("ShipCity", "Shipment's address city", typeof(string)),
                new PaymentField("ShipState", "Shipment's address state", typeof(string)),
                new PaymentField("ShipPostalCode", "Shipment's address postal code", typeof(string)),
                new PaymentField("ShipCountry", "Shipment's address country", typeof(string)),
                new PaymentField("ShipPhone", "Shipment's recipient phone number", typeof(string)),
                new PaymentField("ShipEmail", "Shipment's recipient email address", typeof(string)),
                new PaymentField("ShipFax", "Shipment's recipient fax number", typeof(string)),
                new PaymentField("ShipWebsite", "Shipment's recipient website", typeof(string)),
                new PaymentField("BillName", "Shipment's billing name, such as (First Name + Last Name)", typeof(string)),
                new PaymentField("BillFirstName", "Shipment's billing first name", typeof(string)),
                new PaymentField("BillMiddleName", "Shipment's billing middle name", typeof(string)),
                new PaymentField("BillLastName", "Shipment's billing last name", typeof(string)),
                new PaymentField("BillCompany", "Shipment's billing company", typeof(string)),
                new PaymentField("BillAddress1", "Shipment's first billing address line", typeof(string)),
                new PaymentField("BillAddress2", "Shipment's second billing address line", typeof(string)),
                new PaymentField("BillAddress3", "Shipment's third billing address line", typeof(string)),
                new PaymentField("BillCity", "Shipment's billing address city", typeof(string)),
                new PaymentField("BillState", "Shipment's billing address state", typeof(string)),
                new PaymentField("BillPostalCode", "Shipment's billing address postal code", typeof(string)),
                new PaymentField("BillCountry", "Shipment's billing address country", typeof(string)),
                new PaymentField("BillEmail", "Shipment's billing email address", typeof(string)),
                new PaymentField("BillPhone", "Shipment's billing phone number", typeof(string)),
                new PaymentField("BillFax", "Shipment's billing fax number", typeof(string)),
                new PaymentField("BillWebsite", "Shipment's billing website", typeof(string)),
            });
        }

        /// <summary>
        /// Create item classifications
        /// </summary>
        private FieldGroup CreateItemClassifications() => new OrderChargeElementClassify("Item", CreateItemColumns());

        /// <summary>
        /// Creates item classification columns.
        /// </summary>
        protected virtual List<PaymentField> CreateItemColumns() => new List<PaymentField>
        {
            new PaymentField("ItemName", "Name given to an item in a spreadsheet template", typeof(string)),
            new PaymentField("ItemCode", "Store-specific code for an item", typeof(string)),
            new PaymentField("ItemSKU", "SKU of an order item", typeof(string)),
            new PaymentField("ItemQuantity", "Item's quantity", typeof(float)),
            new PaymentField("ItemUnitPrice", "RenvaTia-only item unit price", typeof(decimal)),
            new PaymentField("ItemUnitCost", "RenvaTia-only item unit cost", typeof(decimal)),
            new PaymentField("ItemWeight", "Item's weight", typeof(float)),
            new PaymentField("ItemTotalWeight", "Item's total weight", typeof(float)),
            new PaymentField("ItemLength", "Item's length", typeof(decimal)),
            new PaymentField("ItemWidth", "Item's width", typeof(decimal)),
            new PaymentField("ItemHeight", "Item's height", typeof(decimal)),
            new PaymentField("ItemUPC", "UPC of an order item", typeof(string)),
            new PaymentField("ItemISBN", "ISBN of an order item", typeof(string)),
            new PaymentField("ItemLocation", "Custom item's location field", typeof(string)),
            new PaymentField("ItemDiscount", "Item's applied discount", typeof(decimal)),
            new PaymentField("ItemTax", "Item's tax amount", typeof(decimal)),
            new PaymentField("ItemImageURL", "Custom item's image URL field", typeof(string)),
            new PaymentField("ItemThumbnailURL", "Custom item's thumbnail URL field", typeof(string)),
            new PaymentField("ItemURL", "Custom item's URL field", typeof(string)),
            new PaymentField("ItemAttributes", "Item-level attributes that describe the specifics of an item, such as size of color of an item", typeof(string)),
            new PaymentField("ItemTaxRate", "RenvaTia-only item tax rate name", typeof(string)),
            new PaymentField("ItemTaxRate2", "RenvaTia-only second item tax rate name", typeof(string)),
            new PaymentField("ItemTaxRate3", "RenvaTia-only third item tax rate name", typeof(string)),
            new PaymentField("ItemTaxName", "RenvaTia-only item tax name", typeof(string)),
            new PaymentField("ItemTaxName2", "RenvaTia-only second item tax name", typeof(string)),
            new PaymentField("ItemTaxName3", "RenvaTia-only third item tax name", typeof(string)),
            new PaymentField("ItemDescription", "Item's description", typeof(string)),
            new PaymentField("ItemBrand", "Item's brand", typeof(string)),
            new PaymentField("ItemManufacturer", "Item's manufacturer", typeof(string)),
            new PaymentField("ItemCountryOfOrigin", "Item's country of origin", typeof(string)),
            new PaymentField("ItemHarmonizedCode", "Item's harmonized code", typeof(string)),
            new PaymentField("ItemCustomsDescription", "Item's customs description", typeof(string)),
            new PaymentField("ItemNotes", "Item-level notes", typeof(string)),
        };
    }
}
