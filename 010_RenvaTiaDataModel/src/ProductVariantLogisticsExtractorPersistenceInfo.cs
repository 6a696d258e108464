/*
 * Registers database mapping metadata for three entities (the catalog Boolean value, the catalog
 * string value and the product variant) with the LLBLGen Pro persistence-info base class. Each
 * private Init method first declares an element with its field count through AddElementMapping,
 * then adds one AddElementFieldMapping per field. The field mappings pass the column's
 * nullability, length, precision, scale, identity flag, .NET type and the field's position from
 * the entity's FieldIndex enum. The methods share no fields; everything they produce goes into the
 * base class.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Xml.Serialization;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;
using RenvaTia.Data.Model;

namespace RenvaTia.Data.Model
{
	/// <summary>
	/// Persistence info provider for the ProductVariantLogisticsExtractorPersistenceInfo class which is used by the framework.
	/// </summary>
	internal partial class ProductVariantLogisticsExtractorPersistenceInfo : PersistenceInfoProviderBase
	{
		#region Private Methods

		/// <summary>
		/// Inits the PersistenceInfo object for entity/subtype: 'RenvaTia.Data.Model.EntityClasses.ProductCatalogBooleanValueEntity'.<br/><br/>
		/// </summary>
		private void InitProductCatalogBooleanValueEntityMappings()
		{
			const int poolSize					= 3;
			// The field count of 5 must equal the number of AddElementFieldMapping calls that
			// follow, here five. Adding or removing a field mapping without changing this count
			// leaves the element and its fields out of step.
			base.AddElementMapping(NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), 5, 0);
			// The key column is registered as non-nullable, with precision 19 for its Int64 type
			// and no identity flag. That differs from the string-value entity's key, which is
			// flagged as identity.
			base.AddElementFieldMapping(NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), false, NullEntity.Get(string.Empty, poolSize), 0, 19, 0, false, "", null, typeof(System.Int64), (int)ProductCatalogBooleanValueFieldIndex.ProductCatalogBooleanValueID);
			// The true in fourth position marks the column as nullable. In this entity, only the
			// key is non-nullable.
			base.AddElementFieldMapping(NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), true, NullEntity.Get(string.Empty, poolSize), 0, 19, 0, false, "", null, typeof(System.Int64), (int)ProductCatalogBooleanValueFieldIndex.ManagedProductID);
			// Boolean columns take 0 for length, precision and scale, so only the nullable flag
			// and the .NET type set their mapping.
			base.AddElementFieldMapping(NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), true, NullEntity.Get(string.Empty, poolSize), 0, 0, 0, false, "", null, typeof(System.Boolean), (int)ProductCatalogBooleanValueFieldIndex.ProductVariantValue);
			base.AddElementFieldMapping(NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), true, NullEntity.Get(string.Empty, poolSize), 0, 0, 0, false, "", null, typeof(System.Boolean), (int)ProductCatalogBooleanValueFieldIndex.NormalizedProductVariantValue);
			// The cast enum value places the mapping at that field's slot, so each field needs its
			// own FieldIndex member.
			base.AddElementFieldMapping(NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), true, NullEntity.Get(string.Empty, poolSize), 0, 0, 0, false, "", null, typeof(System.Boolean), (int)ProductCatalogBooleanValueFieldIndex.InheritedProductVariantValue);
		}


		/// <summary>
		/// Inits the PersistenceInfo object for entity/subtype: 'RenvaTia.Data.Model.EntityClasses.ProductCatalogStringValueEntity'.<br/><br/>
		/// </summary>
		private void InitProductCatalogStringValueEntityMappings()
		{
			const int poolSize					= 5;
			base.AddElementMapping(NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), 7, 0);
			// This is the only mapping in the file with the identity flag set to true. Here the
			// argument after that flag is a pooled value rather than the empty string that every
			// non-identity mapping passes.
			base.AddElementFieldMapping(NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), false, NullEntity.Get(string.Empty, poolSize), 0, 19, 0, true, NullEntity.Get(string.Empty, poolSize), null, typeof(System.Int64), (int)ProductCatalogStringValueFieldIndex.ProductCatalogStringValueID);
			// Unlike the Boolean-value entity, the string-value entity marks all seven columns as
			// non-nullable, including this reference column.
			base.AddElementFieldMapping(NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), false, NullEntity.Get(string.Empty, poolSize), 0, 19, 0, false, "", null, typeof(System.Int64), (int)ProductCatalogStringValueFieldIndex.ManagedProductID);
			// A string column uses maximum length instead of precision, here 100 characters, with
			// precision and scale left at 0.
			base.AddElementFieldMapping(NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), false, NullEntity.Get(string.Empty, poolSize), 100, 0, 0, false, "", null, typeof(System.String), (int)ProductCatalogStringValueFieldIndex.Name);
			// The value column allows 2048 characters, much wider than the 100-character name and
			// normalized value.
			base.AddElementFieldMapping(NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), false, NullEntity.Get(string.Empty, poolSize), 2048, 0, 0, false, "", null, typeof(System.String), (int)ProductCatalogStringValueFieldIndex.ProductVariantValue);
			// DateTime is mapped without length or precision, and the column is non-nullable.
			base.AddElementFieldMapping(NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), false, NullEntity.Get(string.Empty, poolSize), 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ProductCatalogStringValueFieldIndex.LastModified);
			base.AddElementFieldMapping(NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), false, NullEntity.Get(string.Empty, poolSize), 0, 19, 0, false, "", null, typeof(System.Int64), (int)ProductCatalogStringValueFieldIndex.ParentStoreID);
			// The normalized value is capped at 100 characters while the raw value allows 2048.
			// Changing either length here does not change the other.
			base.AddElementFieldMapping(NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), false, NullEntity.Get(string.Empty, poolSize), 100, 0, 0, false, "", null, typeof(System.String), (int)ProductCatalogStringValueFieldIndex.NormalizedProductVariantValue);
		}


		/// <summary>
		/// Inits the PersistenceInfo object for entity/subtype: 'RenvaTia.Data.Model.EntityClasses.ProductVariantEntity'.<br/><br/>
		/// </summary>
		private void InitProductVariantEntityMappings()
		{
			const int poolSize					= 9;
			// The count of 11 matches the eleven field mappings below. Keep the two in step when
			// fields change.
			base.AddElementMapping(NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), 11, 0);
			base.AddElementFieldMapping(NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), false, NullEntity.Get(string.Empty, poolSize), 0, 19, 0, false, "", null, typeof(System.Int64), (int)ProductVariantFieldIndex.ProductVariantID);
			base.AddElementFieldMapping(NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), false, NullEntity.Get(string.Empty, poolSize), 0, 19, 0, false, "", null, typeof(System.Int64), (int)ProductVariantFieldIndex.ManagedProductID);
			// IsAvailable and Active are separate non-nullable Boolean columns, each with its own
			// field index.
			base.AddElementFieldMapping(NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), false, NullEntity.Get(string.Empty, poolSize), 0, 0, 0, false, "", null, typeof(System.Boolean), (int)ProductVariantFieldIndex.IsAvailable);
			base.AddElementFieldMapping(NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), false, NullEntity.Get(string.Empty, poolSize), 0, 0, 0, false, "", null, typeof(System.Boolean), (int)ProductVariantFieldIndex.Active);
			// Guid columns, like Booleans, carry no length or precision, and both Guid fields here
			// are non-nullable.
			base.AddElementFieldMapping(NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), false, NullEntity.Get(string.Empty, poolSize), 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProductVariantFieldIndex.ExternalID);
			base.AddElementFieldMapping(NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), false, NullEntity.Get(string.Empty, poolSize), 0, 0, 0, false, "", null, typeof(System.Guid), (int)ProductVariantFieldIndex.CatalogProductID);
			// The two image references are the only nullable columns in this entity, so a variant
			// can be stored without either image.
			base.AddElementFieldMapping(NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), true, NullEntity.Get(string.Empty, poolSize), 0, 19, 0, false, "", null, typeof(System.Int64), (int)ProductVariantFieldIndex.ImageFileInstanceID);
			base.AddElementFieldMapping(NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), true, NullEntity.Get(string.Empty, poolSize), 0, 19, 0, false, "", null, typeof(System.Int64), (int)ProductVariantFieldIndex.Image500FileInstanceID);
			// Int32 columns get precision 10, compared with 19 for the Int64 columns elsewhere in
			// this file.
			base.AddElementFieldMapping(NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), false, NullEntity.Get(string.Empty, poolSize), 0, 10, 0, false, "", null, typeof(System.Int32), (int)ProductVariantFieldIndex.ProductVariantState);
			base.AddElementFieldMapping(NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), false, NullEntity.Get(string.Empty, poolSize), 0, 0, 0, false, "", null, typeof(System.Boolean), (int)ProductVariantFieldIndex.IsConfigured);
			// This is the last of the eleven mappings that the count passed to AddElementMapping
			// above must match.
			base.AddElementFieldMapping(NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), NullEntity.Get(string.Empty, poolSize), false, NullEntity.Get(string.Empty, poolSize), 0, 0, 0, false, "", null, typeof(System.Boolean), (int)ProductVariantFieldIndex.IsDeleted);
		}
		#endregion

	}
}
