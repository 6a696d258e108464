/*
 * Gives a typed shipment table fast named access to its columns by keeping one DataColumn
 * reference per column in private fields. InitVars fills those fields by looking up each column
 * name in the table's own Columns collection, so the fields hold only what that collection
 * contains when InitVars runs. Because nothing refreshes them on its own, InitVars has to run
 * after the columns exist and again whenever the collection is rebuilt, or the fields point at
 * stale or missing columns. The columns cover identifiers, processing state, origin, ship-to,
 * bill-to and return address data, charges, label and scan output, and form data.
 */
namespace RenvaTia.Database {
    using System.Data;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SqlSchema : DataSet {
        
        public partial class FedexShipmentsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Cached reference to the ShipmentID column; like every column field here it is set
            /// only by InitVars and stays null until that runs.
            /// </summary>
            private global::System.Data.DataColumn columnShipmentID;
            
            /// <summary>
            /// OriginID and Account sit beside ShipmentID as identifying columns; their order here
            /// matches the order InitVars looks them up.
            /// </summary>
            private global::System.Data.DataColumn columnOriginID;
            
            private global::System.Data.DataColumn columnAccount;
            
            /// <summary>
            /// The transaction, order and customer identifiers come next; InitVars looks each of
            /// them up by its own name, not by position.
            /// </summary>
            private global::System.Data.DataColumn columnUspsTransactionID;
            
            private global::System.Data.DataColumn columnOrderID;
            
            private global::System.Data.DataColumn columnCustomerID;
            
            /// <summary>
            /// ShipDate is followed by the PicAccount and PicNumber columns, which are kept here
            /// under those names.
            /// </summary>
            private global::System.Data.DataColumn columnShipDate;
            
            private global::System.Data.DataColumn columnPicAccount;
            
            private global::System.Data.DataColumn columnPicNumber;
            
            /// <summary>
            /// The ShipSenseStatus and ShipSenseChecksum columns are cached as a pair, and InitVars
            /// sets them one after the other.
            /// </summary>
            private global::System.Data.DataColumn columnShipSenseStatus;
            
            private global::System.Data.DataColumn columnShipSenseChecksum;
            
            /// <summary>
            /// RequestedLabelFormat is a column separate from LabelFormat further down; each has
            /// its own field and its own lookup name.
            /// </summary>
            private global::System.Data.DataColumn columnRequestedLabelFormat;
            
            /// <summary>
            /// Processed, ProcessedBy and ProcessedDate form one group of processing-state columns
            /// that InitVars sets together.
            /// </summary>
            private global::System.Data.DataColumn columnProcessed;
            
            private global::System.Data.DataColumn columnProcessedBy;
            
            private global::System.Data.DataColumn columnProcessedDate;
            
            /// <summary>
            /// Shipment-level options: type, residential indicator, package count and Saturday
            /// delivery.
            /// </summary>
            private global::System.Data.DataColumn columnShipmentType;
            
            private global::System.Data.DataColumn columnResidentialIndicator;
            
            private global::System.Data.DataColumn columnPackageCount;
            
            private global::System.Data.DataColumn columnSaturdayDelivery;
            
            /// <summary>
            /// The origin address block runs from first name through fax, thirteen columns,
            /// including its own residential indicator separate from the shipment-level one above.
            /// </summary>
            private global::System.Data.DataColumn columnOriginFirstName;
            
            private global::System.Data.DataColumn columnOriginLastName;
            
            private global::System.Data.DataColumn columnOriginStreet1;
            
            private global::System.Data.DataColumn columnOriginStreet2;
            
            private global::System.Data.DataColumn columnOriginStreet3;
            
            private global::System.Data.DataColumn columnOriginCity;
            
            private global::System.Data.DataColumn columnOriginStateOrProvince;
            
            private global::System.Data.DataColumn columnOriginPostalCode;
            
            private global::System.Data.DataColumn columnOriginCountryCode;
            
            private global::System.Data.DataColumn columnOriginResidentialIndicator;
            
            private global::System.Data.DataColumn columnOriginCompany;
            
            private global::System.Data.DataColumn columnOriginEmail;
            
            private global::System.Data.DataColumn columnOriginPhone;
            
            private global::System.Data.DataColumn columnOriginFax;
            
            /// <summary>
            /// The ship-to override group has eleven columns, from name through email; the bill-to
            /// and return groups below repeat the same eleven-column pattern in the same order.
            /// </summary>
            private global::System.Data.DataColumn columnShipToNameOverride;
            
            private global::System.Data.DataColumn columnShipToCompanyOverride;
            
            private global::System.Data.DataColumn columnShipToStreet1Override;
            
            private global::System.Data.DataColumn columnShipToStreet2Override;
            
            private global::System.Data.DataColumn columnShipToStreet3Override;
            
            private global::System.Data.DataColumn columnShipToCityOverride;
            
            private global::System.Data.DataColumn columnShipToStateProvOverride;
            
            private global::System.Data.DataColumn columnShipToPostalCodeOverride;
            
            private global::System.Data.DataColumn columnShipToCountryCodeOverride;
            
            private global::System.Data.DataColumn columnShipToPhoneOverride;
            
            private global::System.Data.DataColumn columnShipToFaxOverride;
            
            private global::System.Data.DataColumn columnShipToEmailOverride;
            
            /// <summary>
            /// Bill-to override columns, which mirror the ship-to group field for field.
            /// </summary>
            private global::System.Data.DataColumn columnBillToNameOverride;
            
            private global::System.Data.DataColumn columnBillToCompanyOverride;
            
            private global::System.Data.DataColumn columnBillToStreet1Override;
            
            private global::System.Data.DataColumn columnBillToStreet2Override;
            
            private global::System.Data.DataColumn columnBillToStreet3Override;
            
            private global::System.Data.DataColumn columnBillToCityOverride;
            
            private global::System.Data.DataColumn columnBillToStateProvOverride;
            
            private global::System.Data.DataColumn columnBillToPostalCodeOverride;
            
            private global::System.Data.DataColumn columnBillToCountryCodeOverride;
            
            private global::System.Data.DataColumn columnBillToPhoneOverride;
            
            private global::System.Data.DataColumn columnBillToFaxOverride;
            
            private global::System.Data.DataColumn columnBillToEmailOverride;
            
            /// <summary>
            /// Return override columns, the third copy of the eleven-column override pattern.
            /// </summary>
            private global::System.Data.DataColumn columnReturnNameOverride;
            
            private global::System.Data.DataColumn columnReturnCompanyOverride;
            
            private global::System.Data.DataColumn columnReturnStreet1Override;
            
            private global::System.Data.DataColumn columnReturnStreet2Override;
            
            private global::System.Data.DataColumn columnReturnStreet3Override;
            
            private global::System.Data.DataColumn columnReturnCityOverride;
            
            private global::System.Data.DataColumn columnReturnStateProvOverride;
            
            private global::System.Data.DataColumn columnReturnPostalCodeOverride;
            
            private global::System.Data.DataColumn columnReturnCountryCodeOverride;
            
            private global::System.Data.DataColumn columnReturnPhoneOverride;
            
            private global::System.Data.DataColumn columnReturnFaxOverride;
            
            private global::System.Data.DataColumn columnReturnEmailOverride;
            
            /// <summary>
            /// FeeAmount and FinalPostage are the two charge columns.
            /// </summary>
            private global::System.Data.DataColumn columnFeeAmount;
            
            private global::System.Data.DataColumn columnFinalPostage;
            
            /// <summary>
            /// The main label group has seven columns: format, stock type, resolution, copies per
            /// page, orientation, image data and its separator.
            /// </summary>
            private global::System.Data.DataColumn columnLabelFormat;
            
            private global::System.Data.DataColumn columnLabelStockType;
            
            private global::System.Data.DataColumn columnLabelResolution;
            
            private global::System.Data.DataColumn columnLabelCopiesPerPage;
            
            private global::System.Data.DataColumn columnLabelOrientation;
            
            private global::System.Data.DataColumn columnLabelImageData;
            
            private global::System.Data.DataColumn columnLabelImageDataSeparator;
            
            /// <summary>
            /// The return label group repeats the main label group's seven columns with a Return
            /// prefix, in the same order.
            /// </summary>
            private global::System.Data.DataColumn columnReturnLabelFormat;
            
            private global::System.Data.DataColumn columnReturnLabelStockType;
            
            private global::System.Data.DataColumn columnReturnLabelResolution;
            
            private global::System.Data.DataColumn columnReturnLabelCopiesPerPage;
            
            private global::System.Data.DataColumn columnReturnLabelOrientation;
            
            private global::System.Data.DataColumn columnReturnLabelImageData;
            
            private global::System.Data.DataColumn columnReturnLabelImageDataSeparator;
            
            /// <summary>
            /// The scan group shares five leading column names with the label groups, then ends
            /// with ScanImageData, ScanDocTabContent and ScanDocType instead of a separator column.
            /// </summary>
            private global::System.Data.DataColumn columnScanFormat;
            
            private global::System.Data.DataColumn columnScanStockType;
            
            private global::System.Data.DataColumn columnScanResolution;
            
            private global::System.Data.DataColumn columnScanCopiesPerPage;
            
            private global::System.Data.DataColumn columnScanOrientation;
            
            private global::System.Data.DataColumn columnScanImageData;
            
            private global::System.Data.DataColumn columnScanDocTabContent;
            
            private global::System.Data.DataColumn columnScanDocType;
            
            /// <summary>
            /// MasterFormID starts a five-column group: ID, document label, image, doc-tab content
            /// and document type.
            /// </summary>
            private global::System.Data.DataColumn columnMasterFormID;
            
            private global::System.Data.DataColumn columnMasterFormDocLabel;
            
            private global::System.Data.DataColumn columnMasterFormImage;
            
            private global::System.Data.DataColumn columnMasterFormDocTabContent;
            
            private global::System.Data.DataColumn columnMasterFormDocType;
            
            /// <summary>
            /// The ChildForm group has the same five columns as the MasterForm group, in the same
            /// order.
            /// </summary>
            private global::System.Data.DataColumn columnChildFormID;
            
            private global::System.Data.DataColumn columnChildFormDocLabel;
            
            private global::System.Data.DataColumn columnChildFormImage;
            
            private global::System.Data.DataColumn columnChildFormDocTabContent;
            
            private global::System.Data.DataColumn columnChildFormDocType;
            
            /// <summary>
            /// Extra is the last cached column and the last one InitVars assigns.
            /// </summary>
            private global::System.Data.DataColumn columnExtra;
            
            /// <summary>
            /// Reassigns every column field from base.Columns by name, one lookup per field, so 104
            /// name lookups each run. The name indexer of DataColumnCollection returns null rather
            /// than throwing when no column matches, so a name that is absent leaves its field null
            /// with no error here, and the failure appears later only where that field is read.
            /// Running it more than once is harmless, because each call simply overwrites the
            /// fields with the current lookups.
            /// </summary>
            internal void InitVars() {
                // Each lookup string is the field name without its column prefix, for example
                // columnShipmentID pairs with "ShipmentID"; renaming a column in the table means
                // changing its string here too.
                this.columnShipmentID = base.Columns["ShipmentID"];
                this.columnOriginID = base.Columns["OriginID"];
                this.columnAccount = base.Columns["Account"];
                this.columnUspsTransactionID = base.Columns["UspsTransactionID"];
                this.columnOrderID = base.Columns["OrderID"];
                this.columnCustomerID = base.Columns["CustomerID"];
                this.columnShipDate = base.Columns["ShipDate"];
                this.columnPicAccount = base.Columns["PicAccount"];
                this.columnPicNumber = base.Columns["PicNumber"];
                this.columnShipSenseStatus = base.Columns["ShipSenseStatus"];
                this.columnShipSenseChecksum = base.Columns["ShipSenseChecksum"];
                this.columnRequestedLabelFormat = base.Columns["RequestedLabelFormat"];
                // The three processing-state columns are looked up in a row; if one is missing,
                // only that field ends up null.
                this.columnProcessed = base.Columns["Processed"];
                this.columnProcessedBy = base.Columns["ProcessedBy"];
                this.columnProcessedDate = base.Columns["ProcessedDate"];
                this.columnShipmentType = base.Columns["ShipmentType"];
                this.columnResidentialIndicator = base.Columns["ResidentialIndicator"];
                this.columnPackageCount = base.Columns["PackageCount"];
                this.columnSaturdayDelivery = base.Columns["SaturdayDelivery"];
                // Origin lookups start here and follow the field order, from OriginFirstName down
                // to OriginFax.
                this.columnOriginFirstName = base.Columns["OriginFirstName"];
                this.columnOriginLastName = base.Columns["OriginLastName"];
                this.columnOriginStreet1 = base.Columns["OriginStreet1"];
                this.columnOriginStreet2 = base.Columns["OriginStreet2"];
                this.columnOriginStreet3 = base.Columns["OriginStreet3"];
                this.columnOriginCity = base.Columns["OriginCity"];
                this.columnOriginStateOrProvince = base.Columns["OriginStateOrProvince"];
                this.columnOriginPostalCode = base.Columns["OriginPostalCode"];
                this.columnOriginCountryCode = base.Columns["OriginCountryCode"];
                this.columnOriginResidentialIndicator = base.Columns["OriginResidentialIndicator"];
                this.columnOriginCompany = base.Columns["OriginCompany"];
                this.columnOriginEmail = base.Columns["OriginEmail"];
                this.columnOriginPhone = base.Columns["OriginPhone"];
                this.columnOriginFax = base.Columns["OriginFax"];
                // The ship-to overrides come first of the three override groups; each of the
                // eleven names ends in "Override".
                this.columnShipToNameOverride = base.Columns["ShipToNameOverride"];
                this.columnShipToCompanyOverride = base.Columns["ShipToCompanyOverride"];
                this.columnShipToStreet1Override = base.Columns["ShipToStreet1Override"];
                this.columnShipToStreet2Override = base.Columns["ShipToStreet2Override"];
                this.columnShipToStreet3Override = base.Columns["ShipToStreet3Override"];
                this.columnShipToCityOverride = base.Columns["ShipToCityOverride"];
                this.columnShipToStateProvOverride = base.Columns["ShipToStateProvOverride"];
                this.columnShipToPostalCodeOverride = base.Columns["ShipToPostalCodeOverride"];
                this.columnShipToCountryCodeOverride = base.Columns["ShipToCountryCodeOverride"];
                this.columnShipToPhoneOverride = base.Columns["ShipToPhoneOverride"];
                this.columnShipToFaxOverride = base.Columns["ShipToFaxOverride"];
                this.columnShipToEmailOverride = base.Columns["ShipToEmailOverride"];
                // The bill-to lookups use the same eleven suffixes as ship-to, so a typo here
                // would null out only the one bill-to field it touches.
                this.columnBillToNameOverride = base.Columns["BillToNameOverride"];
                this.columnBillToCompanyOverride = base.Columns["BillToCompanyOverride"];
                this.columnBillToStreet1Override = base.Columns["BillToStreet1Override"];
                this.columnBillToStreet2Override = base.Columns["BillToStreet2Override"];
                this.columnBillToStreet3Override = base.Columns["BillToStreet3Override"];
                this.columnBillToCityOverride = base.Columns["BillToCityOverride"];
                this.columnBillToStateProvOverride = base.Columns["BillToStateProvOverride"];
                this.columnBillToPostalCodeOverride = base.Columns["BillToPostalCodeOverride"];
                this.columnBillToCountryCodeOverride = base.Columns["BillToCountryCodeOverride"];
                this.columnBillToPhoneOverride = base.Columns["BillToPhoneOverride"];
                this.columnBillToFaxOverride = base.Columns["BillToFaxOverride"];
                this.columnBillToEmailOverride = base.Columns["BillToEmailOverride"];
                // The return override lookups close out the address data before the charge and
                // label columns.
                this.columnReturnNameOverride = base.Columns["ReturnNameOverride"];
                this.columnReturnCompanyOverride = base.Columns["ReturnCompanyOverride"];
                this.columnReturnStreet1Override = base.Columns["ReturnStreet1Override"];
                this.columnReturnStreet2Override = base.Columns["ReturnStreet2Override"];
                this.columnReturnStreet3Override = base.Columns["ReturnStreet3Override"];
                this.columnReturnCityOverride = base.Columns["ReturnCityOverride"];
                this.columnReturnStateProvOverride = base.Columns["ReturnStateProvOverride"];
                this.columnReturnPostalCodeOverride = base.Columns["ReturnPostalCodeOverride"];
                this.columnReturnCountryCodeOverride = base.Columns["ReturnCountryCodeOverride"];
                this.columnReturnPhoneOverride = base.Columns["ReturnPhoneOverride"];
                this.columnReturnFaxOverride = base.Columns["ReturnFaxOverride"];
                this.columnReturnEmailOverride = base.Columns["ReturnEmailOverride"];
                // FeeAmount and FinalPostage are looked up directly before the label groups.
                this.columnFeeAmount = base.Columns["FeeAmount"];
                this.columnFinalPostage = base.Columns["FinalPostage"];
                // The main label lookups; LabelImageData and LabelImageDataSeparator are separate
                // columns and need separate lookups.
                this.columnLabelFormat = base.Columns["LabelFormat"];
                this.columnLabelStockType = base.Columns["LabelStockType"];
                this.columnLabelResolution = base.Columns["LabelResolution"];
                this.columnLabelCopiesPerPage = base.Columns["LabelCopiesPerPage"];
                this.columnLabelOrientation = base.Columns["LabelOrientation"];
                this.columnLabelImageData = base.Columns["LabelImageData"];
                this.columnLabelImageDataSeparator = base.Columns["LabelImageDataSeparator"];
                // The return label lookups repeat the main label names with a Return prefix, seven
                // in all.
                this.columnReturnLabelFormat = base.Columns["ReturnLabelFormat"];
                this.columnReturnLabelStockType = base.Columns["ReturnLabelStockType"];
                this.columnReturnLabelResolution = base.Columns["ReturnLabelResolution"];
                this.columnReturnLabelCopiesPerPage = base.Columns["ReturnLabelCopiesPerPage"];
                this.columnReturnLabelOrientation = base.Columns["ReturnLabelOrientation"];
                this.columnReturnLabelImageData = base.Columns["ReturnLabelImageData"];
                this.columnReturnLabelImageDataSeparator = base.Columns["ReturnLabelImageDataSeparator"];
                // The scan lookups come eight in a row, ending at ScanDocType.
                this.columnScanFormat = base.Columns["ScanFormat"];
                this.columnScanStockType = base.Columns["ScanStockType"];
                this.columnScanResolution = base.Columns["ScanResolution"];
                this.columnScanCopiesPerPage = base.Columns["ScanCopiesPerPage"];
                this.columnScanOrientation = base.Columns["ScanOrientation"];
                this.columnScanImageData = base.Columns["ScanImageData"];
                this.columnScanDocTabContent = base.Columns["ScanDocTabContent"];
                this.columnScanDocType = base.Columns["ScanDocType"];
                // The MasterForm lookups, five names that share the MasterForm prefix.
                this.columnMasterFormID = base.Columns["MasterFormID"];
                this.columnMasterFormDocLabel = base.Columns["MasterFormDocLabel"];
                this.columnMasterFormImage = base.Columns["MasterFormImage"];
                this.columnMasterFormDocTabContent = base.Columns["MasterFormDocTabContent"];
                this.columnMasterFormDocType = base.Columns["MasterFormDocType"];
                // The ChildForm lookups mirror the MasterForm five with a ChildForm prefix.
                this.columnChildFormID = base.Columns["ChildFormID"];
                this.columnChildFormDocLabel = base.Columns["ChildFormDocLabel"];
                this.columnChildFormImage = base.Columns["ChildFormImage"];
                this.columnChildFormDocTabContent = base.Columns["ChildFormDocTabContent"];
                this.columnChildFormDocType = base.Columns["ChildFormDocType"];
                // The final lookup sets columnExtra, and with it all 104 column fields have been
                // refreshed from the current collection.
                this.columnExtra = base.Columns["Extra"];
            }
        }
    }
}
#pragma warning restore 1591
