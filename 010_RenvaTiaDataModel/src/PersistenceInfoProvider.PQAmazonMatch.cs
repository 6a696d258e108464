/*
 * Registers with LLBLGen Pro's persistence info provider base how the fields of two match entities
 * and one further element map to stored columns. Each method first declares an element with its
 * field count. It then adds one field mapping per field, giving each its column name, .NET type,
 * size figures and position in the entity's field index. The declared count equals the number of
 * field calls that follow it, so adding or removing a field means changing both.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model
{
	internal partial class PersistenceInfoProvider : PersistenceInfoProviderBase
	{
		/// <summary>
		/// The foreign match element declares 11 fields, and exactly 11 field mappings follow. Its
		/// key column is an Int64 with precision 19, the digit count of long.MaxValue.
		/// </summary>
		private void InitPQAmazonForeignMatchEntityMappings()
		{
			this.AddElementMapping("PQAmazonForeignMatchEntity", "PQAmazonForeignMatchEntity", "RenvaTia.Data.Model.EntityClasses", "PQAmazonForeignMatchEntity", 11, 0);
			this.AddElementFieldMapping("PQAmazonForeignMatchEntity", "AmazonForeignMatchID", "AmazonForeignMatchID", false, "", 0, 19, 0, false, "", null, typeof(System.Int64), (int)PQAmazonForeignMatchFieldIndex.AmazonForeignMatchID);
			this.AddElementFieldMapping("PQAmazonForeignMatchEntity", "Asin", "Asin", false, "", 110, 0, 0, false, "", null, typeof(System.String), (int)PQAmazonForeignMatchFieldIndex.Asin);
			this.AddElementFieldMapping("PQAmazonForeignMatchEntity", "Upc", "Upc", false, "", 65, 0, 0, false, "", null, typeof(System.String), (int)PQAmazonForeignMatchFieldIndex.Upc);
			this.AddElementFieldMapping("PQAmazonForeignMatchEntity", "AmazonUrl", "AmazonUrl", true, "", 100, 0, 0, false, "", null, typeof(System.String), (int)PQAmazonForeignMatchFieldIndex.AmazonUrl);
			// The length 2147483647 is int.MaxValue, the largest length an int can hold, far above
			// the limits of 65 to 1024 given to the other string columns here.
			this.AddElementFieldMapping("PQAmazonForeignMatchEntity", "Filename", "Filename", true, "", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)PQAmazonForeignMatchFieldIndex.Filename);
			// Int32 columns carry precision 10, the digit count of int.MaxValue, and a length of
			// zero. String columns carry a length and zero precision instead.
			this.AddElementFieldMapping("PQAmazonForeignMatchEntity", "Score", "Score", false, "", 0, 10, 0, false, "", null, typeof(System.Int32), (int)PQAmazonForeignMatchFieldIndex.Score);
			this.AddElementFieldMapping("PQAmazonForeignMatchEntity", "Match", "Match", false, "", 0, 10, 0, false, "", null, typeof(System.Int32), (int)PQAmazonForeignMatchFieldIndex.Match);
			this.AddElementFieldMapping("PQAmazonForeignMatchEntity", "Comparison", "Comparison", false, "", 0, 10, 0, false, "", null, typeof(System.Int32), (int)PQAmazonForeignMatchFieldIndex.Comparison);
			this.AddElementFieldMapping("PQAmazonForeignMatchEntity", "UnmatchedAmazonTitle", "UnmatchedAmazonTitle", false, "", 100, 0, 0, false, "", null, typeof(System.String), (int)PQAmazonForeignMatchFieldIndex.UnmatchedAmazonTitle);
			this.AddElementFieldMapping("PQAmazonForeignMatchEntity", "UnmatchedOrderTitle", "UnmatchedOrderTitle", false, "", 100, 0, 0, false, "", null, typeof(System.String), (int)PQAmazonForeignMatchFieldIndex.UnmatchedOrderTitle);
			this.AddElementFieldMapping("PQAmazonForeignMatchEntity", "FileMetadata", "FileMetadata", false, "", 1024, 0, 0, false, "", null, typeof(System.String), (int)PQAmazonForeignMatchFieldIndex.FileMetadata);
		}
		/// <summary>
		/// Seven fields are declared and seven are mapped. The key again uses Int64 with precision
		/// 19.
		/// </summary>
		private void InitPQAmazonMatchEntityMappings()
		{
			this.AddElementMapping("PQAmazonMatchEntity", "PQAmazonMatchEntity", "RenvaTia.Data.Model.EntityClasses", "PQAmazonMatchEntity", 7, 0);
			this.AddElementFieldMapping("PQAmazonMatchEntity", "AmazonMatchID", "AmazonMatchID", false, "", 0, 19, 0, false, "", null, typeof(System.Int64), (int)PQAmazonMatchFieldIndex.AmazonMatchID);
			this.AddElementFieldMapping("PQAmazonMatchEntity", "Asin", "Asin", false, "", 100, 0, 0, false, "", null, typeof(System.String), (int)PQAmazonMatchFieldIndex.Asin);
			this.AddElementFieldMapping("PQAmazonMatchEntity", "ReadyToShow", "ReadyToShow", false, "", 0, 10, 0, false, "", null, typeof(System.Int32), (int)PQAmazonMatchFieldIndex.ReadyToShow);
			// The four Decimal columns share precision 19 and scale 4, so each holds up to 15
			// digits before the decimal point and 4 after it.
			this.AddElementFieldMapping("PQAmazonMatchEntity", "UsageCount", "UsageCount", false, "", 0, 19, 4, false, "", null, typeof(System.Decimal), (int)PQAmazonMatchFieldIndex.UsageCount);
			this.AddElementFieldMapping("PQAmazonMatchEntity", "TotalRows", "TotalRows", false, "", 0, 19, 4, false, "", null, typeof(System.Decimal), (int)PQAmazonMatchFieldIndex.TotalRows);
			this.AddElementFieldMapping("PQAmazonMatchEntity", "MinimumScore", "MinimumScore", false, "", 0, 19, 4, false, "", null, typeof(System.Decimal), (int)PQAmazonMatchFieldIndex.MinimumScore);
			this.AddElementFieldMapping("PQAmazonMatchEntity", "MaximumScore", "MaximumScore", false, "", 0, 19, 4, false, "", null, typeof(System.Decimal), (int)PQAmazonMatchFieldIndex.MaximumScore);
		}
		/// <summary>
		/// Declares a three-field element whose field indexes are written as the literals 0, 1 and
		/// 2 rather than taken from a field index enum, so they have to be kept in step with that
		/// element's field order by hand.
		/// </summary>
		private void InitAdditionalEntityMappings()
		{
			this.AddElementMapping("", "", "", "", 3, 0);
			// The first field is an Int64 with precision 19. It is followed by two string fields
			// with lengths 50 and 200.
			this.AddElementFieldMapping("", "", "", false, "", 0, 19, 0, false, "", null, typeof(System.Int64), 0);
			this.AddElementFieldMapping("", "", "", false, "", 50, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("", "", "", false, "", 200, 0, 0, false, "", null, typeof(System.String), 2);
		}
	}
}
