/*
 * Registers with the LLBLGen Pro persistence info provider how each of the 26 LabelSheet fields
 * maps to storage. One element mapping is added first with a field count of 26 and element index
 * 0, then one field mapping per field with indexes 0 through 25 in order. Every element, column
 * and type name argument is the same string, taken from the runtime type name of
 * NullEntity.Instance. The mappings therefore differ only in field name, nullability, length,
 * precision, scale, .NET type and index.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.ORMSupportClasses.FactoryClasses;
using SqlServerSpatialTypes = System.Data.SqlTypes;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model
{
	/// <summary>
	/// Persistence Info Provider holding the entities' field mappings.
	/// </summary>
	internal partial class LabelSheetPersistenceInfo : PersistenceInfoProviderBase
	{
		/// <summary>Initializes the PersistenceInfoProvider instance with the information for the LabelSheet's fields.</summary>
		private void InitClassMemberEntityFieldInfos()
		{
			// 
			// Init element mappings
			// 
			this.AddElementMapping(NullEntity.Instance.GetType().ToString(), NullEntity.Instance.GetType().ToString(), NullEntity.Instance.GetType().ToString(), NullEntity.Instance.GetType().ToString(), 26, 0);
			// The first mapping added above declares 26 fields, and the indexes here run from 0 to
			// 25, so adding or removing a field means changing that count and renumbering the
			// later indexes together. LabelSheetID is a non-nullable Int64 with precision 19, and
			// its identity flag is false, as it is for every field in this method.
			this.AddElementFieldMapping(NullEntity.Instance.GetType().ToString(), "LabelSheetID", NullEntity.Instance.GetType().ToString(), false, NullEntity.Instance.GetType().ToString(), 0, (byte)19, (byte)0, false, "", null, typeof(System.Int64), 0);
			this.AddElementFieldMapping(NullEntity.Instance.GetType().ToString(), "TemplateID", NullEntity.Instance.GetType().ToString(), false, NullEntity.Instance.GetType().ToString(), 0, (byte)19, (byte)0, false, "", null, typeof(System.Int64), 1);
			// Version is a non-nullable Int32 with precision 10, which is enough digits for any
			// Int32 value.
			this.AddElementFieldMapping(NullEntity.Instance.GetType().ToString(), "Version", NullEntity.Instance.GetType().ToString(), false, NullEntity.Instance.GetType().ToString(), 0, (byte)10, (byte)0, false, "", null, typeof(System.Int32), 2);
			// Boolean fields such as Deleted carry zero length, precision and scale, because none
			// of these apply to a flag.
			this.AddElementFieldMapping(NullEntity.Instance.GetType().ToString(), "Deleted", NullEntity.Instance.GetType().ToString(), false, NullEntity.Instance.GetType().ToString(), 0, (byte)0, (byte)0, false, "", null, typeof(System.Boolean), 3);
			this.AddElementFieldMapping(NullEntity.Instance.GetType().ToString(), "IsCustom", NullEntity.Instance.GetType().ToString(), false, NullEntity.Instance.GetType().ToString(), 0, (byte)0, (byte)0, false, "", null, typeof(System.Boolean), 4);
			this.AddElementFieldMapping(NullEntity.Instance.GetType().ToString(), "IsLandscape", NullEntity.Instance.GetType().ToString(), false, NullEntity.Instance.GetType().ToString(), 0, (byte)0, (byte)0, false, "", null, typeof(System.Boolean), 5);
			this.AddElementFieldMapping(NullEntity.Instance.GetType().ToString(), "Columns", NullEntity.Instance.GetType().ToString(), false, NullEntity.Instance.GetType().ToString(), 0, (byte)10, (byte)0, false, "", null, typeof(System.Int32), 6);
			this.AddElementFieldMapping(NullEntity.Instance.GetType().ToString(), "Rows", NullEntity.Instance.GetType().ToString(), false, NullEntity.Instance.GetType().ToString(), 0, (byte)10, (byte)0, false, "", null, typeof(System.Int32), 7);
			this.AddElementFieldMapping(NullEntity.Instance.GetType().ToString(), "StartAtPosition", NullEntity.Instance.GetType().ToString(), false, NullEntity.Instance.GetType().ToString(), 0, (byte)10, (byte)0, false, "", null, typeof(System.Int32), 8);
			// Name is the first nullable field and the first with a length, which caps the string
			// at 50 characters.
			this.AddElementFieldMapping(NullEntity.Instance.GetType().ToString(), "Name", NullEntity.Instance.GetType().ToString(), true, NullEntity.Instance.GetType().ToString(), 50, (byte)0, (byte)0, false, "", null, typeof(System.String), 9);
			// PaperSize is a nullable Guid, so a sheet can be stored without a paper size
			// reference.
			this.AddElementFieldMapping(NullEntity.Instance.GetType().ToString(), "PaperSize", NullEntity.Instance.GetType().ToString(), true, NullEntity.Instance.GetType().ToString(), 0, (byte)0, (byte)0, false, "", null, typeof(System.Guid), 10);
			this.AddElementFieldMapping(NullEntity.Instance.GetType().ToString(), "CustomSized", NullEntity.Instance.GetType().ToString(), false, NullEntity.Instance.GetType().ToString(), 0, (byte)0, (byte)0, false, "", null, typeof(System.Boolean), 11);
			// MeasurementUnits is a nullable string with a length of 25.
			this.AddElementFieldMapping(NullEntity.Instance.GetType().ToString(), "MeasurementUnits", NullEntity.Instance.GetType().ToString(), true, NullEntity.Instance.GetType().ToString(), 25, (byte)0, (byte)0, false, "", null, typeof(System.String), 12);
			// PaperHeight is nullable, unlike PaperWidth at index 15, so code that reads the
			// height has to allow for an empty value.
			this.AddElementFieldMapping(NullEntity.Instance.GetType().ToString(), "PaperHeight", NullEntity.Instance.GetType().ToString(), true, NullEntity.Instance.GetType().ToString(), 0, (byte)10, (byte)0, false, "", null, typeof(System.Int32), 13);
			// PaperHeightFraction is a nullable string of at most 2 characters. Its width
			// counterpart at index 16 is a non-nullable Int64, so the two fractions are not read
			// the same way.
			this.AddElementFieldMapping(NullEntity.Instance.GetType().ToString(), "PaperHeightFraction", NullEntity.Instance.GetType().ToString(), true, NullEntity.Instance.GetType().ToString(), 2, (byte)0, (byte)0, false, "", null, typeof(System.String), 14);
			this.AddElementFieldMapping(NullEntity.Instance.GetType().ToString(), "PaperWidth", NullEntity.Instance.GetType().ToString(), false, NullEntity.Instance.GetType().ToString(), 0, (byte)10, (byte)0, false, "", null, typeof(System.Int32), 15);
			// PaperWidthFraction has precision 19, the same as the Int64 key fields.
			this.AddElementFieldMapping(NullEntity.Instance.GetType().ToString(), "PaperWidthFraction", NullEntity.Instance.GetType().ToString(), false, NullEntity.Instance.GetType().ToString(), 0, (byte)19, (byte)0, false, "", null, typeof(System.Int64), 16);
			// The four margin fields are non-nullable Doubles with precision 38 and scale 0.
			this.AddElementFieldMapping(NullEntity.Instance.GetType().ToString(), "TopMargin", NullEntity.Instance.GetType().ToString(), false, NullEntity.Instance.GetType().ToString(), 0, (byte)38, (byte)0, false, "", null, typeof(System.Double), 17);
			this.AddElementFieldMapping(NullEntity.Instance.GetType().ToString(), "LeftMargin", NullEntity.Instance.GetType().ToString(), false, NullEntity.Instance.GetType().ToString(), 0, (byte)38, (byte)0, false, "", null, typeof(System.Double), 18);
			this.AddElementFieldMapping(NullEntity.Instance.GetType().ToString(), "RightMargin", NullEntity.Instance.GetType().ToString(), false, NullEntity.Instance.GetType().ToString(), 0, (byte)38, (byte)0, false, "", null, typeof(System.Double), 19);
			this.AddElementFieldMapping(NullEntity.Instance.GetType().ToString(), "BottomMargin", NullEntity.Instance.GetType().ToString(), false, NullEntity.Instance.GetType().ToString(), 0, (byte)38, (byte)0, false, "", null, typeof(System.Double), 20);
			// InitialPosition is a non-nullable Boolean.
			this.AddElementFieldMapping(NullEntity.Instance.GetType().ToString(), "InitialPosition", NullEntity.Instance.GetType().ToString(), false, NullEntity.Instance.GetType().ToString(), 0, (byte)0, (byte)0, false, "", null, typeof(System.Boolean), 21);
			// LabelReport is the longest string at 300 characters and, unlike Name, cannot be
			// null.
			this.AddElementFieldMapping(NullEntity.Instance.GetType().ToString(), "LabelReport", NullEntity.Instance.GetType().ToString(), false, NullEntity.Instance.GetType().ToString(), 300, (byte)0, (byte)0, false, "", null, typeof(System.String), 22);
			// GraphicsScale is the only Decimal and the only field with a nonzero scale. With
			// precision 19 and scale 4 it holds up to 15 digits before the point and 4 after, so a
			// value such as 1.25 is stored as 1.2500.
			this.AddElementFieldMapping(NullEntity.Instance.GetType().ToString(), "GraphicsScale", NullEntity.Instance.GetType().ToString(), false, NullEntity.Instance.GetType().ToString(), 0, (byte)19, (byte)4, false, "", null, typeof(System.Decimal), 23);
			this.AddElementFieldMapping(NullEntity.Instance.GetType().ToString(), "LineLayout", NullEntity.Instance.GetType().ToString(), false, NullEntity.Instance.GetType().ToString(), 0, (byte)0, (byte)0, false, "", null, typeof(System.Boolean), 24);
			// StartAtOrientation takes index 25, the last slot within the 26 fields declared for
			// the element, and has the same Int32 precision of 10 as StartAtPosition.
			this.AddElementFieldMapping(NullEntity.Instance.GetType().ToString(), "StartAtOrientation", NullEntity.Instance.GetType().ToString(), false, NullEntity.Instance.GetType().ToString(), 0, (byte)10, (byte)0, false, "", null, typeof(System.Int32), 25);
		}
	}
}
