/*
 * Adds dangerous goods data from the shipment's first FedEx package to a FedEx rate request.
 * IsRateRequestRequired decides whether to apply it: the Insurance option must be absent and that
 * package must have dangerous goods enabled. PrepareRateRequest first makes sure the requested
 * shipment, the first line item and its special services exist, then appends the DANGEROUS_GOODS
 * service type and builds a DangerousGoodsDetail. How that detail is built depends on the
 * package's dangerous goods type: hazardous materials get containers and packaging, other types
 * may get accessibility, and batteries also get classification details on the special services.
 * Battery codes with no mapping are left unspecified, while unknown type, packing group or
 * accessibility codes throw InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Collections;
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;
using RenvaTia.Shipping.FedEx;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Rate.Manipulators.Request
{
    /// <summary>
    /// Add dangerous goods information to the rate request
    /// </summary>
    public class DangerousGoodsRateManipulator : IFedExRateRequestBuilder
    {
        /// <summary>
        /// Maps local battery material codes to web service values; a code missing from this map
        /// leaves Material unspecified in CreateBatteryDetail.
        /// </summary>
        readonly IDictionary<FedExBatteryMaterialType, BatteryMaterialType> batteryMaterialTypeMap = new Dictionary<FedExBatteryMaterialType, BatteryMaterialType>
        {
            {FedExBatteryMaterialType.LithiumIon, BatteryMaterialType.LITHIUM_ION},
            {FedExBatteryMaterialType.LithiumMetal, BatteryMaterialType.LITHIUM_METAL}
        };
        readonly IDictionary<FedExBatteryPackingType, BatteryPackingType> batteryPackingTypeMap = new Dictionary<FedExBatteryPackingType, BatteryPackingType>
        {
            {FedExBatteryPackingType.ContainedInEquipment, BatteryPackingType.CONTAINED_IN_EQUIPMENT},
            {FedExBatteryPackingType.PackedWithEquipment, BatteryPackingType.PACKED_WITH_EQUIPMENT}
        };
        /// <summary>
        /// Holds a single entry, so any regulatory subtype other than IataSectionII leaves
        /// RegulatorySubType unspecified.
        /// </summary>
        readonly IDictionary<FedExBatteryRegulatorySubType, BatteryRegulatorySubType> batteryRegulatoryTypeMap = new Dictionary<FedExBatteryRegulatorySubType, BatteryRegulatorySubType>
        {
            {FedExBatteryRegulatorySubType.IataSectionII, BatteryRegulatorySubType.IATA_SECTION_II},
        };

        /// <summary>
        /// Should the request be manipulated?
        /// </summary>
        public bool IsRateRequestRequired(IShipmentEntity shipment, FedExRateRequestOptions options)
        {
            // Only the first package is checked, and ElementAt(0) throws on a shipment with no
            // FedEx packages. Any request with the Insurance flag skips this builder, even when
            // dangerous goods are enabled.
            return !options.HasFlag(FedExRateRequestOptions.Insurance) &&
                   shipment.FedEx.Packages.ElementAt(0).DangerousGoodsEnabled;
        }

        /// <summary>
        /// Perform the manipulation
        /// </summary>
        public RateRequest PrepareRateRequest(IShipmentEntity shipment, RateRequest request)
        {
            // This must run first, because the next line indexes line item 0 and reads
            // SpecialServiceTypes without any null checks.
            EnsureRequestStructure(request);

            // Only the first package line item gets dangerous goods services; any other line items
            // are left as they are.
            var specialServices = request.RequestedShipment.RequestedPackageLineItems[0].SpecialServicesRequested;
            // Selteza's Append (an array with the item added), as the dry ice builder calls it
            specialServices.SpecialServiceTypes = Selteza.Shared.Collections.EnumerableExtensions
                .Append(specialServices.SpecialServiceTypes, PackageSpecialServiceType.DANGEROUS_GOODS).ToArray();

            // The special services object is passed in because battery details are set on it
            // directly, not on the returned detail.
            specialServices.DangerousGoodsDetail = CreateDangerousGoodsDetail(shipment, specialServices);

            return request;
        }

        /// <summary>
        /// Creates the special services to include Dangerous Goods
        /// </summary>
        private DangerousGoodsDetail CreateDangerousGoodsDetail(IShipmentEntity shipment, PackageSpecialServicesRequested specialServices)
        {
            // Every value below is read from the first package only, which matches the line item
            // chosen in PrepareRateRequest.
            IFedExPackageEntity package = shipment.FedEx.Packages.ElementAt(0);

            // Because the Specified flag is always set, CargoAircraftOnly is sent even when it is
            // false. The signatory may be null when all three signatory fields are empty.
            var dangerousGoodsDetail = new DangerousGoodsDetail
            {
                CargoAircraftOnly = package.DangerousGoodsCargoAircraftOnly,
                CargoAircraftOnlySpecified = true,
                EmergencyContactNumber = package.DangerousGoodsEmergencyContactPhone,
                Offeror = package.DangerousGoodsOfferor,
                Signatory = CreateDangerousGoodsSignatory(package)
            };

            // Options are only necessary when dangerous goods is not "None"
            if (package.DangerousGoodsType != (int) DangerousGoodsTypeCode.None)
            {
                // The None check above keeps None away from ConvertHazardousOption, which would
                // otherwise throw. For example, a Marked package gets Options of [ORM_D].
                dangerousGoodsDetail.Options = new[] {ConvertHazardousOption(package)};
            }

            // Hazardous materials get containers and packaging but never Accessibility, because
            // the accessibility branch is an else. A Batteries package marked Inaccessible gets
            // Options [BATTERY] and Accessibility INACCESSIBLE.
            if (package.DangerousGoodsType == (int) DangerousGoodsTypeCode.HazardousMaterials)
            {
                SetContainersAndPackagingForHazardousMaterials(dangerousGoodsDetail, package);
            }
            else if (package.DangerousGoodsAccessibilityType != (int) AccessibilityCode.None)
            {
                // The None check keeps ConvertDangerousGoodsAccessibilityType from throwing on an
                // unset code.
                dangerousGoodsDetail.Accessibility = ConvertDangerousGoodsAccessibilityType(package);
                dangerousGoodsDetail.AccessibilitySpecified = true;
            }

            // This check is separate from the chain above, so a battery package gets both
            // accessibility, when one is set, and battery details.
            if(package.DangerousGoodsType == (int) DangerousGoodsTypeCode.Batteries)
            {
                specialServices.BatteryDetails = CreateBatteryDetail(package);
            }

            return dangerousGoodsDetail;
        }

        /// <summary>
        /// Create the BatteryDetail needed for making the request
        /// </summary>
        /// <param name="package"></param>
        /// <returns></returns>
        BatteryClassificationDetail[] CreateBatteryDetail(IFedExPackageEntity package)
        {
            // Always returns a single classification. Fields whose code has no mapping keep their
            // default value with Specified set to false, so they are left out of the request.
            var detail = new BatteryClassificationDetail();

            // Each lambda writes into the shared detail only on a map hit, and TryAssign's result
            // becomes the matching Specified flag. For example, LithiumIon sets LITHIUM_ION and
            // true, while an unmapped material sets false and leaves Material untouched.
            detail.MaterialSpecified = TryAssign(package.BatteryMaterial, batteryMaterialTypeMap, i => detail.Material = i);
            detail.PackingSpecified = TryAssign(package.BatteryPacking, batteryPackingTypeMap, i => detail.Packing = i);
            detail.RegulatorySubTypeSpecified = TryAssign(package.BatteryRegulatorySubtype, batteryRegulatoryTypeMap, i => detail.RegulatorySubType = i);

            return new []{ detail };
        }

        /// <summary>
        /// Looks up source and passes the mapped value to action only when the key exists,
        /// returning whether it did, so one call both assigns and reports. This is a generic helper
        /// that uses no instance state.
        /// </summary>
        bool TryAssign<TSource,TType>(TSource source, IDictionary<TSource, TType> dictionary, Action<TType> action)
        {
            if (dictionary.ContainsKey(source))
            {
                action(dictionary[source]);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Fill in the container information needed for Hazardous Materials
        /// </summary>
        private static void SetContainersAndPackagingForHazardousMaterials(DangerousGoodsDetail dangerousGoodsDetail, IFedExPackageEntity package)
        {
            // Builds exactly one container that holds one commodity, so the packing group step
            // below can index [0][0] safely.
            dangerousGoodsDetail.Containers = new[]
            {
                new DangerousGoodsContainer
                {
                    // Container type and commodity fields are copied as they are, and the numeric
                    // count is sent as a string.
                    ContainerType = package.ContainerType,
                    NumberOfContainers = package.NumberOfContainers.ToString(),

                    HazardousCommodities = new[]
                    {
                        new HazardousCommodityContent
                        {
                            Description = new HazardousCommodityDescription
                            {
                                Id = package.HazardousMaterialNumber,
                                HazardClass = package.HazardousMaterialClass,
                                PackingDetails = new HazardousCommodityPackingDetail
                                                    {
                                                        CargoAircraftOnlySpecified = true,
                                                        CargoAircraftOnly = package.PackingDetailsCargoAircraftOnly, 
                                                        PackingInstructions = package.PackingDetailsPackingInstructions
                                                    },
                                ProperShippingName = package.HazardousMaterialProperName,
                                TechnicalName = package.HazardousMaterialTechnicalName,
                                Authorization = package.DangerousGoodsAuthorization
                            },
                            Quantity = new HazardousCommodityQuantityDetail
                            {
                                Amount = (decimal) package.HazardousMaterialQuantityValue,
                                AmountSpecified = true,
                                // FedExHazmatUnit: the units of the same field with the API values
                                Units = EnumDescriptions.GetApiValue((FedExHazmatUnit) package.HazardousMaterialQuanityUnits)
                            }
                        }
                    }
                }
            };


            // The packing group is sent only when it is not None; otherwise PackingGroupSpecified
            // stays false and the field is left out.
            if (package.HazardousMaterialPackingGroup != (int) PackingGroupCode.None)
            {
                dangerousGoodsDetail.Containers[0].HazardousCommodities[0].Description.PackingGroup = ConvertHazardousMaterialPackingGroup(package);
                dangerousGoodsDetail.Containers[0].HazardousCommodities[0].Description.PackingGroupSpecified = true;
            }

            // The packaging units reuse the quantity's units field, so both always report the same
            // unit.
            dangerousGoodsDetail.Packaging = new HazardousCommodityPackagingDetail
                {
                    Count = package.DangerousGoodsPackagingCount.ToString(),
                    Units = EnumDescriptions.GetApiValue((FedExHazmatUnit) package.HazardousMaterialQuanityUnits)
                };
        }

        /// <summary>
        /// Create the DangerousGoodsSignatory from the package
        /// </summary>
        private static DangerousGoodsSignatory CreateDangerousGoodsSignatory(IFedExPackageEntity package)
        {
            // If everything is empty, don't send the Signatory
            if (string.IsNullOrEmpty(package.SignatoryContactName) &&
                string.IsNullOrEmpty(package.SignatoryPlace) &&
                string.IsNullOrEmpty(package.SignatoryTitle))
            {
                // Returning null leaves the signatory off the detail. If any one field has text,
                // each field that is whitespace or empty becomes null through NullIfWhiteSpace.
                return null;
            }

            return new DangerousGoodsSignatory
            {
                ContactName = package.SignatoryContactName.NullIfWhiteSpace(),
                Title = package.SignatoryTitle.NullIfWhiteSpace(),
                Place = package.SignatoryPlace.NullIfWhiteSpace()
            };
        }

        /// <summary>
        /// Convert to the appropriate HazardousMaterialsPackingGroup
        /// </summary>
        private static HazardousCommodityPackingGroupType ConvertHazardousMaterialPackingGroup(IFedExPackageEntity package)
        {
            // The caller filters out None, so only the four known groups are expected here; any
            // other stored integer throws.
            switch ((PackingGroupCode) package.HazardousMaterialPackingGroup)
            {
                case PackingGroupCode.Default:
                    return HazardousCommodityPackingGroupType.DEFAULT;
                case PackingGroupCode.PackingGroupI:
                    return HazardousCommodityPackingGroupType.I;
                case PackingGroupCode.PackingGroupII:
                    return HazardousCommodityPackingGroupType.II;
                case PackingGroupCode.PackingGroupIII:
                    return HazardousCommodityPackingGroupType.III;
                default:
                    throw new InvalidOperationException(
                        $"{nameof(IFedExPackageEntity.HazardousMaterialPackingGroup)} is not a known value for {nameof(PackingGroupCode)}");
            }
        }

        /// <summary>
        /// Convert to the appropriate HazardousCommodityOptionType
        /// </summary>
        private static HazardousCommodityOptionType ConvertHazardousOption(IFedExPackageEntity package)
        {
            // Marked packages map to ORM_D. None is not handled here and throws, which is why the
            // caller checks for it first.
            switch ((DangerousGoodsTypeCode)package.DangerousGoodsType)
            {
                case DangerousGoodsTypeCode.Batteries:
                    return HazardousCommodityOptionType.BATTERY;
                case DangerousGoodsTypeCode.HazardousMaterials:
                    return HazardousCommodityOptionType.HAZARDOUS_MATERIALS;
                case DangerousGoodsTypeCode.Marked:
                    return HazardousCommodityOptionType.ORM_D;
                default:
                    throw new InvalidOperationException(
                        $"{nameof(IFedExPackageEntity.DangerousGoodsType)} is not a known value for {nameof(DangerousGoodsTypeCode)}");
            }
        }

        /// <summary>
        /// Convert to the appropriate DangerousGoodsAccessibilityType
        /// </summary>
        private static DangerousGoodsAccessibilityType ConvertDangerousGoodsAccessibilityType(IFedExPackageEntity package)
        {
            // Only Accessible and Inaccessible are mapped; the caller excludes None before
            // calling.
            switch ((AccessibilityCode) package.DangerousGoodsAccessibilityType)
            {
                case AccessibilityCode.Accessible:
                    return DangerousGoodsAccessibilityType.ACCESSIBLE;
                case AccessibilityCode.Inaccessible:
                    return DangerousGoodsAccessibilityType.INACCESSIBLE;
                default:
                    throw new InvalidOperationException(
                        $"{nameof(IFedExPackageEntity.DangerousGoodsAccessibilityType)} is not a known value for {nameof(AccessibilityCode)}");
            }
        }

        /// <summary>
        /// Make sure the parts of the request that get filled in exist
        /// </summary>
        private void EnsureRequestStructure(RateRequest request)
        {
            // Each step depends on the previous one, and the chain ensures that line item 0, its
            // special services and a SpecialServiceTypes array exist before PrepareRateRequest
            // indexes into them and appends.
            RequestedShipment requestedShipment = request.GetOrCreate(r => r.RequestedShipment);
            RequestedPackageLineItem packageLineItem = requestedShipment.FirstOrCreate(s => s.RequestedPackageLineItems);
            PackageSpecialServicesRequested specialServices = packageLineItem.GetOrCreate(p => p.SpecialServicesRequested);
            // The result is discarded. The call only makes sure the array exists so that Append
            // has a sequence to extend.
            specialServices.GetOrCreateEmpty(ss => ss.SpecialServiceTypes);
        }
    }
}
