/*
 * Puts the account's letterhead and signature images into an UploadImages request. Only fields the
 * entity marks as changed are sent. Each image is stored on the account as Base64 text and is
 * decoded to bytes here. ParameterCheck guards the request before any cast is made.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Selteza.Shared.Threading;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.UploadDocument;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.UploadDocuments.Request.Manipulators
{
    /// <summary>
    /// Manipulator to build the Images for the UploadImages FedEx WebRequest
    /// </summary>
    public class FedExUploadImagesManipulator : CarrierManipulator
    {
        /// <summary>
        /// Update the given webRequest instance with any necessary data
        /// </summary>
        public void Manipulate(CarrierRequest request)
        {
            // This check must come first so that the NativeRequest cast below holds.
            ParameterCheck(request);

            // Unlike the as-cast in the client detail manipulator, this direct cast throws
            // InvalidCastException for a non-FedEx account.
            FedExAccountEntity account = (FedExAccountEntity)request.Account;
            UploadImagesRequest uploadImagesRequest = (UploadImagesRequest)request.NativeRequest;
            
            // When neither field has changed, Images is set to an empty array, not null.
            uploadImagesRequest.Images = CreateImagesDetails(account).ToArray();
        }

        /// <summary>
        /// Create the images details
        /// </summary>
        private List<UploadImageDetail> CreateImagesDetails(FedExAccountEntity account)
        {
            List<UploadImageDetail> images = new List<UploadImageDetail>();
            // The letterhead goes into the request only when the field has been changed on this
            // entity instance, so an unchanged letterhead is not uploaded again.
            if (((IEntityFieldCore)account.Fields[(int) FedExAccountFieldIndex.Letterhead]).IsChanged)
            {
                // FromBase64String throws FormatException on invalid Base64 and
                // ArgumentNullException on null. For example, the 4-character "QUJD" decodes to 3
                // bytes.
                byte[] letterhead = Convert.FromBase64String(account.Letterhead);
                UploadImageDetail uploadImageDetail = new UploadImageDetail
                {
                    Id = ImageId.IMAGE_1, // Letterhead
                    IdSpecified = true,
                    Image = letterhead
                };
                images.Add(uploadImageDetail);
            }

            // This is checked independently of the letterhead, so the list can end up with 0, 1 or
            // 2 entries.
            if (((IEntityFieldCore)account.Fields[(int) FedExAccountFieldIndex.Signature]).IsChanged)
            {
                // The same Base64 decoding and its exceptions apply to the signature text.
                byte[] signature = Convert.FromBase64String(account.Signature);
                UploadImageDetail uploadImageDetail = new UploadImageDetail
                {
                    Id = ImageId.IMAGE_2, // Signature
                    IdSpecified = true,
                    Image = signature
                };
                images.Add(uploadImageDetail);
            }

            // The list keeps insertion order, so the letterhead always comes before the signature.
            return images;
        }

        /// <summary>
        /// Ensure the request type is what we expect
        /// </summary>
        [SuppressMessage("RenvaTia", "SW0002", Justification = "The parameter name is only used for exception messages")]
        private void ParameterCheck(CarrierRequest request)
        {
            // One resource id supplies the message for both exceptions.
            const int resourceId = 6;

            if (request == null)
            {
                throw new ArgumentNullException(ResourceLookup.GetString("", resourceId));
            }

            // A null NativeRequest also fails this "is" test, so it throws CarrierException rather
            // than ArgumentNullException.
            if (!(request.NativeRequest is UploadImagesRequest))
            {
                throw new CarrierException(ResourceLookup.GetString("", resourceId));
            }
        }
    }
}
