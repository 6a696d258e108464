namespace RenvaTia.Data.Model.HelperClasses {
	internal partial class EntityInfoProviderBase : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase {
		/// <summary>Initializes all ElementFieldInfo objects for the WalmartStore entity.</summary>
		private void InitWalmartStoreInfos() {
			// Registers the field-index enum under the element name, so field lookups by that name
			// resolve; the two string parts join to the single name "WalmartStoreEntity", which
			// every call below must repeat exactly.
			this.AddFieldIndexEnumForElementName(typeof(WalmartStoreFieldIndex), ("WalmartStore" + "Entity"));
			// Arguments after the type are primary key, foreign key, read-only, nullable, field
			// index, max length, scale and precision; this long key uses precision 19, the digit
			// count of long.MaxValue, and the field indexes here run from 39 to 48 rather than
			// starting at 0.
			this.AddElementFieldInfo(("WalmartStore" + "Entity"), ("WalmartStoreID" + ""), typeof(long), true, false, false, false, 39, 0, 0, 19);
			this.AddElementFieldInfo(("WalmartStore" + "Entity"), ("AccountKey" + ""), typeof(string), false, false, false, false, 40, 50, 0, 0);
			this.AddElementFieldInfo(("WalmartStore" + "Entity"), ("PrivateKey" + ""), typeof(string), false, false, false, false, 41, 2000, 0, 0);
			this.AddElementFieldInfo(("WalmartStore" + "Entity"), ("LastOrderDownloaded" + ""), typeof(int), false, false, false, false, 42, 0, 0, 10);
			this.AddElementFieldInfo(("WalmartStore" + "Entity"), ("ContactPersonName" + ""), typeof(string), false, false, false, false, 43, 50, 0, 0);
			this.AddElementFieldInfo(("WalmartStore" + "Entity"), ("StreetAddress" + ""), typeof(string), false, false, false, false, 44, 2000, 0, 0);
			// A max length of 2147483647 (int.MaxValue) marks unbounded text; the three fields
			// using it are the only nullable ones in this entity.
			this.AddElementFieldInfo(("WalmartStore" + "Entity"), ("PhoneNumber" + ""), typeof(string), false, false, false, true, 45, 2147483647, 0, 0);
			this.AddElementFieldInfo(("WalmartStore" + "Entity"), ("EmailAddress" + ""), typeof(string), false, false, false, true, 46, 2147483647, 0, 0);
			this.AddElementFieldInfo(("WalmartStore" + "Entity"), ("GlobalPostFeatures" + ""), typeof(System.DateTime), false, false, false, false, 47, 0, 0, 0);
			this.AddElementFieldInfo(("WalmartStore" + "Entity"), ("ShippingMap" + ""), typeof(string), false, false, false, true, 48, 2147483647, 0, 0);
		}

		/// <summary>Initializes all ElementFieldInfo objects for the WorldShipGoods entity.</summary>
		private void InitWorldShipGoodsInfos() {
			// Same registration for "WorldShipGoodsEntity", whose field indexes start at 0 and run
			// to 10.
			this.AddFieldIndexEnumForElementName(typeof(WorldShipGoodsFieldIndex), ("WorldShipGoods" + "Entity"));
			// The primary key is also flagged read-only, unlike the WalmartStore key.
			this.AddElementFieldInfo(("WorldShipGoods" + "Entity"), ("WorldShipGoodsID" + ""), typeof(long), true, false, true, false, 0, 0, 0, 19);
			// OrderID is the only field here flagged as a foreign key; RecipientID, though also a
			// long, is not.
			this.AddElementFieldInfo(("WorldShipGoods" + "Entity"), ("OrderID" + ""), typeof(long), false, true, false, false, 1, 0, 0, 19);
			this.AddElementFieldInfo(("WorldShipGoods" + "Entity"), ("RecipientID" + ""), typeof(long), false, false, false, false, 2, 0, 0, 19);
			this.AddElementFieldInfo(("WorldShipGoods" + "Entity"), ("ItemNumber" + ""), typeof(string), false, false, false, false, 3, 150, 0, 0);
			this.AddElementFieldInfo(("WorldShipGoods" + "Entity"), ("Description" + ""), typeof(string), false, false, false, false, 4, 15, 0, 0);
			this.AddElementFieldInfo(("WorldShipGoods" + "Entity"), ("VendorCode" + ""), typeof(string), false, false, false, false, 5, 50, 0, 0);
			this.AddElementFieldInfo(("WorldShipGoods" + "Entity"), ("Quantity" + ""), typeof(int), false, false, false, false, 6, 0, 0, 10);
			this.AddElementFieldInfo(("WorldShipGoods" + "Entity"), ("PackType" + ""), typeof(string), false, false, false, false, 7, 5, 0, 0);
			// Scale 4 with precision 19 allows 19 digits in total, 4 of them after the decimal
			// point, so the largest value is 999999999999999.9999.
			this.AddElementFieldInfo(("WorldShipGoods" + "Entity"), ("Weight" + ""), typeof(decimal), false, false, false, false, 8, 0, 4, 19);
			this.AddElementFieldInfo(("WorldShipGoods" + "Entity"), ("UnitPrice" + ""), typeof(double), false, false, false, false, 9, 0, 0, 38);
			// The only nullable field in this entity, limited to 3 characters.
			this.AddElementFieldInfo(("WorldShipGoods" + "Entity"), ("OriginCountryCode" + ""), typeof(string), false, false, false, true, 10, 3, 0, 0);
		}
	}
}
