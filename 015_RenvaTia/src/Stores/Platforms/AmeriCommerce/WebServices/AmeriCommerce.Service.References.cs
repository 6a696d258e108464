using System;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices
{
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class PaymentMethod_FillPaymentMethodFieldCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal PaymentMethod_FillPaymentMethodFieldCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.PaymentMethodTrans Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.PaymentMethodTrans)(this.results[0]));
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class PaymentMethod_FillStorePaymentMethodCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal PaymentMethod_FillStorePaymentMethodCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.PaymentMethodTrans Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.PaymentMethodTrans)(this.results[0]));
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class PriceCalculation_CloneCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal PriceCalculation_CloneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.PriceCalculationTrans Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.PriceCalculationTrans)(this.results[0]));
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class PriceCalculation_GetByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal PriceCalculation_GetByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.PriceCalculationTrans Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.PriceCalculationTrans)(this.results[0]));
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class PriceCalculation_SaveAndGetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal PriceCalculation_SaveAndGetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.PriceCalculationTrans Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.PriceCalculationTrans)(this.results[0]));
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class PriceCalculation_FillPriceRuleCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal PriceCalculation_FillPriceRuleCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.PriceCalculationTrans Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.PriceCalculationTrans)(this.results[0]));
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class Product_CloneCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal Product_CloneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans)(this.results[0]));
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class Product_GetByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal Product_GetByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans)(this.results[0]));
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class Product_SaveAndGetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal Product_SaveAndGetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans)(this.results[0]));
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class Product_FillProductVariantCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal Product_FillProductVariantCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans)(this.results[0]));
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class Product_FillPersonalizeCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal Product_FillPersonalizeCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans)(this.results[0]));
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class Product_FillProductCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal Product_FillProductCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans)(this.results[0]));
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class Product_FillCategoryCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal Product_FillCategoryCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans)(this.results[0]));
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class Product_FillInactiveInStoreCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal Product_FillInactiveInStoreCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans)(this.results[0]));
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class Product_FillProductPricingCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal Product_FillProductPricingCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans)(this.results[0]));
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class Product_FillAttributeCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal Product_FillAttributeCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans)(this.results[0]));
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class Product_FillVariantInventoryCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal Product_FillVariantInventoryCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans)(this.results[0]));
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class Product_FillProductPictureCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal Product_FillProductPictureCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans)(this.results[0]));
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class Product_FillProductChildCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal Product_FillProductChildCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans)(this.results[0]));
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class Product_FillShippingRateAdjustmentsCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal Product_FillShippingRateAdjustmentsCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans)(this.results[0]));
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class Product_FillVariantPackageCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal Product_FillVariantPackageCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductTrans)(this.results[0]));
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class ProductList_CloneCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal ProductList_CloneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductListTrans Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductListTrans)(this.results[0]));
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class ProductList_GetByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal ProductList_GetByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductListTrans Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductListTrans)(this.results[0]));
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class ProductList_SaveAndGetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal ProductList_SaveAndGetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductListTrans Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductListTrans)(this.results[0]));
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class ProductList_FillProductListItemsCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal ProductList_FillProductListItemsCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductListTrans Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductListTrans)(this.results[0]));
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class ProductListItems_CloneCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal ProductListItems_CloneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductListItemsTrans Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductListItemsTrans)(this.results[0]));
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class ProductListItems_GetByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal ProductListItems_GetByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductListItemsTrans Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductListItemsTrans)(this.results[0]));
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class ProductListItems_SaveAndGetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal ProductListItems_SaveAndGetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductListItemsTrans Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductListItemsTrans)(this.results[0]));
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class ProductPicture_CloneCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal ProductPicture_CloneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductPictureTrans Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ProductPictureTrans)(this.results[0]));
            }
        }
    }
}
