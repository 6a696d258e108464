/*
 * Registers, with the LLBLGen Pro base class, the metadata for the order collection: one element
 * mapping, then one field mapping per field. Every call uses the same collection and item names
 * from ThreeDCartOrderCollection, so changing those constants changes every entry together. The
 * mappings are positional: each field mapping passes its index as its last argument, and the
 * element mapping passes the total field count.
 */
using System;
using System.Transactions;
using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Adapter.Custom;
using RenvaTia.Data.Adapter;
using RenvaTia.Data.Adapter.FactoryClasses;
using RenvaTia.Data.Adapter.RelationClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Linq;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.DatabaseSpecific;
namespace RenvaTia.Data.Adapter
{
	/// <summary>
	/// An object containing the meta-data that is needed by this CollectionClass containing Entity objects and by its related code pieces
	/// to function properly. It's part of the o/r mapper framework.
	/// </summary>
	internal class PersistenceInfoProvider : PersistenceInfoProviderBase
	{
		/// <summary>
		/// Builds the mapping table in a fixed order. The element call comes first, followed by the
		/// field calls for indices 0 through 21, which refer to the element by the same names.
		/// </summary>
		private void InitializeInternal()
		{
			// The last argument, 22, is the field count. It equals the number of field mappings
			// below (indices 0 to 21), so adding or removing a field means changing both this
			// count and the index sequence.
			AddElementMapping( ThreeDCartOrderCollection.XmlCollectionName, string.Empty, ThreeDCartOrderCollection.XmlCollectionItemName, string.Empty, 22);
			// Each .NET type uses one argument pattern. Int64 fields pass 0, 0, 0, 19; Int32
			// fields pass 8, 0, 0, 10; Boolean fields pass 2, 0, 0, 0; Decimal fields pass 9, 0,
			// 4, 19; Double fields pass 6, 0, 0, 38; String fields pass 12, 300, 0, 0. A new field
			// should follow the pattern for its type.
			AddElementFieldMapping( ThreeDCartOrderCollection.XmlCollectionName, string.Empty, ThreeDCartOrderCollection.XmlCollectionItemName, false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 0 );
			AddElementFieldMapping( ThreeDCartOrderCollection.XmlCollectionName, string.Empty, ThreeDCartOrderCollection.XmlCollectionItemName, false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 1 );
			AddElementFieldMapping( ThreeDCartOrderCollection.XmlCollectionName, string.Empty, ThreeDCartOrderCollection.XmlCollectionItemName, false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 2 );
			// Booleans appear at indices 3, 6, 7, 15 and 19, all with the same arguments.
			AddElementFieldMapping( ThreeDCartOrderCollection.XmlCollectionName, string.Empty, ThreeDCartOrderCollection.XmlCollectionItemName, false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 3 );
			AddElementFieldMapping( ThreeDCartOrderCollection.XmlCollectionName, string.Empty, ThreeDCartOrderCollection.XmlCollectionItemName, false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 4 );
			// This is the first Decimal field. Only the Decimal entries (5, 18, 20) pass a nonzero
			// value, 4, in the third numeric position.
			AddElementFieldMapping( ThreeDCartOrderCollection.XmlCollectionName, string.Empty, ThreeDCartOrderCollection.XmlCollectionItemName, false, 9, 0, 4, 19, false, "", null, typeof(System.Decimal), 5 );
			AddElementFieldMapping( ThreeDCartOrderCollection.XmlCollectionName, string.Empty, ThreeDCartOrderCollection.XmlCollectionItemName, false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 6 );
			AddElementFieldMapping( ThreeDCartOrderCollection.XmlCollectionName, string.Empty, ThreeDCartOrderCollection.XmlCollectionItemName, false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 7 );
			AddElementFieldMapping( ThreeDCartOrderCollection.XmlCollectionName, string.Empty, ThreeDCartOrderCollection.XmlCollectionItemName, false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 8 );
			// Only the String fields (9, 16, 17) pass a nonzero value, 300, in the second numeric
			// position.
			AddElementFieldMapping( ThreeDCartOrderCollection.XmlCollectionName, string.Empty, ThreeDCartOrderCollection.XmlCollectionItemName, false, 12, 300, 0, 0, false, "", null, typeof(System.String), 9 );
			AddElementFieldMapping( ThreeDCartOrderCollection.XmlCollectionName, string.Empty, ThreeDCartOrderCollection.XmlCollectionItemName, false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 10 );
			// Indices 11 to 14 are four Double fields with identical arguments. Only the final
			// index tells them apart, so each index must stay unique and in sequence.
			AddElementFieldMapping( ThreeDCartOrderCollection.XmlCollectionName, string.Empty, ThreeDCartOrderCollection.XmlCollectionItemName, false, 6, 0, 0, 38, false, "", null, typeof(System.Double), 11 );
			AddElementFieldMapping( ThreeDCartOrderCollection.XmlCollectionName, string.Empty, ThreeDCartOrderCollection.XmlCollectionItemName, false, 6, 0, 0, 38, false, "", null, typeof(System.Double), 12 );
			AddElementFieldMapping( ThreeDCartOrderCollection.XmlCollectionName, string.Empty, ThreeDCartOrderCollection.XmlCollectionItemName, false, 6, 0, 0, 38, false, "", null, typeof(System.Double), 13 );
			AddElementFieldMapping( ThreeDCartOrderCollection.XmlCollectionName, string.Empty, ThreeDCartOrderCollection.XmlCollectionItemName, false, 6, 0, 0, 38, false, "", null, typeof(System.Double), 14 );
			AddElementFieldMapping( ThreeDCartOrderCollection.XmlCollectionName, string.Empty, ThreeDCartOrderCollection.XmlCollectionItemName, false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 15 );
			AddElementFieldMapping( ThreeDCartOrderCollection.XmlCollectionName, string.Empty, ThreeDCartOrderCollection.XmlCollectionItemName, false, 12, 300, 0, 0, false, "", null, typeof(System.String), 16 );
			AddElementFieldMapping( ThreeDCartOrderCollection.XmlCollectionName, string.Empty, ThreeDCartOrderCollection.XmlCollectionItemName, false, 12, 300, 0, 0, false, "", null, typeof(System.String), 17 );
			AddElementFieldMapping( ThreeDCartOrderCollection.XmlCollectionName, string.Empty, ThreeDCartOrderCollection.XmlCollectionItemName, false, 9, 0, 4, 19, false, "", null, typeof(System.Decimal), 18 );
			AddElementFieldMapping( ThreeDCartOrderCollection.XmlCollectionName, string.Empty, ThreeDCartOrderCollection.XmlCollectionItemName, false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 19 );
			AddElementFieldMapping( ThreeDCartOrderCollection.XmlCollectionName, string.Empty, ThreeDCartOrderCollection.XmlCollectionItemName, false, 9, 0, 4, 19, false, "", null, typeof(System.Decimal), 20 );
			// The last field index is 21, which is the count of 22 minus one.
			AddElementFieldMapping( ThreeDCartOrderCollection.XmlCollectionName, string.Empty, ThreeDCartOrderCollection.XmlCollectionItemName, false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 21 );
		}
		
	}
}
