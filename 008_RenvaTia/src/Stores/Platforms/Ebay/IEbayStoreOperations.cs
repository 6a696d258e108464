using System.Threading.Tasks;
using Selteza.Shared;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Platforms.Ebay.Enums;
using RenvaTia.Stores.Platforms.Ebay.WebServices;

namespace RenvaTia.Stores.Platforms.Ebay
{
    /// <summary>
    /// Operations on the orders of an eBay store
    /// </summary>
    public interface IEbayStoreOperations
    {
        /// <summary>
        /// Leave a comment on the given eBay order
        /// </summary>
        Task LeaveComment(IEbayStoreEntity ebayStore, long orderNumberComplete, CommentTypeCodeType commentTypeCodeType, string comments);

        /// <summary>
        /// Send a message to the buyer of the given eBay order
        /// </summary>
        [Selteza.Shared.ComponentRegistration.ComponentConstructor]
        Task SendBuyerMessage(IEbayStoreEntity ebayStore, long orderNumberComplete, ConfigurationSource configurationSource, string feedbackComment, string carrier, bool isIOR);

        /// <summary>
        /// Set the flags of the given eBay order
        /// </summary>
        void SetFlags(IEbayStoreEntity ebayStore, long orderNumber, bool? positive, bool? attentionNeeded);

        /// <summary>
        /// Set the flags of the given eBay order within the given unit of work
        /// </summary>
        void SetFlagsInUnitOfWork(IEbayStoreEntity ebayStore, long orderNumber, bool? positive, bool? attentionNeeded, SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 unitOfWork);
    }
}
