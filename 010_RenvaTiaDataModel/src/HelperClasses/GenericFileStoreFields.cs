/*
 * Exposes each column of the generic file store entity as a static read-only LLBLGen Pro
 * EntityField2, so callers can name fields in filters, sort clauses and projections without
 * building them by hand. Every getter follows the same path: it passes its own
 * GenericFileStoreFieldIndex member to EntityFieldFactory.Create and casts the result to
 * EntityField2. The class holds no fields or other state, so no getter depends on another and they
 * can be read in any order. A getter is correct only if the index it passes matches its own name,
 * and nothing here checks that pairing.
 */
using System;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity GenericFileStoreEntity</summary>
	public class GenericFileStoreFields
	{
		/// <summary>Creates a new GenericFileStoreEntity.StoreID_Store field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID_Store
		{
			// StoreID_Store and StoreID further down pass different index members, so the two
			// properties yield separate fields even though their names overlap.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.StoreID_Store);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// The explicit cast throws InvalidCastException if the factory hands back an object
			// that is not an EntityField2, while a null result passes through as null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.RowVersion);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.License field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 License
		{
			// Nothing in this class checks that the index matches the property name, so passing
			// the wrong member would silently yield another column's field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.License);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.Edition field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Edition
		{
			// The getter has no backing field, so this class keeps no instance between reads, and
			// each access goes to the factory again.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.Edition);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.TypeCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeCode
		{
			// Being static, this property needs no entity object to be read. It describes the
			// column, not a value held by a loaded row.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.TypeCode);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.Enabled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Enabled
		{
			// Every getter uses this same index-to-factory path, so a change to how fields are
			// built belongs in the factory, not in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.Enabled);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.SetupComplete field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetupComplete
		{
			// Only the GenericFileStoreFieldIndex member differs between getters. The return type
			// and the cast are identical across the class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.SetupComplete);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.StoreName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreName
		{
			// Because no state is shared, concurrent reads from several threads touch nothing in
			// this class. Any sharing would happen inside the factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.StoreName);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.Company field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Company
		{
			// Reading the property twice calls Create twice. Whether the two results are the same
			// object is decided by the factory, not here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.Company);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.Street1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street1
		{
			// Street1, Street2 and Street3 each pass their own index member, so a filter on one
			// street line does not match the others.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.Street1);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.Street2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street2
		{
			// Keep this index as Street2. Swapping it with a neighbour would still compile because
			// all members share the same enum type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.Street2);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.Street3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street3
		{
			// This follows the same path as the two lines above: an index member goes in and an
			// EntityField2 comes out, with no extra handling.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.Street3);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.City field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 City
		{
			// Renaming this property changes the member that callers use, but the column it
			// reaches is fixed by the index member passed.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.City);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.StateProvCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StateProvCode
		{
			// This getter sets no alias, expression or aggregate on the returned field. It hands
			// back whatever the factory builds.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.StateProvCode);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.PostalCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostalCode
		{
			// Because the result is typed EntityField2, it can be passed wherever the library
			// expects that type without a further cast.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.PostalCode);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.CountryCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryCode
		{
			// An enum member outside the defined range cannot reach the factory from here, since
			// each getter names one fixed member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.CountryCode);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.Phone field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Phone
		{
			// The cast is checked at run time, so a mismatch between the factory's output and
			// EntityField2 shows up on first read, not at compile time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.Phone);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.Fax field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fax
		{
			// A null from the factory is returned unchanged, since a reference cast lets null
			// through.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.Fax);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.Email field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email
		{
			// Email is a separate index from EmailAccountID and the other Email-prefixed fields
			// further down.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.Email);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.Website field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Website
		{
			// Each access is one factory call with one enum argument, so the cost of a read is
			// whatever Create does for that index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.Website);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.AutoDownload field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownload
		{
			// AutoDownload, AutoDownloadMinutes and AutoDownloadOnlyAway are three distinct index
			// members, and each is returned as its own field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.AutoDownload);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.AutoDownloadMinutes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadMinutes
		{
			// The getter passes only the index. The unit in the name is not enforced or converted
			// anywhere in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.AutoDownloadMinutes);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.AutoDownloadOnlyAway field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadOnlyAway
		{
			// As with the two properties above, pairing this name with its index is the only thing
			// that ties it to its column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.AutoDownloadOnlyAway);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.DomesticAddressValidationSetting field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DomesticAddressValidationSetting
		{
			// The domestic setting and the international setting below use separate index members,
			// so each must be filtered on through its own property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.DomesticAddressValidationSetting);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.InternationalAddressValidationSetting field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InternationalAddressValidationSetting
		{
			// Keep the name and the index member identical. That match can be checked only by
			// reading the code, not by the compiler.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.InternationalAddressValidationSetting);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.ComputerDownloadPolicy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComputerDownloadPolicy
		{
			// Like every getter here, this one has no setter, so callers cannot replace the field
			// that a property returns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.ComputerDownloadPolicy);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.DefaultEmailAccountID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefaultEmailAccountID
		{
			// DefaultEmailAccountID and EmailAccountID pass different index members, so they lead
			// to different fields despite their similar names.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.DefaultEmailAccountID);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.ManualOrderPrefix field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPrefix
		{
			// ManualOrderPrefix and ManualOrderPostfix are paired by name only. Nothing here links
			// their two fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.ManualOrderPrefix);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.ManualOrderPostfix field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPostfix
		{
			// This follows the same pattern as the prefix above. Swapping their index members
			// would compile and silently reverse the two columns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.ManualOrderPostfix);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.InitialDownloadDays field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadDays
		{
			// The property returns the field, not a number of days. Any check on the value is left
			// to the code that uses it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.InitialDownloadDays);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.InitialDownloadOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadOrder
		{
			// Both InitialDownload properties share a name prefix, but they pass separate index
			// members and return separate fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.InitialDownloadOrder);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.InsureShipClientID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipClientID
		{
			// The client ID and the API key below come from two separate index members and are
			// read independently.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.InsureShipClientID);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.InsureShipApiKey field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipApiKey
		{
			// This getter reads no stored data. It only asks the factory for the field object.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.InsureShipApiKey);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.WarehouseStoreID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WarehouseStoreID
		{
			// WarehouseStoreID is a separate index from both StoreID properties in this class and
			// is not derived from them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.WarehouseStoreID);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.ManagedInHub field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManagedInHub
		{
			// Reading this property has no side effects in this class beyond the factory call
			// itself.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.ManagedInHub);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.OrderSourceID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderSourceID
		{
			// The index member, not the property's position in this class, decides which column
			// the field stands for.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.OrderSourceID);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.PlatformAmazonCarrierID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlatformAmazonCarrierID
		{
			// The name is passed through only as an index member, and no lookup happens here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.PlatformAmazonCarrierID);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.ContinuationToken field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContinuationToken
		{
			// Like the other getters, this one returns a field object for building queries, not
			// the token value held by any row.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.ContinuationToken);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.ShouldMigrate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShouldMigrate
		{
			// A flag-like name does not make the returned field a boolean here. The type is
			// EntityField2 for every property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.ShouldMigrate);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.StoreID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID
		{
			// StoreID passes its own index member, which is distinct from the one used by
			// StoreID_Store at the top of the class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.StoreID);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.FileFormat field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FileFormat
		{
			// FileFormat and FileSource use separate index members, so filtering on one does not
			// constrain the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.FileFormat);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.FileSource field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FileSource
		{
			// The getter returns the same type whatever values the column can hold. No mapping to
			// an enum occurs here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.FileSource);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.DiskFolder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DiskFolder
		{
			// DiskFolder, FtpFolder and EmailIncomingFolder are separate index members, and each
			// has its own getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.DiskFolder);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.FtpAccountID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FtpAccountID
		{
			// The account ID field is returned on its own. This getter makes no join to another
			// entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.FtpAccountID);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.FtpFolder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FtpFolder
		{
			// This follows the same path as the other folder properties: one index member, one
			// factory call and one cast.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.FtpFolder);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.EmailAccountID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EmailAccountID
		{
			// This is distinct from DefaultEmailAccountID above. Callers must pick the property
			// whose index matches the column they mean.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.EmailAccountID);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.EmailIncomingFolder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EmailIncomingFolder
		{
			// Folder names are not checked or normalised here. The property only supplies the
			// field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.EmailIncomingFolder);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.EmailFolderValidityID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EmailFolderValidityID
		{
			// EmailFolderValidityID and EmailFolderLastMessageID are separate index members read
			// by separate getters.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.EmailFolderValidityID);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.EmailFolderLastMessageID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EmailFolderLastMessageID
		{
			// Each read asks the factory afresh, so an earlier read of this property does not
			// change what the next one returns in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.EmailFolderLastMessageID);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.EmailOnlyUnread field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EmailOnlyUnread
		{
			// Like every property here, this one is static and read-only, and the index member is
			// its only input.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.EmailOnlyUnread);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.NamePatternMatch field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NamePatternMatch
		{
			// NamePatternMatch and NamePatternSkip are distinct index members. No pattern is
			// parsed or applied here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.NamePatternMatch);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.NamePatternSkip field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NamePatternSkip
		{
			// Swapping this index with the match pattern's index would still compile, since both
			// are members of the same enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.NamePatternSkip);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.SuccessAction field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SuccessAction
		{
			// SuccessAction and ErrorAction, with their MoveFolder fields, form two parallel
			// pairs, and each property passes its own index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.SuccessAction);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.SuccessMoveFolder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SuccessMoveFolder
		{
			// The move folder field is returned whatever the success action is. No condition links
			// the two here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.SuccessMoveFolder);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.ErrorAction field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErrorAction
		{
			// This mirrors SuccessAction above but passes the ErrorAction index, so the two
			// properties return separate fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.ErrorAction);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.ErrorMoveFolder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErrorMoveFolder
		{
			// This passes the ErrorMoveFolder index. Using the SuccessMoveFolder member by mistake
			// would compile and read the wrong column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.ErrorMoveFolder);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.XmlXsltFileName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 XmlXsltFileName
		{
			// XmlXsltFileName and XmlXsltContent are separate index members. This getter opens or
			// reads no file.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.XmlXsltFileName);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.XmlXsltContent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 XmlXsltContent
		{
			// Only the field object is built. The content stored in the column is not loaded by
			// this property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.XmlXsltContent);}
		}
		/// <summary>Creates a new GenericFileStoreEntity.FlatImportMap field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FlatImportMap
		{
			// This is the last getter in the class. A column added after it needs a matching index
			// member and the same factory-and-cast body.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GenericFileStoreFieldIndex.FlatImportMap);}
		}
	}
}
