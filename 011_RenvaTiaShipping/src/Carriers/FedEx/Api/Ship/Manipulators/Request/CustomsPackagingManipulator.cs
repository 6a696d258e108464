/*
 * Sets the physical packaging type on a FedEx ship request from the shipment's customs
 * admissibility packaging setting. PrepareProcessRequest casts the stored value to the
 * CustomsAdmissibilityPackagingType enum and looks it up in a lazily built static map of web
 * service PhysicalPackagingType values. A value with no entry in the map gives a failed result
 * carrying an InvalidOperationException that names the unsupported value. A successful lookup is
 * written onto the request's first package line item, and the same request instance is returned.
 */
using System;
using System.Collections.Generic;
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;
using RenvaTia.Shipping.Carriers.FedEx.Enums;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Ship.Manipulators.Request
{
	/// <summary>
	/// Adds the physical packaging type to the request
	/// </summary>
	public class CustomsPackagingManipulator : IFedExShipmentRequestBuilder
	{
		/// <summary>
		/// Indicates whether the manipulator applies to the current entity and manipulation context.
		/// </summary>
		public bool CanProcessPackage(IShipmentEntity shipment, int context) =>
			ShipmentCountryResolver.GetShipCountryCode(shipment) == "";

		/// <summary>
		/// Applies request changes or creates a new carrier request based on those change.
		/// </summary>
		public Result2<ProcessShipmentRequest> PrepareProcessRequest(IShipmentEntity shipment,  ProcessShipmentRequest request, int context)
		{
			// Only the first requested package line item gets the packaging. Indexing with [0]
			// throws if the array is empty, or a null reference error if it is null, so earlier
			// builders must have added at least one line item.
			RequestedPackageLineItem packageLineItem = request.RequestedShipment.RequestedPackageLineItems[0];

			// The stored value is cast to the enum without a range check, so an undefined number
			// does not throw here; it simply fails the dictionary lookup. For example, Crate maps
			// to CRATE, but any key missing from the map returns the failure result.
			return PhysicalPackagingTypeConverter((CustomsAdmissibilityPackagingType) shipment.FedEx.CustomsAdmissibilityPackaging).OnSuccess(phsyicalPackaging =>
			{
				packageLineItem.PhysicalPackaging = phsyicalPackaging;
				// Generated serializer classes of this kind use the paired Specified flag to
				// decide whether the value is sent, so without it the packaging type may be left
				// out of the request.
				packageLineItem.PhysicalPackagingSpecified = true;
				// Returns the request that was mutated in place rather than a copy; the failure
				// path never reaches this lambda.
				return request;
			});
		}


		/// <summary>
		/// Converts to the web service physical packaging instruction type
		/// </summary>
		private Result2<PhysicalPackagingType> PhysicalPackagingTypeConverter(CustomsAdmissibilityPackagingType type) =>
			specialCasePackagingType.Value.TryGetOrFail(type,
				physicalPackaging => physicalPackaging,
				() => new InvalidOperationException($"Value not supported: {type}"));

		/// <summary>
		/// Map of special case packaging types
		/// </summary>
		static Lazy<Dictionary<CustomsAdmissibilityPackagingType, PhysicalPackagingType>> specialCasePackagingType =
			new Lazy<Dictionary<CustomsAdmissibilityPackagingType, PhysicalPackagingType>>(() => new Dictionary<CustomsAdmissibilityPackagingType, PhysicalPackagingType>
			{
				{ CustomsAdmissibilityPackagingType.Bag, PhysicalPackagingType.BAG },
				{ CustomsAdmissibilityPackagingType.Barrel, PhysicalPackagingType.BARREL },
				{ CustomsAdmissibilityPackagingType.Basket, PhysicalPackagingType.BASKET },
				{ CustomsAdmissibilityPackagingType.Box, PhysicalPackagingType.BOX },
				{ CustomsAdmissibilityPackagingType.Bucket, PhysicalPackagingType.BUCKET },
				{ CustomsAdmissibilityPackagingType.Bundle, PhysicalPackagingType.BUNDLE },
				{ CustomsAdmissibilityPackagingType.Cage, PhysicalPackagingType.CAGE },
				{ CustomsAdmissibilityPackagingType.Carton, PhysicalPackagingType.CARTON },
				{ CustomsAdmissibilityPackagingType.Case, PhysicalPackagingType.CASE },
				{ CustomsAdmissibilityPackagingType.Chest, PhysicalPackagingType.CHEST },
				{ CustomsAdmissibilityPackagingType.Container, PhysicalPackagingType.CONTAINER },
				{ CustomsAdmissibilityPackagingType.Crate, PhysicalPackagingType.CRATE },
				{ CustomsAdmissibilityPackagingType.Cylinder, PhysicalPackagingType.CYLINDER },
				{ CustomsAdmissibilityPackagingType.Hamper, PhysicalPackagingType.HAMPER },
				{ CustomsAdmissibilityPackagingType.Other, PhysicalPackagingType.OTHER },
				{ CustomsAdmissibilityPackagingType.Package, PhysicalPackagingType.PACKAGE },
				{ CustomsAdmissibilityPackagingType.Pail, PhysicalPackagingType.PAIL },
				{ CustomsAdmissibilityPackagingType.Pallet, PhysicalPackagingType.PALLET },
				{ CustomsAdmissibilityPackagingType.Parcel, PhysicalPackagingType.PARCEL },
				{ CustomsAdmissibilityPackagingType.Piece, PhysicalPackagingType.PIECE },
				{ CustomsAdmissibilityPackagingType.Reel, PhysicalPackagingType.REEL },

				{ CustomsAdmissibilityPackagingType.Drum, PhysicalPackagingType.DRUM },
				{ CustomsAdmissibilityPackagingType.Envelope, PhysicalPackagingType.ENVELOPE }
			});
	}
}
