using System.Linq;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Shipping.Carriers.Postal.Usps.Registration.Promotion;

namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// Hands out the promotion offered when a postal account is registered: the first that is still going on
    /// </summary>
    [ComponentRegistration]
    public class PostalCarrierFactory
    {
        /// <summary>
        /// The promotion option still going on, or the first one when none is
        /// </summary>
        public PostalCarrierBase CreateCarrier()
        {
            PostalCarrierBase[] options =
            {
                new PromotionOptionA(), new PromotionOptionB(), new PromotionOptionC(), new PromotionOptionD(),
                new PromotionOptionE(), new PromotionOptionF(), new PromotionOptionG()
            };

            return options.FirstOrDefault(x => x.IsEnabled()) ?? options[0];
        }
    }
}
