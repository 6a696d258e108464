using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using RenvaTia.Shipping.ScanForms;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.ScanForm
{
    /// <summary>
    /// Creates scan forms
    /// </summary>
    public class UspsScanFormProvider : ScanFormProviderBase
    {
        /// <summary>
        /// Get all scan forms possible for USPS
        /// </summary>
        public IEnumerable<ScanForm2> GetSources()
        {
            // One form per account, materialized with ToList so later enumeration does not rebuild
            // the forms; no accounts gives an empty list.
            return GetAccounts().Select(CreateScanForm).ToList();
        }

        /// <summary>
        /// Get the USPS accounts
        /// </summary>
        protected virtual IEnumerable<UspsAccountEntity> GetAccounts()
        {
            return UspsAccountRepository.UspsAccounts;
        }

        /// <summary>
        /// Create the scan form for the given account
        /// </summary>
        protected virtual ScanForm2 CreateScanForm(UspsAccountEntity account)
        {
            // The account's UspsReseller value is cast straight to UspsResellerType, so the stored
            // number must match that enum.
            return new UspsAccountScanForm(new UspsResellerScanFormType((UspsResellerType) account.UspsReseller), account);
        }

        /// <summary>
        /// Whether there are any accounts loaded that can be used to create a SCAN form.
        /// </summary>
        public virtual bool HasInitialAccount()
        {
            // Only accounts whose pending state is None count; accounts still pending do not make
            // this true.
            return UspsAccountRepository.UspsAccountsReadOnly.Any(x => x.PendingInitialAccount == (int)AccountSetupMode.None);
        }
    }

    /// <summary>
    /// Scan form for a single USPS account; the account is fixed at construction.
    /// </summary>
    public class UspsAccountScanForm : ScanFormBase
    {
        private readonly UspsAccountEntity account;

        /// <summary>
        /// Convenience constructor that supplies a log4net logger for this type.
        /// </summary>
        public UspsAccountScanForm(IScanFormResellerType resellerType, UspsAccountEntity account) : this(resellerType, account, LogManager.GetLogger(typeof(UspsAccountScanForm)))
        {

        }

        public UspsAccountScanForm(IScanFormResellerType resellerType, UspsAccountEntity account, ILog log) : base(resellerType, log, ShipmentTypeCode.Usps)
        {
            this.account = account;
        }

        /// <summary>
        /// Get the account that the SCAN form should be created for
        /// </summary>
        public override IEntity2 GetEntity()
        {
            return account;
        }

        /// <summary>
        /// Description of the reseller type
        /// </summary>
        public override string GetSourceName() => EnumDescriptions.GetDescription(PostalCarrierSupport.GetResellerType(GetShipmentType()));

        /// <summary>
        /// Gets the scan form processor
        /// </summary>
        public override IScanFormProcessor CreateLoader(ILifetimeScope lifetimeScope)
        {
            // The API client gets the same reseller as the form, so the processor talks to the
            // account's own reseller.
            return new UspsScanFormProcessor(new UspsApiClient(lifetimeScope, (UspsResellerType)account.UspsReseller));
        }

        /// <summary>
        /// Account description
        /// </summary>
        protected override string GetAccountLabel() => account.Description;

        /// <summary>
        /// Add the USPS-specific predicates
        /// </summary>
        protected override void ApplyRelations(RelationPredicateBucket bucket)
        {
            // Service types for which ShipmentTypeManager.IsSpecialPostalService holds; shipments
            // of these services qualify whatever their processed date.
            int[] serviceTypes = EnumDescriptions.GetEnumList<PostalServiceType>().Where(x => ShipmentTypeManager.IsSpecialPostalService(x.Value))
                .Select(x => (int) x.Value)
                .ToArray();

            // The where clause has the form (processed up to -> today, service type in serviceTypes)
            bucket.PredicateExpression.Add(
                (ShipmentFields.ProcessedDate > DateTime.Now.Date.ToUniversalTime() | PostalShipmentFields.Service == serviceTypes) &
                UspsShipmentFields.ScanFormBatchID == DBNull.Value &
                UspsShipmentFields.UspsAccountID == account.UspsAccountID &
                (!(PostalShipmentFields.Service == (int)PostalServiceType.ExpressMail &
                (PostalShipmentFields.PackagingType == (int)PostalPackagingType.Box | PostalShipmentFields.PackagingType == (int)PostalPackagingType.Flatrate))));

            // The predicate filters on UspsShipment fields, so this relation joins that table;
            // without it those fields cannot be resolved.
            bucket.Relations.Add(PostalShipmentEntity.Relations.UspsShipmentEntityUsingShipmentID);
        }
    }
}
