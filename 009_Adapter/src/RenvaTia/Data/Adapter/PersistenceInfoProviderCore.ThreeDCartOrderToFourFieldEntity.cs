using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Adapter
{
	/// <summary>Core implementation of the PersistenceInfoProvider, which holds the mapping information of the entities onto their tables.</summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>Inits the mappings of the ThreeDCartOrderEntity element</summary>
		private void InitThreeDCartOrderEntityMappings()
		{
			// map the ThreeDCartOrderEntity element onto its table
			base.AddElementMapping("ThreeDCartOrderEntity", "", "", "", 6);
			// add elementfieldmapping objects for the ThreeDCartOrderEntity element
			base.AddElementFieldMapping("ThreeDCartOrderEntity", "OrderID", @"OrderID", false, 0, 0, 0, 19, true, "", null, typeof(System.Int64), 0);
			base.AddElementFieldMapping("ThreeDCartOrderEntity", "OrderVersion", @"OrderVersion", false, 19, 0, 0, 0, false, "", null, typeof(byte[]), 1);
			base.AddElementFieldMapping("ThreeDCartOrderEntity", "CreatedDbID", @"CreatedDbID", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 2);
			base.AddElementFieldMapping("ThreeDCartOrderEntity", "ClientID", @"ClientID", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 3);
			base.AddElementFieldMapping("ThreeDCartOrderEntity", "OrderNumber", @"OrderNumber", false, 12, 255, 0, 0, false, "", null, typeof(System.String), 4);
			base.AddElementFieldMapping("ThreeDCartOrderEntity", "OrderTotal", @"OrderTotal", false, 9, 0, 4, 19, false, "", null, typeof(System.Decimal), 5);
		}

		/// <summary>Inits the mappings of the element with eighteen fields</summary>
		private void InitEighteenFieldEntityMappings()
		{
			// map the element onto its table
			base.AddElementMapping("", "", "", "", 18);
			// add elementfieldmapping objects for the element
			base.AddElementFieldMapping("", "", @"", false, 0, 0, 0, 19, true, "", null, typeof(System.Int64), 0);
			base.AddElementFieldMapping("", "", @"", false, 19, 0, 0, 0, false, "", null, typeof(byte[]), 1);
			base.AddElementFieldMapping("", "", @"", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 2);
			base.AddElementFieldMapping("", "", @"", false, 12, 300, 0, 0, false, "", null, typeof(System.String), 3);
			base.AddElementFieldMapping("", "", @"", false, 12, 300, 0, 0, false, "", null, typeof(System.String), 4);
			base.AddElementFieldMapping("", "", @"", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 5);
			base.AddElementFieldMapping("", "", @"", false, 12, 30, 0, 0, false, "", null, typeof(System.String), 6);
			base.AddElementFieldMapping("", "", @"", false, 12, 30, 0, 0, false, "", null, typeof(System.String), 7);
			base.AddElementFieldMapping("", "", @"", false, 12, 2147483647, 0, 0, false, "", null, typeof(System.String), 8);
			base.AddElementFieldMapping("", "", @"", false, 12, 255, 0, 0, false, "", null, typeof(System.String), 9);
			base.AddElementFieldMapping("", "", @"", false, 12, 2147483647, 0, 0, false, "", null, typeof(System.String), 10);
			base.AddElementFieldMapping("", "", @"", false, 12, 2147483647, 0, 0, false, "", null, typeof(System.String), 11);
			base.AddElementFieldMapping("", "", @"", false, 9, 0, 4, 19, false, "", null, typeof(System.Decimal), 12);
			base.AddElementFieldMapping("", "", @"", false, 9, 0, 4, 19, false, "", null, typeof(System.Decimal), 13);
			base.AddElementFieldMapping("", "", @"", false, 6, 0, 0, 38, false, "", null, typeof(System.Double), 14);
			base.AddElementFieldMapping("", "", @"", false, 6, 0, 0, 38, false, "", null, typeof(System.Double), 15);
			base.AddElementFieldMapping("", "", @"", false, 12, 255, 0, 0, false, "", null, typeof(System.String), 16);
			base.AddElementFieldMapping("", "", @"", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 17);
		}

		/// <summary>Inits the mappings of the element with seven fields</summary>
		private void InitSevenFieldEntityMappings()
		{
			// map the element onto its table
			base.AddElementMapping("", "", "", "", 7);
			// add elementfieldmapping objects for the element
			base.AddElementFieldMapping("", "", @"", false, 0, 0, 0, 19, true, "", null, typeof(System.Int64), 0);
			base.AddElementFieldMapping("", "", @"", false, 19, 0, 0, 0, false, "", null, typeof(byte[]), 1);
			base.AddElementFieldMapping("", "", @"", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 2);
			base.AddElementFieldMapping("", "", @"", false, 12, 300, 0, 0, false, "", null, typeof(System.String), 3);
			base.AddElementFieldMapping("", "", @"", false, 12, 2147483647, 0, 0, false, "", null, typeof(System.String), 4);
			base.AddElementFieldMapping("", "", @"", false, 9, 0, 4, 19, false, "", null, typeof(System.Decimal), 5);
			base.AddElementFieldMapping("", "", @"", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 6);
		}

		/// <summary>Inits the mappings of the element with four fields</summary>
		private void InitFourFieldEntityMappings()
		{
			// map the element onto its table
			base.AddElementMapping("", "", "", "", 4);
			// add elementfieldmapping objects for the element
			base.AddElementFieldMapping("", "", @"", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 0);
			base.AddElementFieldMapping("", "", @"", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 1);
			base.AddElementFieldMapping("", "", @"", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 2);
			base.AddElementFieldMapping("", "", @"", false, 12, 64, 0, 0, false, "", null, typeof(System.String), 3);
		}
	}
}
