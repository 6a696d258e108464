/*
 * Builds template elements that expose a shipment's label images and related values, and provides
 * the account repository for the same carrier. AddLabelElements registers value functions and
 * conditional child outlines on a container; every callback reads shipment data through delegates
 * held in one ShipmentClosure, so nothing is fetched until the template processor calls them. The
 * label list is built at most once per registration through a Lazy that calls GetLabels. GetLabels
 * either hands package IDs to ShipmentBuilder or turns stored image resources of each related
 * package into PackageDefinition entries. The account repository forwards each lookup, save and
 * delete to FedExAccountCache.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using RenvaTia.Data;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Templates.Processing;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Adds templates for FedEx shipping labels
    /// </summary>
    public static class FedExLabelBuilder
    {
        /// <summary>
        /// Add templates for all shipping labels
        /// </summary>
        public static void AddLabelElements(ElementOutline container, Func<ShipmentEntity> shipment, Func<ShipmentEntity> labelShipment)
        {
            // One closure holds the state that every callback registered below shares, so the
            // shipment delegates are captured here rather than invoked now.
            ShipmentClosure closure = new ShipmentClosure();
            // labelShipment feeds label loading and the TIN value, while shipment feeds the
            // processed, voided and label format checks and the image sub-outline.
            closure.secondShipmentSource = labelShipment;
            closure.shipmentSource = shipment;
            // The Lazy makes GetLabels run at most once per call, although the image sub-outline,
            // the first-label lookup and the category collection all read it. An exception thrown
            // while loading is cached and rethrown on later reads.
            closure.lazyLabels = new Lazy<List<PackageDefinition>>(closure.LoadLabels);
            container.AddFunc(ResourceLookup.b("顄𵪠鷘躑\u0835լ鯵Ԯӟ", 16), closure.GetTin);
            // The `??` stores the delegate in a static field on first use and reuses it
            // afterwards. The sub-outline receives the Lazy itself, so passing it here does not
            // load any labels.
            container.AddSubOutlineWithCondition(ResourceLookup.b("顄𵪠鷘躑\u0835լ鯵Ԯӟ", 16), new PackageImageOutline(container.GetProcessor, closure.shipmentSource, closure.lazyLabels, DelegateCache.pngFormat ?? (DelegateCache.pngFormat = DelegateCache.Instance.GetPngFormat)), ElementOutline.CreateCondition(closure.IsProcessed));
            // The factory for this value reads lazyLabels.Value, so resolving the first label also
            // loads the full label list.
            closure.lazyFirstLabel = new Lazy<PackageDefinition>(closure.FindFirstLabel);
            ElementOutline labelOutline = container.AddChildWithCondition(ResourceLookup.b("顄𵪠鷘躑\u0835լ鯵Ԯӟ", 16), ElementOutline.CreateCondition(closure.IsShipmentProcessed));
            labelOutline.AddDefaults();
            labelOutline.AddFunc(ResourceLookup.b("顄𵪠鷘躑\u0835լ鯵Ԯӟ", 16), closure.GetVoided);
            // GetLabelImage dereferences lazyFirstLabel.Value; its condition HasUnformattedLabel
            // requires that value to be non-null.
            labelOutline.AddFuncWithCondition(ResourceLookup.b("顄𵪠鷘躑\u0835լ鯵Ԯӟ", 16), closure.GetLabelImage, ElementOutline.CreateCondition(closure.HasUnformattedLabel));
            // The collection holds only labels whose Category is Thermal. PackageLabelElement
            // serves as the item template, and its CreateForData override builds a new element
            // bound to a given PackageDefinition.
            labelOutline.AddChildCollectionWithCondition(ResourceLookup.b("顄𵪠鷘躑\u0835լ鯵Ԯӟ", 16), new PackageLabelElement(container.GetProcessor), closure.GetCategoryLabels, ElementOutline.CreateCondition(closure.HasNoLabelFormat));
        }

        /// <summary>
        /// Gets the references to all labels for the shipment and all of its children.
        /// </summary>
        private static List<PackageDefinition> GetLabels(Func<ShipmentEntity> shipment)
        {
            // The shipment delegate is invoked again on each access in this method rather than
            // once; Service is cast straight to the enum.
            FedExServiceType serviceType = (FedExServiceType) shipment.Invoke().FedEx.Service;
            List<PackageDefinition> labels;
            List<PackageResource> shipmentResources;
            // Path choice: a DalvaVelLabelId is present and the service is not a freight type, so
            // labels are built from package IDs; otherwise they come from stored image resources.
            if (shipment.Invoke().FedEx.DalvaVelLabelId != null && !FedExRules.IsFreightServiceType(serviceType))
            {
                // IDs keep the order of FedEx.Packages.
                List<long> packageIds = shipment.Invoke().FedEx.Packages.Select(DelegateCache.getPackageId ?? (DelegateCache.getPackageId = DelegateCache.Instance.GetPackageIdValue)).ToList();
                return ShipmentBuilder.BuildShipments(shipment.Invoke().ShipmentID, packageIds);
            }
            labels = new List<PackageDefinition>();
            // Shipment-level resources are fetched once and attached to only one package below.
            shipmentResources = ImageStore.GetResources(shipment.Invoke().ShipmentID);
            // Each related key of type FedExPackageEntity is treated as a package ID.
            foreach (long packageId in OrderLoader.GetRelatedKeys(shipment.Invoke().ShipmentID, EntityType.FedExPackageEntity))
            {
                // CreateLabel stamps each label with the factory's shipmentId, which here holds
                // the package key.
                PackageLabelFactory factory = new PackageLabelFactory();
                factory.shipmentId = packageId;
                List<PackageResource> packageResources = ImageStore.GetResources(factory.shipmentId);
                // Packages without resources are skipped entirely and do not consume the
                // shipment-level resources.
                if (packageResources.Count > 0)
                {
                    // Only resources whose Label equals the short key become labels here, each
                    // with a fixed name and the Thermal category.
                    IEnumerable<PackageDefinition> packageLabels = packageResources.Where(DelegateCache.isShortLabel ?? (DelegateCache.isShortLabel = DelegateCache.Instance.IsShortLabel)).Select(factory.CreateLabel);
                    labels.AddRange(packageLabels);
                    // Resulting order per package: primary labels, the package's return shipping
                    // label, then the shipment-level extras, then the package's email instruction
                    // labels.
                    AddReturnShippingLabel(factory.shipmentId, packageResources, labels);
                    if (shipmentResources != null)
                    {
                        AddReturnInstructionsLabels(factory.shipmentId, shipmentResources, labels);
                        AddReturnShippingLabel(factory.shipmentId, shipmentResources, labels);
                        AddEmailLabelInstructions(factory.shipmentId, shipmentResources, labels);
                        // Clearing the reference attaches shipment-level resources to the first
                        // package that has resources. Example: packages 11 (none), 12 and 13 (both
                        // with resources) put them under 12 only.
                        shipmentResources = null;
                    }
                    AddEmailLabelInstructions(factory.shipmentId, packageResources, labels);
                }
            }
            // With no related packages, or none with resources, this returns an empty list rather
            // than null.
            return labels;
        }

        /// <summary>
        /// Add a package return instructions label (PRI)
        /// </summary>
        private static void AddReturnInstructionsLabels(long packageId, List<PackageResource> resources, List<PackageDefinition> labels)
        {
            LabelFactory factory = new LabelFactory();
            factory.shipmentId = packageId;
            // Each resource whose Label starts with the prefix becomes an Image label that keeps
            // its own Label as name. The prefix check uses StartsWith without a comparison type,
            // so it is culture-sensitive.
            IEnumerable<PackageResource> matches = resources.Where(DelegateCache.hasPrefixLabel ?? (DelegateCache.hasPrefixLabel = DelegateCache.Instance.HasPrefixLabel));
            // The filtered sequence is deferred, so the predicate runs once for Any and again when
            // AddRange enumerates the projection.
            if (matches.Any())
            {
                IEnumerable<PackageDefinition> matchedLabels = matches.Select(factory.CreateLabel);
                labels.AddRange(matchedLabels);
            }
        }

        /// <summary>
        /// Add a return shipping label (RTSL) to the shipping template elements
        /// </summary>
        private static void AddReturnShippingLabel(long packageId, List<PackageResource> resources, List<PackageDefinition> labels)
        {
            // SingleOrDefault returns null when nothing matches, so no label is added, and throws
            // InvalidOperationException when more than one resource has exactly this Label.
            PackageResource resource = resources.SingleOrDefault(DelegateCache.isExactLabel ?? (DelegateCache.isExactLabel = DelegateCache.Instance.IsExactLabel));
            if (resource != null)
            {
                labels.Add(new PackageDefinition(new Nullable<long>(packageId), ResourceLookup.b("輸螩魮螬粳畛\ud8a1踒赺鸧蚈踸丨抆鄿\u36cf\ud8b1敐\ud87b畄胘聂㠕鱮㧻伟螑", 15), LabelSource.Image, resource));
            }
        }

        /// <summary>
        /// Add an email labels instructions label (ELIL) to the shipping template elements
        /// </summary>
        private static void AddEmailLabelInstructions(long packageId, IEnumerable<PackageResource> resources, ICollection<PackageDefinition> labels)
        {
            // Matching ignores case and compares ordinally.
            foreach (PackageResource resource in resources.Where(DelegateCache.startsWithLabel ?? (DelegateCache.startsWithLabel = DelegateCache.Instance.StartsWithLabel)))
            {
                // Replace removes every occurrence of the short key from the name. A Label exactly
                // equal to the key gives an empty name and false for the last argument; any other
                // matching Label gives true.
                labels.Add(new PackageDefinition(new Nullable<long>(packageId), resource.Label.Replace(ResourceLookup.b("輸螩魮", 2), ""), LabelSource.Image, resource, resource.Label != ResourceLookup.b("輸螩魮", 2)));
            }
        }

        /// <summary>
        /// Item element for one label in the category collection. The instance built in
        /// AddLabelElements has no label; the copies from CreateForData carry one.
        /// </summary>
        private class PackageLabelElement : ElementOutline
        {
            /// <summary>
            /// The reference to the image being displayed
            /// </summary>
            private PackageDefinition label;

            /// <summary>
            /// Constructor
            /// </summary>
            public PackageLabelElement(ProcessingContext context) : base(context)
            {
                // Each element gets its own holder, so image data is copied once per label and
                // only when the rotated image is first requested.
                RotatedImageHolder holder = new RotatedImageHolder();
                holder.lazyResource = new Lazy<string>(this.GetImageData);
                this.AddProperty(ResourceLookup.b("隡脥胉聟灕癃干\ue9d6墈\ud9ed郩\ud8db酵玢件", 13), this.GetPackageId);
                this.AddFunc(ResourceLookup.b("隡脥胉聟灕癃干\ue9d6墈\ud9ed郩\ud8db酵玢件", 13), holder.GetRotatedImage);
            }

            /// <summary>
            /// Create a copy of this element
            /// </summary>
            public override ElementOutline CreateForData(object data)
            {
                // The constructor runs before the initializer sets label. This still works because
                // the holder's Lazy reads this.label only when its Value is first requested.
                return new PackageLabelElement(this.GetProcessor) { label = (PackageDefinition) data };
            }

            /// <summary>
            /// Import base64 string of the image as text
            /// </summary>
            private string GetImageData()
            {
                // The resource is copied under the PNG format name; the resulting string is what
                // the holder rotates.
                return this.label.Resource.CopyToNamed(ImageFileHelper.GetImageFormatName(ImageFormat.Png));
            }

            /// <summary>
            /// The unique identifier for the label
            /// </summary>
            private object GetPackageId()
            {
                // Returned boxed; a null PackageID comes back as null.
                return this.label.PackageID;
            }

            private sealed class RotatedImageHolder
            {
                /// <summary>
                /// Import base64 string of the image as image
                /// </summary>
                public Lazy<string> lazyResource;

                public RotatedImageHolder()
                {
                }

                internal object GetRotatedImage()
                {
                    // Rotate90FlipNone turns the image 90 degrees clockwise without flipping. The
                    // Lazy caches the copied data, but rotation runs again on each call.
                    return ImageFileHelper.RotateImageFile(RotateFlipType.Rotate90FlipNone, this.lazyResource.Value);
                }
            }
        }

        /// <summary>
        /// Captured state for the callbacks; the fields must be set before the processor invokes
        /// any method here.
        /// </summary>
        private sealed class ShipmentClosure
        {
            /// <summary>
            /// Shipment getter
            /// </summary>
            public Func<ShipmentEntity> secondShipmentSource;

            /// <summary>
            /// Original Shipment getter
            /// </summary>
            public Func<ShipmentEntity> shipmentSource;

            /// <summary>
            /// Instance cached version of all labels curated for the template and its combinations
            /// </summary>
            public Lazy<List<PackageDefinition>> lazyLabels;

            /// <summary>
            /// The label being displayed in the return reference element
            /// </summary>
            public Lazy<PackageDefinition> lazyFirstLabel;

            public ShipmentClosure()
            {
            }

            internal List<PackageDefinition> LoadLabels()
            {
                // Labels come from the label shipment, not the shipment used for the status
                // checks.
                return FedExLabelBuilder.GetLabels(this.secondShipmentSource);
            }

            internal object GetTin()
            {
                // The TIN is read from the label shipment as well.
                return this.secondShipmentSource.Invoke().FedEx.CustomsRecipientTIN;
            }

            internal bool IsProcessed()
            {
                return this.shipmentSource.Invoke().Processed;
            }

            internal PackageDefinition FindFirstLabel()
            {
                // Returns null when no label has the fixed name, which HasUnformattedLabel relies
                // on.
                return this.lazyLabels.Value.FirstOrDefault(DelegateCache.hasNamedLabel ?? (DelegateCache.hasNamedLabel = DelegateCache.Instance.IsNamedLabel));
            }

            internal bool IsShipmentProcessed()
            {
                return this.shipmentSource.Invoke().Processed;
            }

            internal object GetVoided()
            {
                return this.shipmentSource.Invoke().Voided;
            }

            internal object GetLabelImage()
            {
                // Resource is read without a null check; this callback is registered only behind
                // HasUnformattedLabel.
                return ImageFileHelper.RotateImageFile(RotateFlipType.Rotate90FlipNone, this.lazyFirstLabel.Value.Resource.CopyToNamed(ImageFileHelper.GetImageFormatName(ImageFormat.Png)));
            }

            internal bool HasUnformattedLabel()
            {
                // `&&` short-circuits, so labels are loaded only when ActualLabelFormat is null.
                return this.shipmentSource.Invoke().ActualLabelFormat == null && this.lazyFirstLabel.Value != null;
            }

            internal IEnumerable GetCategoryLabels()
            {
                // The filter is deferred and runs each time the returned sequence is enumerated.
                return this.lazyLabels.Value.Where(DelegateCache.isCategoryLabel ?? (DelegateCache.isCategoryLabel = DelegateCache.Instance.IsCategoryLabel));
            }

            internal bool HasNoLabelFormat()
            {
                return this.shipmentSource.Invoke().ActualLabelFormat == null;
            }
        }

        /// <summary>
        /// Cached method calls
        /// </summary>
        [Serializable]
        private sealed class DelegateCache
        {
            /// <summary>
            /// Singleton instance
            /// </summary>
            public static readonly DelegateCache Instance = new DelegateCache();

            /// <summary>
            /// Each static delegate field starts null and is filled by the first call site that
            /// uses it; later calls reuse the stored delegate.
            /// </summary>
            public static Func<ImageFormat> pngFormat;

            public static Func<PackageDefinition, bool> hasNamedLabel;

            public static Func<PackageDefinition, bool> isCategoryLabel;

            public static Func<FedExPackageEntity, long> getPackageId;

            public static Func<PackageResource, bool> isShortLabel;

            public static Func<PackageResource, bool> hasPrefixLabel;

            public static Func<PackageResource, bool> isExactLabel;

            public static Func<PackageResource, bool> startsWithLabel;

            public DelegateCache()
            {
            }

            /// <summary>
            /// We are dealing only with png labels.
            /// </summary>
            internal ImageFormat GetPngFormat()
            {
                return ImageFormat.Png;
            }

            internal bool IsNamedLabel(PackageDefinition label)
            {
                return label.Name == ResourceLookup.b("輸螩魮螬粳畛\ud8a1踒赺鸧蚈路", 4);
            }

            internal bool IsCategoryLabel(PackageDefinition label)
            {
                // Only labels built by PackageLabelFactory carry Thermal in this code, so they are
                // what the category collection shows.
                return label.Category == LabelSource.Thermal;
            }

            internal long GetPackageIdValue(FedExPackageEntity package)
            {
                return package.FedExPackageID;
            }

            internal bool IsShortLabel(PackageResource resource)
            {
                // Exact, case-sensitive ordinal comparison.
                return resource.Label == ResourceLookup.b("輸螩魮", 2);
            }

            internal bool HasPrefixLabel(PackageResource resource)
            {
                // Culture-sensitive StartsWith, unlike the ordinal, case-insensitive check in
                // StartsWithLabel.
                return resource.Label.StartsWith(ResourceLookup.b("輸螩魮螬粳畛\ud8a1踗趫鹀跤鱶鑆踀跆踀", 16));
            }

            internal bool IsExactLabel(PackageResource resource)
            {
                return resource.Label == ResourceLookup.b("輸螩魮螬粳畛\ud8a1踗趫鹀跤鱶鑆踀跆踀", 15);
            }

            internal bool StartsWithLabel(PackageResource resource)
            {
                return resource.Label.StartsWith(ResourceLookup.b("輸螩魮螬粳畛", 12), StringComparison.OrdinalIgnoreCase);
            }
        }

        private sealed class PackageLabelFactory
        {
            /// <summary>
            /// The FedEx package id
            /// </summary>
            public long shipmentId;

            public PackageLabelFactory()
            {
            }

            internal PackageDefinition CreateLabel(PackageResource resource)
            {
                // Every label gets the same fixed name and the Thermal category, whatever the
                // resource's own Label.
                return new PackageDefinition(new Nullable<long>(this.shipmentId), ResourceLookup.b("輸螩魮螬粳畛\ud8a1踗趫鹀跤鱶鑆踀跆踀", 6), LabelSource.Thermal, resource);
            }
        }

        private sealed class LabelFactory
        {
            /// <summary>
            /// The FedEx package id
            /// </summary>
            public long shipmentId;

            public LabelFactory()
            {
            }

            internal PackageDefinition CreateLabel(PackageResource resource)
            {
                // The resource's own Label becomes the label name, with the Image category.
                return new PackageDefinition(new Nullable<long>(this.shipmentId), resource.Label, LabelSource.Image, resource);
            }
        }
    }

    /// <summary>
    /// Account repository for FedEx
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(CarrierShipmentType), ShipmentTypeCode.FedEx)]
    [ComponentRegistration(ComponentLifetime.Singleton)]
    public class FedExCarrier2 : AccountRepositoryBase<FedExAccountEntity, IFedExAccountEntity>, CarrierAccountRepository<FedExAccountEntity, IFedExAccountEntity>
    {
        /// <summary>
        /// The accounts currently in the database
        /// </summary>
        public override IEnumerable<FedExAccountEntity> LookupAccounts
        {
            get
            {
                // Results come straight from FedExAccountCache; this repository keeps no copy.
                return FedExAccountCache.GetAccounts();
            }
        }

        /// <summary>
        /// Clear the cached accounts
        /// </summary>
        public override void Reload()
        {
            FedExAccountCache.InvalidateCache();
        }

        /// <summary>
        /// Reload the accounts from the database
        /// </summary>
        public override void Save()
        {
            FedExAccountCache.Initialize();
        }

        /// <summary>
        /// Load the account with the given id
        /// </summary>
        public override FedExAccountEntity LookupAccountById(long accountId)
        {
            return FedExAccountCache.GetAccountById(accountId);
        }

        /// <summary>
        /// Load the default account
        /// </summary>
        public override FedExAccountEntity CurrentAccount
        {
            get
            {
                // The profile's account ID may be null; it is passed to RequireAccount unchanged.
                Nullable<long> accountId = base.GetShippingProfile(ShipmentTypeCode.FedEx).FedEx.FedExAccountID;
                return this.RequireAccount(ShipmentTypeCode.FedEx, accountId);
            }
        }

        /// <summary>
        /// All the accounts available from the store
        /// </summary>
        public override IEnumerable<IFedExAccountEntity> AllAccounts
        {
            get
            {
                // Read-only account views, distinct from the entities returned by LookupAccounts.
                return FedExAccountCache.GetReadOnlyAccounts();
            }
        }

        /// <summary>
        /// Save the given account
        /// </summary>
        public override void AddAccount(FedExAccountEntity account)
        {
            FedExAccountCache.SaveAccount(account);
        }

        /// <summary>
        /// Delete the account
        /// </summary>
        public override void RemoveAccount(FedExAccountEntity account)
        {
            FedExAccountCache.DeleteAccount(account);
        }

        /// <summary>
        /// Save an existing shipping account
        /// </summary>
        public override void AttachAccount<T>(T account)
        {
            // The `as` cast yields null for an account of any other type, and that null is passed
            // to AddAccount.
            this.AddAccount(account as FedExAccountEntity);
        }

        /// <summary>
        /// Delete the given account
        /// </summary>
        public override void DetachAccount<T>(T account)
        {
            // As with AttachAccount, an account of another type reaches RemoveAccount as null.
            this.RemoveAccount(account as FedExAccountEntity);
        }

        /// <summary>
        /// Gets the account for the given accountID
        /// </summary>
        public override IFedExAccountEntity GetAccountById(long accountId)
        {
            return FedExAccountCache.GetReadOnlyAccountById(accountId);
        }

        /// <summary>
        /// Gets the account ID from the shipment
        /// </summary>
        protected override Nullable<long> GetAccountIdForShipment(IShipmentEntity shipment)
        {
            // A null shipment gives a null ID instead of throwing.
            if (shipment == null) {
                return new Nullable<long>();
            }
            // A shipment without FedEx data also yields a null ID.
            return shipment.FedEx != null ? shipment.FedEx.FedExAccountID : new long?();
        }
    }
}
