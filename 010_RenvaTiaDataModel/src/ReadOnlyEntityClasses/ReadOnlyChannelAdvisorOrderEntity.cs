using System.Collections.Generic;
namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
    /// <summary>
    /// ReadOnlyChannelAdvisorOrder
    /// </summary>
    [System.Serializable]
    public class ReadOnlyChannelAdvisorOrderEntity : ReadOnlyOrderEntity, global::RenvaTia.Data.Model.EntityInterfaces.IChannelAdvisorOrderEntity, global::RenvaTia.Data.Model.EntityInterfaces.IOrderEntity
    {
        // __LLBLGENPRO_USER_CODE_REGION_START Members

        // __LLBLGENPRO_USER_CODE_REGION_END

        private readonly string _customOrderIdentifier;
        private readonly string _resellerID;
        private readonly int _onlineShippingStatus;
        private readonly int _onlineCheckoutStatus;
        private readonly int _onlinePaymentStatus;
        private readonly string _flagStyle;
        private readonly string _flagDescription;
        private readonly int _flagType;
        private readonly string _marketplaceNames;
        private readonly int _isPrime;
        private readonly global::System.Collections.Generic.IEnumerable<global::RenvaTia.Data.Model.EntityInterfaces.IChannelAdvisorOrderSearchEntity> _channelAdvisorOrderSearch;

		internal protected ReadOnlyChannelAdvisorOrderEntity(global::RenvaTia.Data.Model.EntityInterfaces.IChannelAdvisorOrderEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			_customOrderIdentifier = source.CustomOrderIdentifier;
			_resellerID = source.ResellerID;
			_onlineShippingStatus = source.OnlineShippingStatus;
			_onlineCheckoutStatus = source.OnlineCheckoutStatus;
			_onlinePaymentStatus = source.OnlinePaymentStatus;
			_flagStyle = source.FlagStyle;
			_flagDescription = source.FlagDescription;
			_flagType = source.FlagType;
			_marketplaceNames = source.MarketplaceNames;
			_isPrime = source.IsPrime;
			_channelAdvisorOrderSearch = new List<global::RenvaTia.Data.Model.EntityInterfaces.IChannelAdvisorOrderSearchEntity>(System.Linq.Enumerable.Select(source.ChannelAdvisorOrderSearch, x => x.AsReadOnly(objectMap)));
		}
        #region Custom Read-Only Properties and Methods

        // __LLBLGENPRO_USER_CODE_REGION_START CustomCode

        // __LLBLGENPRO_USER_CODE_REGION_END
        #endregion

        /// <summary>Gets the CustomOrderIdentifier property.</summary>
        public string CustomOrderIdentifier
        {
            get { return _customOrderIdentifier; }
        }

        /// <summary>Gets the ResellerID property.</summary>
        public string ResellerID
        {
            get { return _resellerID; }
        }

        /// <summary>Gets the OnlineShippingStatus property.</summary>
        public int OnlineShippingStatus
        {
            get { return _onlineShippingStatus; }
        }

        /// <summary>Gets the OnlineCheckoutStatus property.</summary>
        public int OnlineCheckoutStatus
        {
            get { return _onlineCheckoutStatus; }
        }

        /// <summary>Gets the OnlinePaymentStatus property.</summary>
        public int OnlinePaymentStatus
        {
            get { return _onlinePaymentStatus; }
        }

        /// <summary>Gets the FlagStyle property.</summary>
        public string FlagStyle
        {
            get { return _flagStyle; }
        }

        /// <summary>Gets the FlagDescription property.</summary>
        public string FlagDescription
        {
            get { return _flagDescription; }
        }

        /// <summary>Gets the FlagType property.</summary>
        public int FlagType
        {
            get { return _flagType; }
        }

        /// <summary>Gets the MarketplaceNames property.</summary>
        public string MarketplaceNames
        {
            get { return _marketplaceNames; }
        }

        /// <summary>Gets the IsPrime property.</summary>
        public int IsPrime
        {
            get { return _isPrime; }
        }

        /// <summary>Gets the ChannelAdvisorOrderSearch property.</summary>
        public global::System.Collections.Generic.IEnumerable<global::RenvaTia.Data.Model.EntityInterfaces.IChannelAdvisorOrderSearchEntity> ChannelAdvisorOrderSearch
        {
            get { return _channelAdvisorOrderSearch; }
        }

        /// <summary>
        /// Gets an AsReadOnly version of this instance.
        /// </summary>
        /// <returns></returns>
        public override global::RenvaTia.Data.Model.EntityInterfaces.IOrderEntity AsReadOnly()
        {
            return this;
        }

        /// <summary>
        /// Gets an AsReadOnly version of this instance. Usefull in scenario's where recursion is detected and adhere to that graph
        /// </summary>
        /// <param name="objectMap">Map of queue items to already cloned instances. Will be used to adhere to the graph.</param>
        /// <returns></returns>
        public override global::RenvaTia.Data.Model.EntityInterfaces.IOrderEntity AsReadOnly(global::System.Collections.Generic.IDictionary<object, object> objectMap)
        {
            return this;
        }

        /// <summary>
        /// Gets an AsReadOnly version of this instance.
        /// </summary>
        /// <returns></returns>
        public global::RenvaTia.Data.Model.EntityInterfaces.IChannelAdvisorOrderEntity AsReadOnlyChannelAdvisorOrder()
        {
            return this;
        }

        /// <summary>
        /// Gets an AsReadOnly version of this instance. Usefull in scenario's where recursion is detected and adhere to that graph
        /// </summary>
        /// <param name="objectMap">Map of queue items to already cloned instances. Will be used to adhere to the graph.</param>
        /// <returns></returns>
        public global::RenvaTia.Data.Model.EntityInterfaces.IChannelAdvisorOrderEntity AsReadOnlyChannelAdvisorOrder(global::System.Collections.Generic.IDictionary<object, object> objectMap)
        {
            return this;
        }
        #region Included code

        #endregion
    }
}
