using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace RenvaTia.Shipping.Carriers.Postal.Express1.WebServices.Stamps
{
    /// <summary>
    /// SOAP client for the Express1 SDCV36 service
    /// </summary>
    [DebuggerStepThrough]
    [WebServiceBinding(Name = "BasicHttpBinding_ISDCV36Service", Namespace = "http://www.express1.com/2011/08")]
    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    [DesignerCategory("code")]
    [XmlInclude(typeof(Capabilities))]
    public class SDCV36Service : SoapHttpClientProtocol
    {
        private SendOrPostCallback CreateIndiciumOperationCompleted;

        private SendOrPostCallback GetRatesOperationCompleted;

        private SendOrPostCallback AuthenticateUserOperationCompleted;

        private SendOrPostCallback GetAccountInfoOperationCompleted;

        private SendOrPostCallback CleanseAddressOperationCompleted;

        private SendOrPostCallback CancelIndiciumOperationCompleted;

        private SendOrPostCallback PurchasePostageOperationCompleted;

        private SendOrPostCallback PurchasePostageViaProPayOperationCompleted;

        private SendOrPostCallback CreateScanFormOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        public SDCV36Service()
        {
            Url = "https://service.express1.com/Services/SDCV36Service.svc";
            if (IsLocalFileSystemWebService(Url))
            {
                UseDefaultCredentials = true;
                useDefaultCredentialsSetExplicitly = false;
            }
            else
            {
                useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url
        {
            get
            {
                return base.Url;
            }
            set
            {
                if (IsLocalFileSystemWebService(base.Url) && !useDefaultCredentialsSetExplicitly && !IsLocalFileSystemWebService(value))
                {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials
        {
            get
            {
                return base.UseDefaultCredentials;
            }
            set
            {
                base.UseDefaultCredentials = value;
                useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event CreateIndiciumCompletedEventHandler CreateIndiciumCompleted;

        public event GetRatesCompletedEventHandler GetRatesCompleted;

        public event AuthenticateUserCompletedEventHandler AuthenticateUserCompleted;

        public event GetAccountInfoCompletedEventHandler GetAccountInfoCompleted;

        public event CleanseAddressCompletedEventHandler CleanseAddressCompleted;

        public event CancelIndiciumCompletedEventHandler CancelIndiciumCompleted;

        public event PurchasePostageCompletedEventHandler PurchasePostageCompleted;

        public event PurchasePostageViaProPayCompletedEventHandler PurchasePostageViaProPayCompleted;

        public event CreateScanFormCompletedEventHandler CreateScanFormCompleted;

        [SoapDocumentMethod("http://www.express1.com/2011/08/ISDCV36Service/CreateIndicium", RequestNamespace = "http://www.express1.com/2011/08", ResponseNamespace = "http://www.express1.com/2011/08", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string CreateIndicium(object Item, ref string IntegratorTxID, ref string TrackingNumber, ref RateV14 Rate, Address From, Address To, string CustomerID, CustomsV2 Customs, bool SampleOnly, ImageType ImageType, EltronPrinterDPIType EltronPrinterDPIType, string memo, int cost_code_id, string recipient_email, bool deliveryNotification, bool shipmentNotificationCC, bool shipmentNotificationCCToMain, bool shipmentNotificationFromCompany, bool shipmentNotificationCompanyInSubject, int rotationDegrees, [XmlElement(IsNullable = true)] int? horizontalOffset, [XmlElement(IsNullable = true)] int? verticalOffset, [XmlElement(IsNullable = true)] int? printDensity, [XmlElement(IsNullable = true)] bool? printMemo, [XmlElement(IsNullable = true)] bool? printInstructions, bool requestPostageHash, NonDeliveryOption nonDeliveryOption, Address RedirectTo, string OriginalPostageHash, [XmlElement(IsNullable = true)] bool? ReturnImageData, string InternalTransactionNumber, PaperSizeV1 PaperSize, out Guid StampsTxID, out string URL, out PostageBalance PostageBalance, out string Mac, out string PostageHash, out byte[][] ImageData)
        {
            object[] results = Invoke("CreateIndicium", new object[] { Item, IntegratorTxID, TrackingNumber, Rate, From, To, CustomerID, Customs, SampleOnly, ImageType, EltronPrinterDPIType, memo, cost_code_id, recipient_email, deliveryNotification, shipmentNotificationCC, shipmentNotificationCCToMain, shipmentNotificationFromCompany, shipmentNotificationCompanyInSubject, rotationDegrees, horizontalOffset, verticalOffset, printDensity, printMemo, printInstructions, requestPostageHash, nonDeliveryOption, RedirectTo, OriginalPostageHash, ReturnImageData, InternalTransactionNumber, PaperSize });
            IntegratorTxID = (string) results[1];
            TrackingNumber = (string) results[2];
            Rate = (RateV14) results[3];
            StampsTxID = (Guid) results[4];
            URL = (string) results[5];
            PostageBalance = (PostageBalance) results[6];
            Mac = (string) results[7];
            PostageHash = (string) results[8];
            ImageData = (byte[][]) results[9];
            return (string) results[0];
        }

        public void CreateIndiciumAsync(object Item, string IntegratorTxID, string TrackingNumber, RateV14 Rate, Address From, Address To, string CustomerID, CustomsV2 Customs, bool SampleOnly, ImageType ImageType, EltronPrinterDPIType EltronPrinterDPIType, string memo, int cost_code_id, string recipient_email, bool deliveryNotification, bool shipmentNotificationCC, bool shipmentNotificationCCToMain, bool shipmentNotificationFromCompany, bool shipmentNotificationCompanyInSubject, int rotationDegrees, int? horizontalOffset, int? verticalOffset, int? printDensity, bool? printMemo, bool? printInstructions, bool requestPostageHash, NonDeliveryOption nonDeliveryOption, Address RedirectTo, string OriginalPostageHash, bool? ReturnImageData, string InternalTransactionNumber, PaperSizeV1 PaperSize)
        {
            CreateIndiciumAsync(Item, IntegratorTxID, TrackingNumber, Rate, From, To, CustomerID, Customs, SampleOnly, ImageType, EltronPrinterDPIType, memo, cost_code_id, recipient_email, deliveryNotification, shipmentNotificationCC, shipmentNotificationCCToMain, shipmentNotificationFromCompany, shipmentNotificationCompanyInSubject, rotationDegrees, horizontalOffset, verticalOffset, printDensity, printMemo, printInstructions, requestPostageHash, nonDeliveryOption, RedirectTo, OriginalPostageHash, ReturnImageData, InternalTransactionNumber, PaperSize, null);
        }

        public void CreateIndiciumAsync(object Item, string IntegratorTxID, string TrackingNumber, RateV14 Rate, Address From, Address To, string CustomerID, CustomsV2 Customs, bool SampleOnly, ImageType ImageType, EltronPrinterDPIType EltronPrinterDPIType, string memo, int cost_code_id, string recipient_email, bool deliveryNotification, bool shipmentNotificationCC, bool shipmentNotificationCCToMain, bool shipmentNotificationFromCompany, bool shipmentNotificationCompanyInSubject, int rotationDegrees, int? horizontalOffset, int? verticalOffset, int? printDensity, bool? printMemo, bool? printInstructions, bool requestPostageHash, NonDeliveryOption nonDeliveryOption, Address RedirectTo, string OriginalPostageHash, bool? ReturnImageData, string InternalTransactionNumber, PaperSizeV1 PaperSize, object userState)
        {
            if (CreateIndiciumOperationCompleted == null)
            {
                CreateIndiciumOperationCompleted = new SendOrPostCallback(OnCreateIndiciumOperationCompleted);
            }
            InvokeAsync("CreateIndicium", new object[] { Item, IntegratorTxID, TrackingNumber, Rate, From, To, CustomerID, Customs, SampleOnly, ImageType, EltronPrinterDPIType, memo, cost_code_id, recipient_email, deliveryNotification, shipmentNotificationCC, shipmentNotificationCCToMain, shipmentNotificationFromCompany, shipmentNotificationCompanyInSubject, rotationDegrees, horizontalOffset, verticalOffset, printDensity, printMemo, printInstructions, requestPostageHash, nonDeliveryOption, RedirectTo, OriginalPostageHash, ReturnImageData, InternalTransactionNumber, PaperSize }, CreateIndiciumOperationCompleted, userState);
        }

        private void OnCreateIndiciumOperationCompleted(object arg)
        {
            if (CreateIndiciumCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                CreateIndiciumCompleted(this, new CreateIndiciumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://www.express1.com/2011/08/ISDCV36Service/GetRates", RequestNamespace = "http://www.express1.com/2011/08", ResponseNamespace = "http://www.express1.com/2011/08", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetRates(object Item, RateV14 Rate, out RateV14[] Rates)
        {
            object[] results = Invoke("GetRates", new object[] { Item, Rate });
            Rates = (RateV14[]) results[1];
            return (string) results[0];
        }

        public void GetRatesAsync(object Item, RateV14 Rate)
        {
            GetRatesAsync(Item, Rate, null);
        }

        public void GetRatesAsync(object Item, RateV14 Rate, object userState)
        {
            if (GetRatesOperationCompleted == null)
            {
                GetRatesOperationCompleted = new SendOrPostCallback(OnGetRatesOperationCompleted);
            }
            InvokeAsync("GetRates", new object[] { Item, Rate }, GetRatesOperationCompleted, userState);
        }

        private void OnGetRatesOperationCompleted(object arg)
        {
            if (GetRatesCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                GetRatesCompleted(this, new GetRatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://www.express1.com/2011/08/ISDCV36Service/AuthenticateUser", RequestNamespace = "http://www.express1.com/2011/08", ResponseNamespace = "http://www.express1.com/2011/08", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string AuthenticateUser(Credentials Credentials)
        {
            object[] results = Invoke("AuthenticateUser", new object[] { Credentials });
            return (string) results[0];
        }

        public void AuthenticateUserAsync(Credentials Credentials)
        {
            AuthenticateUserAsync(Credentials, null);
        }

        public void AuthenticateUserAsync(Credentials Credentials, object userState)
        {
            if (AuthenticateUserOperationCompleted == null)
            {
                AuthenticateUserOperationCompleted = new SendOrPostCallback(OnAuthenticateUserOperationCompleted);
            }
            InvokeAsync("AuthenticateUser", new object[] { Credentials }, AuthenticateUserOperationCompleted, userState);
        }

        private void OnAuthenticateUserOperationCompleted(object arg)
        {
            if (AuthenticateUserCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                AuthenticateUserCompleted(this, new AuthenticateUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://www.express1.com/2011/08/ISDCV36Service/GetAccountInfo", RequestNamespace = "http://www.express1.com/2011/08", ResponseNamespace = "http://www.express1.com/2011/08", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetAccountInfo(object Item, out AccountInfo AccountInfo)
        {
            object[] results = Invoke("GetAccountInfo", new object[] { Item });
            AccountInfo = (AccountInfo) results[1];
            return (string) results[0];
        }

        public void GetAccountInfoAsync(object Item)
        {
            GetAccountInfoAsync(Item, null);
        }

        public void GetAccountInfoAsync(object Item, object userState)
        {
            if (GetAccountInfoOperationCompleted == null)
            {
                GetAccountInfoOperationCompleted = new SendOrPostCallback(OnGetAccountInfoOperationCompleted);
            }
            InvokeAsync("GetAccountInfo", new object[] { Item }, GetAccountInfoOperationCompleted, userState);
        }

        private void OnGetAccountInfoOperationCompleted(object arg)
        {
            if (GetAccountInfoCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                GetAccountInfoCompleted(this, new GetAccountInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://www.express1.com/2011/08/ISDCV36Service/CleanseAddress", RequestNamespace = "http://www.express1.com/2011/08", ResponseNamespace = "http://www.express1.com/2011/08", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string CleanseAddress(object Item, ref Address Address, StatusCodes StatusCodes, out bool AddressMatch, out bool CityStateZipOK, out ResidentialDeliveryIndicatorType ResidentialDeliveryIndicator, [XmlElement(IsNullable = true)] out bool? IsPOBox, out Address[] CandidateAddresses)
        {
            object[] results = Invoke("CleanseAddress", new object[] { Item, Address, StatusCodes });
            Address = (Address) results[1];
            AddressMatch = (bool) results[2];
            CityStateZipOK = (bool) results[3];
            ResidentialDeliveryIndicator = (ResidentialDeliveryIndicatorType) results[4];
            IsPOBox = (bool?) results[5];
            CandidateAddresses = (Address[]) results[6];
            return (string) results[0];
        }

        public void CleanseAddressAsync(object Item, Address Address, StatusCodes StatusCodes)
        {
            CleanseAddressAsync(Item, Address, StatusCodes, null);
        }

        public void CleanseAddressAsync(object Item, Address Address, StatusCodes StatusCodes, object userState)
        {
            if (CleanseAddressOperationCompleted == null)
            {
                CleanseAddressOperationCompleted = new SendOrPostCallback(OnCleanseAddressOperationCompleted);
            }
            InvokeAsync("CleanseAddress", new object[] { Item, Address, StatusCodes }, CleanseAddressOperationCompleted, userState);
        }

        private void OnCleanseAddressOperationCompleted(object arg)
        {
            if (CleanseAddressCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                CleanseAddressCompleted(this, new CleanseAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://www.express1.com/2011/08/ISDCV36Service/CancelIndicium", RequestNamespace = "http://www.express1.com/2011/08", ResponseNamespace = "http://www.express1.com/2011/08", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string CancelIndicium(object Item, Guid StampsTxID)
        {
            object[] results = Invoke("CancelIndicium", new object[] { Item, StampsTxID });
            return (string) results[0];
        }

        public void CancelIndiciumAsync(object Item, Guid StampsTxID)
        {
            CancelIndiciumAsync(Item, StampsTxID, null);
        }

        public void CancelIndiciumAsync(object Item, Guid StampsTxID, object userState)
        {
            if (CancelIndiciumOperationCompleted == null)
            {
                CancelIndiciumOperationCompleted = new SendOrPostCallback(OnCancelIndiciumOperationCompleted);
            }
            InvokeAsync("CancelIndicium", new object[] { Item, StampsTxID }, CancelIndiciumOperationCompleted, userState);
        }

        private void OnCancelIndiciumOperationCompleted(object arg)
        {
            if (CancelIndiciumCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                CancelIndiciumCompleted(this, new CancelIndiciumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://www.express1.com/2011/08/ISDCV36Service/PurchasePostage", RequestNamespace = "http://www.express1.com/2011/08", ResponseNamespace = "http://www.express1.com/2011/08", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string PurchasePostage(object Item, decimal PurchaseAmount, decimal ControlTotal, out PurchaseStatus PurchaseStatus, out int TransactionID, out PostageBalance PostageBalance, out string RejectionReason)
        {
            object[] results = Invoke("PurchasePostage", new object[] { Item, PurchaseAmount, ControlTotal });
            PurchaseStatus = (PurchaseStatus) results[1];
            TransactionID = (int) results[2];
            PostageBalance = (PostageBalance) results[3];
            RejectionReason = (string) results[4];
            return (string) results[0];
        }

        public void PurchasePostageAsync(object Item, decimal PurchaseAmount, decimal ControlTotal)
        {
            PurchasePostageAsync(Item, PurchaseAmount, ControlTotal, null);
        }

        public void PurchasePostageAsync(object Item, decimal PurchaseAmount, decimal ControlTotal, object userState)
        {
            if (PurchasePostageOperationCompleted == null)
            {
                PurchasePostageOperationCompleted = new SendOrPostCallback(OnPurchasePostageOperationCompleted);
            }
            InvokeAsync("PurchasePostage", new object[] { Item, PurchaseAmount, ControlTotal }, PurchasePostageOperationCompleted, userState);
        }

        private void OnPurchasePostageOperationCompleted(object arg)
        {
            if (PurchasePostageCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                PurchasePostageCompleted(this, new PurchasePostageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://www.express1.com/2011/08/ISDCV36Service/PurchasePostageViaProPay", RequestNamespace = "http://www.express1.com/2011/08", ResponseNamespace = "http://www.express1.com/2011/08", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string PurchasePostageViaProPay(object Item, decimal ControlTotal, decimal PurchaseAmount, out PurchaseStatus PurchaseStatus, out int TransactionID, out PostageBalance PostageBalance, out string RejectionReason)
        {
            object[] results = Invoke("PurchasePostageViaProPay", new object[] { Item, ControlTotal, PurchaseAmount });
            PurchaseStatus = (PurchaseStatus) results[1];
            TransactionID = (int) results[2];
            PostageBalance = (PostageBalance) results[3];
            RejectionReason = (string) results[4];
            return (string) results[0];
        }

        public void PurchasePostageViaProPayAsync(object Item, decimal ControlTotal, decimal PurchaseAmount)
        {
            PurchasePostageViaProPayAsync(Item, ControlTotal, PurchaseAmount, null);
        }

        public void PurchasePostageViaProPayAsync(object Item, decimal ControlTotal, decimal PurchaseAmount, object userState)
        {
            if (PurchasePostageViaProPayOperationCompleted == null)
            {
                PurchasePostageViaProPayOperationCompleted = new SendOrPostCallback(OnPurchasePostageViaProPayOperationCompleted);
            }
            InvokeAsync("PurchasePostageViaProPay", new object[] { Item, ControlTotal, PurchaseAmount }, PurchasePostageViaProPayOperationCompleted, userState);
        }

        private void OnPurchasePostageViaProPayOperationCompleted(object arg)
        {
            if (PurchasePostageViaProPayCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                PurchasePostageViaProPayCompleted(this, new PurchasePostageViaProPayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://www.express1.com/2011/08/ISDCV36Service/CreateScanForm", RequestNamespace = "http://www.express1.com/2011/08", ResponseNamespace = "http://www.express1.com/2011/08", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string CreateScanForm(object Item, Guid[] StampsTxIDs, Address FromAddress, ImageType ImageType, bool PrintInstructions, [XmlElement(IsNullable = true)] DateTime? ShipDate, out string[] ScanFormIds, out string[] Urls)
        {
            object[] results = Invoke("CreateScanForm", new object[] { Item, StampsTxIDs, FromAddress, ImageType, PrintInstructions, ShipDate });
            ScanFormIds = (string[]) results[1];
            Urls = (string[]) results[2];
            return (string) results[0];
        }

        public void CreateScanFormAsync(object Item, Guid[] StampsTxIDs, Address FromAddress, ImageType ImageType, bool PrintInstructions, DateTime? ShipDate)
        {
            CreateScanFormAsync(Item, StampsTxIDs, FromAddress, ImageType, PrintInstructions, ShipDate, null);
        }

        public void CreateScanFormAsync(object Item, Guid[] StampsTxIDs, Address FromAddress, ImageType ImageType, bool PrintInstructions, DateTime? ShipDate, object userState)
        {
            if (CreateScanFormOperationCompleted == null)
            {
                CreateScanFormOperationCompleted = new SendOrPostCallback(OnCreateScanFormOperationCompleted);
            }
            InvokeAsync("CreateScanForm", new object[] { Item, StampsTxIDs, FromAddress, ImageType, PrintInstructions, ShipDate }, CreateScanFormOperationCompleted, userState);
        }

        private void OnCreateScanFormOperationCompleted(object arg)
        {
            if (CreateScanFormCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                CreateScanFormCompleted(this, new CreateScanFormCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url)
        {
            if (url == null || url == string.Empty)
            {
                return false;
            }

            Uri wsUri = new Uri(url);
            if (wsUri.Port >= 1024 && string.Compare(wsUri.Host, "localHost", StringComparison.OrdinalIgnoreCase) == 0)
            {
                return true;
            }

            return false;
        }
    }
}
