using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.Infopia.WebServices;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.XPath;
using log4net;
using System.IO;
using Selteza.Shared;
using Selteza.Shared.Extensions;
using Selteza.Shared.Net;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Stores.Platforms.Infopia
{
    /// <summary>
    /// Class for wrapping the InfopiaWebService and making it a little bit easier to use.
    /// </summary>
    public class InfopiaClient
    {
        // Logger
        private static readonly ILog log = LogManager.GetLogger(typeof(InfopiaClient));

        // Header ids found in the first cell of each kind of line
        private const string OrderHeader = "0";
        private const string ItemHeader = "1";
        private const string BundleHeader = "2";
        private const string BundledItemHeader = "3";
        private const string ItemsBundlePricingHeader = "4";
        private const string CustomDataHeader = "5";

        // Header id that links a bundled item to its bundle
        private const string BundleParentItemHeaderString = "6";

        // Element names used for each kind of line
        private const string OrderElement = "header";
        private const string ItemElement = "item";
        private const string BundleElement = "bundle";
        private const string BundledItemElement = "bundleditem";
        private const string ItemsBundlePricingElement = "bundlepricing";
        private const string CustomDataElement = "customdata";

        // Element names used when writing the cells of a line
        private const string ItemRootElement = "attributes";
        private const string ItemAttributeElement = "attribute";
        private const string ItemAttributeElementAttribute = "headerId";

        // Cells populated when downloading orders
        static Cell[] defaultCellsToPopulate = new Cell[]
        {
            CellFactory("17", "", ""),        // Number
            CellFactory("23", "", ""),        // SKU/Legacy SKU
            CellFactory("29", "", ""),        // Listings - SKU(s)
            CellFactory("30", "", ""),        // Listings - Quantity option
            CellFactory("31", "", ""),        // Listings - Quantities
            CellFactory("35", "", ""),        // Listings - Use combo pricing
            CellFactory("36", "", ""),        // Listing - Price option
            CellFactory("37", "", ""),        // Listings - Individual prices
            CellFactory("38", "", ""),        // Listings -SKU Pricing - Sale Pric
            CellFactory("39", "", ""),        // Listings - Sale Price Option
            CellFactory("208", "", ""),       // Cost
            CellFactory("105", "", ""),       // SN: Orders
            CellFactory("33", "", ""),        // Title
            CellFactory("34", "", ""),        // Subtitle
            CellFactory("190", "", ""),       // Long Description
            CellFactory("180", "", ""),       // Custom Detail heading 1
            CellFactory("181", "", ""),       // Custom Detail Text 1
            CellFactory("182", "", ""),       // Custom Detail heading 2
            CellFactory("183", "", ""),       // Custom Detail Text 2
            CellFactory("134", "", ""),       // SN: Shipping
            CellFactory("117", "", ""),       // Condition
            CellFactory("119", "", ""),       // Shipping Profile
            CellFactory("120", "", ""),       // Include Shipping
            CellFactory("121", "", ""),       // Add'l Delivery Per. Item
            CellFactory("203", "", ""),       // Weight
            CellFactory("204", "", ""),       // Length
            CellFactory("205", "", ""),       // Width
            CellFactory("206", "", ""),       // Height
            CellFactory("87", "", ""),        // SN: Photos
            CellFactory("55", "", ""),        // Gallery Picture URL
            CellFactory("57", "", ""),        // Primary Picture URL
            CellFactory("65", "", ""),        // Picture URL 0
            CellFactory("66", "", ""),        // Picture URL 1
            CellFactory("67", "", ""),        // Picture URL 2
            CellFactory("68", "", ""),        // Picture URL 3
            CellFactory("44", "", ""),        // SN: Attributes
            CellFactory("86", "", ""),        // Global White List Email Addresses
            CellFactory("196", "", ""),       // Private
            CellFactory("81", "", ""),        // Privately Distributed To White List Recipients Only
            CellFactory("79", "", ""),        // Hide Listing From Other Users
            CellFactory("89", "", ""),        // Hide Listing From Undefined Users
            CellFactory("92", "", ""),        // Don't Send User Notifications
            CellFactory("71", "", ""),        // SN: Manage
            CellFactory("72", "", ""),        // Listing Type
            CellFactory("73", "", ""),        // Quantity Option
            CellFactory("74", "", ""),        // Quantity
            CellFactory("187", "", ""),       // Buy It Now - Phase Out
            CellFactory("186", "", ""),       // Opening Price
            CellFactory("188", "", ""),       // Opening/Reserve Price - Phase Out
            CellFactory("189", "", ""),       // Reserve Met
            CellFactory("164", "", ""),       // Starting Date
            CellFactory("177", "", ""),       // Ending Date
            CellFactory("165", "", ""),       // Hour
            CellFactory("166", "", ""),       // Minute
            CellFactory("167", "", ""),       // Meridienne
            CellFactory("169", "", ""),       // Number of Days
            CellFactory("168", "", ""),       // Relist On Expiration
            CellFactory("172", "", ""),       // Listings - Minimum selling price
            CellFactory("171", "", ""),       // Listings - Minimum bid price
            CellFactory("170", "", ""),       // Listings - Minimum advertised price
            CellFactory("173", "", ""),       // Listings - Maximum [quantity]  per order
            CellFactory("191", "", ""),       // Home Page Featured
            CellFactory("200", "", ""),       // Featured Sale Group 1 Category ID
            CellFactory("201", "", ""),    // Featured Sale Group 2 Category ID
            CellFactory("179", "", ""),    //Thumbnail URL
            CellFactory("209", "", ""),    //Product Families
            CellFactory("213", "", ""),    // UPC
            CellFactory("215", "", ""),    // Amazon Flag
            CellFactory("216", "", ""),    // Amazon ASIN
            CellFactory("217", "", ""),    // Amazon condition type
            CellFactory("218", "", ""),    // Amazon Browse ID
            CellFactory("219", "", ""),    // Update Amazon Images
            CellFactory("220", "", ""),    // Kit Item
            CellFactory("221", "", ""),    // SKU_ID
            CellFactory("222", "", ""),    // Kit SKU
            CellFactory("223", "", ""),    // Kit Title
            CellFactory("224", "", ""),    //Item ID
            CellFactory("225", "", ""),    // Item SKU
            CellFactory("226", "", ""),    // Item Title
            CellFactory("33", "", ""),    // Title
            CellFactory("333", "", ""),    // Priority Count              
            CellFactory("334", "", ""),    // Listings - Use combo pricing            
            CellFactory("336", "", ""),    // MAP Price            
            CellFactory("338", "", ""),    // Listings - Max Auto Relist 
            CellFactory("340", "","")    // Relist Any Stock Status                                                                                                                           
        };

        // Cells populated when searching by SKU.
        static Cell[] defaultSearchedCellsToPopulate = new Cell[]
        {
            CellFactory("17", "", ""),        // Number
            CellFactory("23", "", ""),        // SKU/Legacy SKU
            CellFactory("29", "", ""),        // Listings - SKU(s)
            CellFactory("30", "", ""),        // Listings - Quantity option
            CellFactory("31", "", ""),        // Listings - Quantities
            CellFactory("35", "", ""),        // Listings - Use combo pricing
            CellFactory("36", "", ""),        // Listing - Price option
            CellFactory("37", "", ""),        // Listings - Individual prices
            CellFactory("38", "", ""),        // Listings - SKU Pricing - Sale Pric
            CellFactory("39", "", "")         // Listings - Sale Price Option
        };

        // Details loaded per store and SKU
        private static Dictionary<string, LineSnapshot> itemTable = new Dictionary<string, LineSnapshot>();

        private XPathDocument xpathDoc = null;

        // Query id of the next page to download; -1 before the first page, 0 when everything was downloaded
        private int queryId = -1;

        private string userToken = "";

        private IInfopiaStoreEntity InfopiaStore;

        /// <summary>
        /// Constructor.
        /// </summary>
        public InfopiaClient(IInfopiaStoreEntity _InfopiaStore, string userToken)
        {
            this.userToken = userToken;
            InfopiaStore = _InfopiaStore;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public InfopiaClient(IInfopiaStoreEntity _InfopiaStore)
            : this(_InfopiaStore, "")
        {
        }

        /// <summary>
        /// The document built from the last page of downloaded orders.
        /// </summary>
        public IXPathNavigable Document
        {
            get
            {
                return xpathDoc;
            }
        }

        /// <summary>
        /// Asks the webservice what kind of headers are avialable.
        /// </summary>
        public void LoadMasterHeaderTypes()
        {
            try
            { 
                using (InfopiaWebService2 webService = CreateWebService("GetAvailableImportMasterHeaderTypes"))
                {
                    GetAvailableImportMasterHeaderTypesRequest request = new GetAvailableImportMasterHeaderTypesRequest();
                    request.user = CreateUser;
                    
                    MasterHeaderTypesResponseWrapper responseWrapper = webService.GetAvailableImportMasterHeaderTypes(request);

                    CheckResponse(responseWrapper.response);
                }
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof (InfopiaException));
            }
        }

        /// <summary>
        /// Applies a tracking number to an order.
        /// </summary>
        public void UpdateOrderField(long infopiaOrderID, string trackingNumber)
        {
            using (InfopiaWebService2 webService = CreateWebService("ApplyOrderTrackingNumber"))
            {
                Line line = new Line();
                line.cells = new Cell[]
                    {
                        CellFactory("0", infopiaOrderID.ToString(), ""),
                        CellFactory("108", trackingNumber, "")
                    };

                AddOrUpdateLinesRequest request = new AddOrUpdateLinesRequest
                {
                    user = CreateUser,
                    masterHeaderTypeId = "0",   // Orders
                    lines = new Line[] { line }
                };

                try
                {
                    foreach (Status status in webService.AddOrUpdateLines(request).response.statuses)
                    {
                        CheckStatus(status);
                    }
                }
                catch (Exception ex)
                {
                    throw NetworkErrorClassifier.TranslateWebException(ex, typeof(InfopiaException));
                }
            }
        }

        /// <summary>
        /// Applies the order shipment details, tracking number and weight.
        /// </summary>
        public void UpdateOrderLine(long infopiaOrderID, string shipMethod, string trackingNumber, decimal weight)
        {
            try
            {
                using (InfopiaWebService2 webService = CreateWebService("ApplyOrderTrackingNumberAndWeight" + infopiaOrderID.ToString()))
                {
                    // The tracking number and the weight can't be updated at the same time, so they are sent separately.

                    // **** Tracking number update
                    if (trackingNumber.Length == 0)
                    {
                        trackingNumber = "- none -";
                        log.InfoFormat("Infopia: How come there is no tracking number for order #{0}?", infopiaOrderID);
                    }

                    Line line = new Line();
                    line.cells = new Cell[]
                        {
                            CellFactory("105", infopiaOrderID.ToString(), ""),
                            CellFactory("107", shipMethod, ""),
                            CellFactory("108", trackingNumber, "")
                        };

                    AddOrUpdateLinesRequest request = new AddOrUpdateLinesRequest
                    {
                        user = CreateUser,
                        masterHeaderTypeId = "0",   // Orders
                        lines = new Line[] { line }
                    };

                    foreach (Status status in webService.AddOrUpdateLines(request).response.statuses)
                    {
                        CheckStatus(status);
                    }

                    // **** Weight update

                    line = new Line();
                    line.cells = new Cell[]
                        {
                            CellFactory("105", infopiaOrderID.ToString(), ""),
                            CellFactory("204", weight.ToString("0.00"), "")
                        };

                    request = new AddOrUpdateLinesRequest
                    {
                        user = CreateUser,
                        masterHeaderTypeId = "0",   // Orders
                        lines = new Line[] { line }
                    };

                    foreach (Status status in webService.AddOrUpdateLines(request).response.statuses)
                    {
                        CheckStatus(status);
                    }
                }
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(InfopiaException));
            }
        }

        /// <summary>
        /// Downloads the next page of orders modified since the given date.  Returns false when there are no more.
        /// </summary>
        public bool LoadLines(DateTime? lastModified)
        {
            Search search = new Search();

            if (queryId == 0)
            {
                // Already get everything
                xpathDoc = null;
                return false;
            }

            // For the first call, we need to say we want page 1.
            if (queryId == -1)
            {
                search.pageInfo = new QueryType()
                {
                    Item = 1,
                    ItemElementName = ItemChoiceType.page
                };
            }
            else
            {
                search.pageInfo = new QueryType
                {
                    Item = queryId,
                    ItemElementName = ItemChoiceType.queryId
                };
            }
            
            search.andOrType = "0"; // same as And/Or in the Infopia UI, 0 = AND, 1 = OR
            search.numberMasterObjectsPerPage = InfopiaFormatter.QueryResultsLimit;

            // Sort by date added
            search.orderByCell = new Cell()
            {
                headerId = "0"
            };

            // header IDs in the search.
            search.searchByCells = CreateOrderSearchCells(lastModified).ToArray();

            // Specify the header IDs we want populated in the results
            search.cellsToPopulate = defaultCellsToPopulate;

            GetLinesRequest request = new GetLinesRequest
            {
                user = CreateUser,
                search = search,
                masterHeaderTypeId = "0"   // The "Orders" Master Header, we assume
            };

            try
            {
                using (InfopiaWebService2 webService = CreateWebService("DownloadOrders"))
                {
                    // Response from the web service
                    LinesResponseWrapper responseWrapper = webService.GetLines(request);
                    CheckResponse(responseWrapper.response);

                    queryId = responseWrapper.response.queryId;

                    // Turn response into a document
                    Line[] lineArray = responseWrapper.response.lines;
                    if (lineArray.Length > 0)
                    {
                        xpathDoc = ConvertLineResponseToXmlDoc(lineArray);
                    }
                    else
                    {
                        // No more results
                        xpathDoc = null;
                    }

                    return lineArray.Length > 0;
                }
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(InfopiaException));
            }
        }

        /// <summary>
        /// Makes a single-result call to get the estimated count of the orders modified since the given date.
        /// </summary>
        public int EstimateLineCount(DateTime? lastModified)
        {
            Search search = new Search();
            search.pageInfo = new QueryType
            {
                Item = 1,
                ItemElementName = ItemChoiceType.page
            };
            search.andOrType = "0"; // And
            search.numberMasterObjectsPerPage = 1;
            search.orderByCell = new Cell
            {
                headerId = "17"
            };

            List<Cell> cellsToPopulate = new List<Cell>
            {
                CellFactory("17", "", ""),
                CellFactory("6", "", "")
            };
            List<Cell> searchCells = CreateOrderSearchCells(lastModified);

            search.cellsToPopulate = cellsToPopulate.ToArray();
            search.searchByCells = searchCells.ToArray();

            GetLinesRequest request = new GetLinesRequest
            {
                user = CreateUser,
                search = search,
                masterHeaderTypeId = "0"  // 0 = "orders" in Infopia
            };

            try
            {
                using (InfopiaWebService2 service = CreateWebService("GetOrderCount"))
                {
                    LinesResponseWrapper response = service.GetLines(request);

                    CheckResponse(response.response);

                    return response.response.estimatedNumberMasterObjectsFound;
                }
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(InfopiaException));
            }
        }

        /// <summary>
        /// Database columns relevant to the DownloadOrders search
        /// </summary>
        private static List<Cell> CreateOrderSearchCells(DateTime? lastModified)
        {
            return new List<Cell>
                {
                    // Search just for orders modified since the given date.
                    // If this wasn't greater-or-equals, we would miss orders.
                    CellFactory("0", InfopiaFormatter.GetInfopiaFormat(InfopiaFormatter.ToLocalTime(lastModified.Value)), "2"),

                    // 0 is an order, 1 is a return.
                    CellFactory("132", "0", "0"),

                    // If we don't do this, we'll download all sorts of other things that look like orders, such as "E-mail payment reminder sent".
                    CellFactory("113", "0", "0")
                };
        }

        /// <summary>
        /// Returns the element name for the kind of the given line, depending on the header id of its first cell.
        /// </summary>
        private string GetLineType(Line line)
        {
            string lineTypeString = line.cells[0].headerId;

            switch (lineTypeString)
            {
                case OrderHeader:
                    {
                        return OrderElement;
                    }
                case ItemHeader:
                    {
                        return ItemElement;
                    }
                case BundleHeader:
                    {
                        return BundleElement;
                    }
                case BundledItemHeader:
                    {
                        return BundledItemElement;
                    }
                case ItemsBundlePricingHeader:
                    {
                        return ItemsBundlePricingElement;
                    }
                case CustomDataHeader:
                    {
                        return CustomDataElement;
                    }
                default:
                    {
                        throw new InfopiaException("Unexpected Infopia line type header " + line.cells[0].headerId + ".");
                    }
            }
        }

        /// <summary>
        /// Converts the web service result into a Xml Document which we then turn into an XPathDocument.
        /// </summary>
        private XPathDocument ConvertLineResponseToXmlDoc(Line[] lineArray)
        {
            using (StringWriter stringWriter = new StringWriter())
            {
                XmlTextWriter writer = new XmlTextWriter(stringWriter);
                writer.Formatting = Formatting.Indented;

                using (XmlHelper.WriteDocument(writer))
                {
                    // Wrap everything in a main tag called orders.
                    using (XmlHelper.WriteTag(writer, "orders"))
                    {
                        List<LineGroup> orderArray = new List<LineGroup>();
                        LineGroup currentOrderSummary = null;

                        foreach (Line l in lineArray)
                        {
                            string lineType = GetLineType(l);

                            if (lineType == OrderElement)
                            {
                                // This is the first line of new order
                                currentOrderSummary = new LineGroup(l);
                                orderArray.Add(currentOrderSummary);
                            }
                            else if (lineType == BundledItemElement)
                            {
                                currentOrderSummary.BundledItems.Add(l);
                            }
                            else
                            {
                                currentOrderSummary.Items.Add(l);
                            }
                        }

                        foreach (LineGroup orderSummary in orderArray)
                        {
                            WriteOneOrder(writer, orderSummary);
                        }
                    }
                }

                using (StringReader reader = new StringReader(stringWriter.ToString()))
                {
                    XPathDocument xpathDoc = new XPathDocument(reader);
                    return xpathDoc;
                }
            }
        }

        /// <summary>
        /// Writes one order.  Bundled items are written inside their bundle.
        /// </summary>
        private void WriteOneOrder(XmlTextWriter writer, LineGroup orderSummary)
        {
            using (XmlHelper.WriteTag(writer, "order"))
            {
                WriteAttributes(orderSummary.Header, writer);

                foreach (Line l in orderSummary.Items)
                {
                    string lineType = GetLineType(l);

                    using (XmlHelper.WriteTag(writer, lineType))
                    {
                        WriteAttributes(l, writer);

                        if (lineType == BundleElement)
                        {
                            string parent = GetGetLineValue(l, BundleParentItemHeaderString);

                            foreach (Line l2 in orderSummary.BundledItems)
                            {
                                if (parent == GetGetLineValue(l2, BundleParentItemHeaderString))
                                {
                                    writer.WriteStartElement(BundledItemElement);
                                    WriteAttributes(l2, writer);
                                    writer.WriteEndElement();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sees if there's an error, and throws an InfopiaException if there is.
        /// </summary>
        private void CheckResponse(BaseStatusResponse response)
        {
            CheckStatus(response.status);
        }

        /// <summary>
        /// Check the status of line.
        /// </summary>
        private void CheckStatus(Status status)
        {
            if (status.statusCode < 0)
            {
                throw new InfopiaException(status.statusCode, status.statusMsg);
            }
        }

        /// <summary>
        /// The web service user to use for requests.
        /// </summary>
        public User CreateUser
        {
            get
            {
                User requestUser = new User();
                if (userToken.Length > 0)        // Did user create this instance with an ApiUserKey?  If so, use it.
                {
                    requestUser.userToken = userToken;
                }
                else                             // Otherwise, use the one from the store entity.
                {
                    requestUser.userToken = InfopiaStore.ApiToken;
                }

                return requestUser;
            }
        }

        /// <summary>
        /// Creates the web service, logging its calls under the given description.
        /// </summary>
        public InfopiaWebService2 CreateWebService(string description)
        {
            return new InfopiaWebService2(new ApiLogEntry(ApiLogSource.Infopia, description))
            {
                Url = IsLive ?
                    "https://live.infopia-api.example/InfopiaWebService2.asmx" :
                    "https://test.infopia-api.example/InfopiaWebService2.asmx"
            };
        }

        /// <summary>
        /// Whether the live server is used instead of the test server.
        /// </summary>
        public static bool IsLive
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Helper method to create a Cell object.
        /// </summary>
        static Cell CellFactory(string headerID, string value, string op)
        {
            return new Cell()
            {
                headerId = headerID,
                value = value,
                @operator = op
            };
        }

        /// <summary>
        /// Searches for the value of a particular header id.
        /// </summary>
        private string GetGetLineValue(Line line, string headerIDToFind)
        {
            try
            {
                Cell c = line.cells.First(cell => (cell.headerId == headerIDToFind));
                return c.value;
            }
            catch (InvalidOperationException ex)
            {
                throw new InfopiaException(String.Format("Infopia order #{0} is missing an expected, non-optional Header id value.", headerIDToFind), ex);
            }
        }

        /// <summary>
        /// Turns a Line object into a Xml string.
        /// </summary>
        private string LineToXmlStringNoTransaction(Line line)
        {
            StringWriter stringWriter = null;
            string stringResult = null;

            // Conversion to string
            try
            {
                stringWriter = new StringWriter();
                XmlTextWriter writer = new XmlTextWriter(stringWriter);
                writer.Formatting = Formatting.Indented;

                writer.WriteStartDocument();
                writer.WriteStartElement(ItemRootElement);
                
                WriteAttributes(line, writer);

                writer.WriteEndElement();
                writer.WriteEndDocument();

                stringResult = stringWriter.ToString();
            }
            finally
            {
                if (stringWriter != null)
                {
                    stringWriter.Dispose();
                }
            }

            return stringResult;

        }

        /// <summary>
        /// Writes the attributes tag.
        /// </summary>
        private void WriteAttributes(Line line, XmlTextWriter writer)
        {
            foreach (Cell cell in line.cells)
            {
                writer.WriteStartElement(ItemAttributeElement);
                writer.WriteAttributeString(ItemAttributeElementAttribute, cell.headerId);
                writer.WriteString(cell.value);
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Given a SKU, convert it to our custom hashtable key.
        /// </summary>
        private string MakeItemTableKey(string sku)
        {
            return string.Format("{0}-{1}", InfopiaStore.StoreID, sku);
        }

        /// <summary>
        /// Let the Infopia web server know about these SKUs they we need detailed information for.
        /// </summary>
        private void LoadSkusForUs(List<string> skus)
        {
            if (skus.Count > 5)
            {
                throw new InvalidOperationException("While loading SKUs, too many SKUs were provided.");
            }

            List<string> copyOfSkus = new List<string>();
            copyOfSkus.AddRange(skus.Where(sku => sku.Length > 0 && !itemTable.ContainsKey(MakeItemTableKey(sku))));

            if (copyOfSkus.Count == 0)
            {
                return;
            }

            try
            {
                using (InfopiaWebService2 webService = CreateWebService("LoadSkusForUs"))
                {
                    LoadSkusForUsHelper(copyOfSkus, webService);
                }
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(InfopiaException));
            }
        }

        /// <summary>
        /// LoadSkuForUs, but without all the try/catch blocks.
        /// </summary>
        private void LoadSkusForUsHelper(List<string> skus, InfopiaWebService2 webService)
        {
            const string infopiaSkuHeaderString2 = @"23";

            // Construct search
            Search search = new Search();
            search.andOrType = "0"; // And
            search.pageInfo = new QueryType()
            {
                Item = 1,        // Get page # 1
                ItemElementName = ItemChoiceType.page
            };
            search.numberMasterObjectsPerPage = 500;
            List<Cell> searchCellsForSkus = new List<Cell>();
            searchCellsForSkus.AddRange(skus.Select(s => new Cell()
            {
                headerId = infopiaSkuHeaderString2,
                value = s,
                // These are different operators, like "Equals" vs "Contains"
                @operator = "0"
            }));
            search.searchByCells = searchCellsForSkus.ToArray();

            search.cellsToPopulate = defaultSearchedCellsToPopulate;
           
            GetLinesRequest request = new GetLinesRequest
            {
                search = search,
                user = CreateUser,
                masterHeaderTypeId = "0"   // The "Orders" Master Header, we assume.
            };

            LinesResponseWrapper responsewrapper = webService.GetLines(request);
            CheckResponse(responsewrapper.response);
            Line[] responses = responsewrapper.response.lines;

            // The SKUs that we were able to get data back on, so far.
            // Note I wrote "data back" vs "item back".  That's because sometimes it will
            // send us packet with no Line tags, in cases where the SKU attribute doesn't
            // exist in Infopia.  In those cases, we should just assume there's no additional
            // data.
            List<string> skusWeWantAndHaveAlready = new List<string>();

            foreach (Line l in responses)
            {
                string skuFromInfopia = GetGetLineValue(l, infopiaSkuHeaderString2);
                // Infopia might send back "X" when I actually asked for "Xx".  I don't know why.
                skusWeWantAndHaveAlready.Add(skuFromInfopia);
                AddItemLine(l, skuFromInfopia);
            }

            // For the SKUs that weren't returned from Infopia, add a blank one.
            foreach (string skuAskedFor in skus.Where(skuAskedFor => !skusWeWantAndHaveAlready.Contains(skuAskedFor)))
            {
                itemTable[MakeItemTableKey(skuAskedFor)] = new LineSnapshot();
            }
        }

        /// <summary>
        /// Add a line to our in memory collection of data.
        /// </summary>
        private void AddItemLine(Line l, string sku)
        {
            using (StringReader reader = new StringReader(LineToXmlStringNoTransaction(l)))
            {
                XPathDocument xpathDoc = new XPathDocument(XmlReader.Create(reader));

                XPathNavigator nav = xpathDoc.CreateNavigator();

                // Move from Root to <attributes> *****
                nav.MoveToFirstChild();

                itemTable[MakeItemTableKey(sku)] = new LineSnapshot(nav);
            }
        }

        /// <summary>
        /// Load a batch of 5 Skus at a time.  This is due to constraints with the Infopia webservice.
        /// </summary>
        public void FetchInBatches(List<string> sourceSkus)
        {
            // This is based upon the 5 result perpage limit of Infopia
            const int chunkSize = 5;
            int numChunks = sourceSkus.Count / chunkSize + (sourceSkus.Count % chunkSize > 0 ? 1 : 0);
            for (int chunk = 0; chunk < numChunks; chunk++)
            {
                // Get the skus
                List<string> skus = sourceSkus.Skip(chunk * chunkSize).Take(chunkSize).ToList();
                LoadSkusForUs(skus);
            }
        }

        /// <summary>
        /// Get the already loaded details of an item, or empty details if it wasn't loaded.
        /// </summary>
        public LineSnapshot GetCachedLines(string sku)
        {
            string tableKey = MakeItemTableKey(sku);

            if (itemTable.ContainsKey(tableKey))
            {
                return itemTable[tableKey];
            }

            return new LineSnapshot();
        }

    }
}
