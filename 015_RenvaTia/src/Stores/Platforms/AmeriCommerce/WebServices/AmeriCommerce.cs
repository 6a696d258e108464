namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    public class ProductPicture_GetByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ProductPicture_GetByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ProductPictureTrans Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProductPictureTrans)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    public class ProductPicture_SaveAndGetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ProductPicture_SaveAndGetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ProductPictureTrans Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProductPictureTrans)(this.results[0]));
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public class ProductPricing_CloneCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ProductPricing_CloneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ProductPricingTrans Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProductPricingTrans)(this.results[0]));
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public class ProductPricing_GetByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ProductPricing_GetByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ProductPricingTrans Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProductPricingTrans)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategory("code")]
    public class ProductPricing_SaveAndGetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ProductPricing_SaveAndGetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ProductPricingTrans Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProductPricingTrans)(this.results[0]));
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public class ProductStatus_CloneCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ProductStatus_CloneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ProductStatusTrans Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProductStatusTrans)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    public class GiftCertificateBatch_GetByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GiftCertificateBatch_GetByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public GiftCertificateBatchTrans Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GiftCertificateBatchTrans)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    public class GiftCertificateBatch_SaveAndGetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GiftCertificateBatch_SaveAndGetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public GiftCertificateBatchTrans Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GiftCertificateBatchTrans)(this.results[0]));
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public class GiftCertificateBatch_FillGiftCertificateCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GiftCertificateBatch_FillGiftCertificateCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public GiftCertificateBatchTrans Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GiftCertificateBatchTrans)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    public class GiftCertificateTransactionHistory_CloneCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GiftCertificateTransactionHistory_CloneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public GiftCertificateTransactionHistoryTrans Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GiftCertificateTransactionHistoryTrans)(this.results[0]));
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    public class GiftCertificateTransactionHistory_GetByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GiftCertificateTransactionHistory_GetByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public GiftCertificateTransactionHistoryTrans Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GiftCertificateTransactionHistoryTrans)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class GiftCertificateTransactionHistory_SaveAndGetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GiftCertificateTransactionHistory_SaveAndGetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public GiftCertificateTransactionHistoryTrans Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GiftCertificateTransactionHistoryTrans)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    public class GiftCertificateType_CloneCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GiftCertificateType_CloneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public GiftCertificateTypeTrans Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GiftCertificateTypeTrans)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class GiftCertificateType_GetByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GiftCertificateType_GetByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public GiftCertificateTypeTrans Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GiftCertificateTypeTrans)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    public class GiftCertificateType_SaveAndGetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GiftCertificateType_SaveAndGetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public GiftCertificateTypeTrans Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GiftCertificateTypeTrans)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class Manufacturer_CloneCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Manufacturer_CloneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ManufacturerTrans Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ManufacturerTrans)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class Manufacturer_GetByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Manufacturer_GetByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ManufacturerTrans Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ManufacturerTrans)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class Manufacturer_SaveAndGetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Manufacturer_SaveAndGetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ManufacturerTrans Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ManufacturerTrans)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class Order_CloneCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Order_CloneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public OrderTrans Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((OrderTrans)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategory("code")]
    public class Order_GetByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Order_GetByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public OrderTrans Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((OrderTrans)(this.results[0]));
            }
        }
    }
}
