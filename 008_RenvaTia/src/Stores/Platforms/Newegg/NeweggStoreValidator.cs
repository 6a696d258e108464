/*
 * Checks a Newegg store entity for required credentials and turns each failed rule into a
 * StoreValidationResult carrying an enum's description text. GetValidationIssues calls the two
 * string checks and gathers their failures into one list, and a null store gets its own single
 * result instead.
 */
using Selteza.Shared.Utility;
using System.Collections.Generic;
using Selteza.Shared.Threading;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Platforms.Newegg
{
    /// <summary>
    /// Validation Rules for Newegg Stores
    /// </summary>
    public static class NeweggStoreValidator
    {
        /// <summary>
        /// Newegg Stores instances can only be setup if the SellerID contains values
        /// </summary>
        public static bool IsNotBlank(string sellerId)
        {
            var isNotNullOrEmpty = false;
            // A value made only of spaces or tabs counts as blank, so "  " fails just like null or
            // "".
            if (!string.IsNullOrWhiteSpace(sellerId))
            {
                isNotNullOrEmpty = true;
            }

            return isNotNullOrEmpty;
        }

        /// <summary>
        /// Newegg Stores can only be setup if the SecretKey has values
        /// </summary>
        public static bool HasText(string secretKey)
        {
            var isNotNullOrEmpty = false;
            // Same whitespace-aware test as IsNotBlank, applied to the secret key.
            if (!string.IsNullOrWhiteSpace(secretKey))
            {
                isNotNullOrEmpty = true;
            }

            return isNotNullOrEmpty;
        }

        /// <summary>
        /// Validates NeweggStoreEntity Properties
        /// </summary>
        public static IEnumerable<StoreValidationResult> GetValidationIssues(NeweggStoreEntity store)
        {
            // An empty list on return means the store passed every rule.
            List<StoreValidationResult> errors = new List<StoreValidationResult>();
            if (store != null)
            {
                if (!IsNotBlank(store.SellerID))
                {
                    errors.Add(new StoreValidationResult(store, EnumDescriptions.GetDescription(NeweggStoreInstanceErrorTypes.RequiredSellerID)));
                }

                // Runs whether or not the seller check failed, so a store missing both gets two
                // results, seller first.
                if (!HasText(store.SecretKey))
                {
                    errors.Add(new StoreValidationResult(store, EnumDescriptions.GetDescription(NeweggStoreInstanceErrorTypes.RequiredSecretKey)));
                }
            }
            else
            {
                // The null store is still passed to the result, and the field checks are skipped.
                errors.Add(new StoreValidationResult(store, EnumDescriptions.GetDescription(NeweggStoreInstanceErrorTypes.NoStoreExist)));
            }
            
            return errors;
        }
    }
}
