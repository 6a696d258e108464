/*
 * Captures the shipping settings in a getter-only snapshot, with every stored column copied in the
 * constructor. Three properties turn the stored lists of shipment types into enum sequences on
 * demand. Nothing in the snapshot refers to other entities, so the object map only receives this
 * copy under its source. Both AsReadOnly overloads return the snapshot itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Collections;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ShippingSettingsEntity.</summary>
	[Serializable]
	public partial class ReadOnlyShippingSettingsEntity : IShippingSettingsEntity
	{
		internal protected ReadOnlyShippingSettingsEntity(IShippingSettingsEntity source, IDictionary<object, object> objectMap)
		{
			// The copy is entered into the map first, as in the other read-only copies, even
			// though no related entity is converted afterwards.
			objectMap[source] = this;
			ShippingSettingsID = source.ShippingSettingsID;
			// The three Internal strings are kept in their stored form. ActivatedTypes,
			// ConfiguredTypes and ExcludedTypes are derived from them when read, not here.
			InternalActivated = source.InternalActivated;
			InternalConfigured = source.InternalConfigured;
			InternalExcluded = source.InternalExcluded;
			DefaultType = source.DefaultType;
			BlankPhoneOption = source.BlankPhoneOption;
			BlankPhoneNumber = source.BlankPhoneNumber;
			InsurancePolicy = source.InsurancePolicy;
			// A null InsuranceLastAgreed stays null, so readers can tell a date that was never set
			// from any real date.
			InsuranceLastAgreed = source.InsuranceLastAgreed;
			// Account names, passwords and keys are taken over unchanged, with no trimming or
			// check for empty values.
			FedExUsername = source.FedExUsername;
			FedExPassword = source.FedExPassword;
			FedExMaskAccount = source.FedExMaskAccount;
			FedExThermalDocTab = source.FedExThermalDocTab;
			FedExThermalDocTabType = source.FedExThermalDocTabType;
			FedExInsuranceProvider = source.FedExInsuranceProvider;
			// Each carrier's insurance provider number and PennyOne flag are copied as two
			// independent values; no combination is enforced here.
			FedExInsurancePennyOne = source.FedExInsurancePennyOne;
			UpsAccessKey = source.UpsAccessKey;
			UpsInsuranceProvider = source.UpsInsuranceProvider;
			UpsInsurancePennyOne = source.UpsInsurancePennyOne;
			EndiciaCustomsCertify = source.EndiciaCustomsCertify;
			EndiciaCustomsSigner = source.EndiciaCustomsSigner;
			EndiciaThermalDocTab = source.EndiciaThermalDocTab;
			EndiciaThermalDocTabType = source.EndiciaThermalDocTabType;
			EndiciaAutomaticExpress1 = source.EndiciaAutomaticExpress1;
			EndiciaAutomaticExpress1Account = source.EndiciaAutomaticExpress1Account;
			EndiciaInsuranceProvider = source.EndiciaInsuranceProvider;
			WorldShipLaunch = source.WorldShipLaunch;
			UspsAutomaticExpress1 = source.UspsAutomaticExpress1;
			UspsAutomaticExpress1Account = source.UspsAutomaticExpress1Account;
			UspsInsuranceProvider = source.UspsInsuranceProvider;
			Express1EndiciaCustomsCertify = source.Express1EndiciaCustomsCertify;
			Express1EndiciaCustomsSigner = source.Express1EndiciaCustomsSigner;
			Express1EndiciaThermalDocTab = source.Express1EndiciaThermalDocTab;
			Express1EndiciaThermalDocTabType = source.Express1EndiciaThermalDocTabType;
			Express1EndiciaSingleSource = source.Express1EndiciaSingleSource;
			OnTracInsuranceProvider = source.OnTracInsuranceProvider;
			OnTracInsurancePennyOne = source.OnTracInsurancePennyOne;
			IParcelInsuranceProvider = source.IParcelInsuranceProvider;
			IParcelInsurancePennyOne = source.IParcelInsurancePennyOne;
			Express1UspsSingleSource = source.Express1UspsSingleSource;
			UpsMailInnovationsEnabled = source.UpsMailInnovationsEnabled;
			WorldShipMailInnovationsEnabled = source.WorldShipMailInnovationsEnabled;
			// This list of excluded shipment types is kept only as a string. Unlike the three
			// lists above, it has no parsed counterpart in this class.
			InternalBestRateExcludedShipmentTypes = source.InternalBestRateExcludedShipmentTypes;
			ShipSenseEnabled = source.ShipSenseEnabled;
			ShipSenseUniquenessXml = source.ShipSenseUniquenessXml;
			// The ShipSense shipment identifiers are plain longs copied as they are, with no
			// ordering check between the processed and end values.
			ShipSenseProcessedShipmentID = source.ShipSenseProcessedShipmentID;
			ShipSenseEndShipmentID = source.ShipSenseEndShipmentID;
			AutoCreateShipments = source.AutoCreateShipments;
			FedExFimsEnabled = source.FedExFimsEnabled;
			FedExFimsUsername = source.FedExFimsUsername;
			FedExFimsPassword = source.FedExFimsPassword;
			// The edit limit and loader timeout are copied without range checks, so stored zero or
			// negative values reach readers unchanged.
			ShipmentEditLimit = source.ShipmentEditLimit;
			ShipmentsLoaderEnsureFiltersLoadedTimeout = source.ShipmentsLoaderEnsureFiltersLoadedTimeout;
			DalvaVelApiKey = source.DalvaVelApiKey;
			ShipmentDateCutoffJson = source.ShipmentDateCutoffJson;
			OrderLookupFieldLayout = source.OrderLookupFieldLayout;
			UpsAllowNoDims = source.UpsAllowNoDims;
			DalvaVelAccountID = source.DalvaVelAccountID;
			DhlEcommerceInsuranceProvider = source.DhlEcommerceInsuranceProvider;
			DhlEcommerceInsurancePennyOne = source.DhlEcommerceInsurancePennyOne;
		}

		public bool ShippingSettingsID { get; }
		public string InternalActivated { get; }
		public string InternalConfigured { get; }
		public string InternalExcluded { get; }
		/// <summary>
		/// Re-parsed from InternalActivated on every enumeration through
		/// ParseDelimitedList&lt;int&gt; from the shared collections library. Each number is cast
		/// straight to ShipmentTypeCode, and an enum cast does not validate. For example, a stored
		/// 99 with no matching member comes out as (ShipmentTypeCode)99 rather than failing.
		/// </summary>
		public IEnumerable<RenvaTia.Shipping.ShipmentTypeCode> ActivatedTypes => InternalActivated.ParseDelimitedList<int>().Select(x => (RenvaTia.Shipping.ShipmentTypeCode)x);
		/// <summary>
		/// Built the same way from InternalConfigured, so a caller that enumerates more than once
		/// parses the string again each time.
		/// </summary>
		public IEnumerable<RenvaTia.Shipping.ShipmentTypeCode> ConfiguredTypes => InternalConfigured.ParseDelimitedList<int>().Select(x => (RenvaTia.Shipping.ShipmentTypeCode)x);
		/// <summary>
		/// Built the same way from InternalExcluded. The result is lazy, so parsing happens only
		/// when the sequence is enumerated, not when the snapshot is built.
		/// </summary>
		public IEnumerable<RenvaTia.Shipping.ShipmentTypeCode> ExcludedTypes => InternalExcluded.ParseDelimitedList<int>().Select(x => (RenvaTia.Shipping.ShipmentTypeCode)x);
		public int DefaultType { get; }
		public int BlankPhoneOption { get; }
		public string BlankPhoneNumber { get; }
		public string InsurancePolicy { get; }
		public System.Nullable<DateTime> InsuranceLastAgreed { get; }
		public string FedExUsername { get; }
		public string FedExPassword { get; }
		public bool FedExMaskAccount { get; }
		public bool FedExThermalDocTab { get; }
		public int FedExThermalDocTabType { get; }
		public int FedExInsuranceProvider { get; }
		public bool FedExInsurancePennyOne { get; }
		public string UpsAccessKey { get; }
		public int UpsInsuranceProvider { get; }
		public bool UpsInsurancePennyOne { get; }
		public bool EndiciaCustomsCertify { get; }
		public string EndiciaCustomsSigner { get; }
		public bool EndiciaThermalDocTab { get; }
		public int EndiciaThermalDocTabType { get; }
		public bool EndiciaAutomaticExpress1 { get; }
		public long EndiciaAutomaticExpress1Account { get; }
		public int EndiciaInsuranceProvider { get; }
		public bool WorldShipLaunch { get; }
		public bool UspsAutomaticExpress1 { get; }
		public long UspsAutomaticExpress1Account { get; }
		public int UspsInsuranceProvider { get; }
		public bool Express1EndiciaCustomsCertify { get; }
		public string Express1EndiciaCustomsSigner { get; }
		public bool Express1EndiciaThermalDocTab { get; }
		public int Express1EndiciaThermalDocTabType { get; }
		public bool Express1EndiciaSingleSource { get; }
		public int OnTracInsuranceProvider { get; }
		public bool OnTracInsurancePennyOne { get; }
		public int IParcelInsuranceProvider { get; }
		public bool IParcelInsurancePennyOne { get; }
		public bool Express1UspsSingleSource { get; }
		public bool UpsMailInnovationsEnabled { get; }
		public bool WorldShipMailInnovationsEnabled { get; }
		public string InternalBestRateExcludedShipmentTypes { get; }
		public bool ShipSenseEnabled { get; }
		public string ShipSenseUniquenessXml { get; }
		public long ShipSenseProcessedShipmentID { get; }
		public long ShipSenseEndShipmentID { get; }
		public bool AutoCreateShipments { get; }
		public bool FedExFimsEnabled { get; }
		public string FedExFimsUsername { get; }
		public string FedExFimsPassword { get; }
		public int ShipmentEditLimit { get; }
		public int ShipmentsLoaderEnsureFiltersLoadedTimeout { get; }
		public string DalvaVelApiKey { get; }
		public string ShipmentDateCutoffJson { get; }
		public string OrderLookupFieldLayout { get; }
		public bool UpsAllowNoDims { get; }
		public string DalvaVelAccountID { get; }
		public int DhlEcommerceInsuranceProvider { get; }
		public bool DhlEcommerceInsurancePennyOne { get; }

		/// <summary>
		/// Returns this snapshot as it is; the map parameter is ignored.
		/// </summary>
		public IShippingSettingsEntity AsReadOnly() => this;
		public IShippingSettingsEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
