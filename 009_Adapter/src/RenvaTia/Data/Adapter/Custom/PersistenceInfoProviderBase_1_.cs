/*
 * Registers how several entities map to stored elements and their fields with the LLBLGen Pro
 * persistence provider base. It also supplies a 32-bit string hash. Each Init method first adds an
 * element mapping and then adds that element's field mappings in index order. The hash class is
 * separate and holds no state.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Adapter.Custom
{
	internal partial class ThreeDCartOrderCollectionPersistenceInfo : PersistenceInfoProviderBase
	{
		/// <summary>
		/// In each Init method, the last argument of the element mapping equals the number of field
		/// mappings added after it (here 2). Field indices run from 0 upward with no gaps.
		/// </summary>
		private void InitThreeDCartOrderEntityMappings()
		{
			this.AddElementMapping("ThreeDCartOrderEntity", "ThreeDCartOrder", "", "", 2);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "ThreeDCartOrder", "", false, 0, 0, (byte)0, (byte)19, false, "", null, typeof(System.Int64), 0);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "ThreeDCartOrder", "", false, 22, 50, (byte)0, (byte)0, false, "", null, typeof(System.String), 1);
		}
		private void InitThreeDCartOrderItemEntityMappings()
		{
			this.AddElementMapping("ThreeDCartOrderItemEntity", "ThreeDCartOrderItem", "", "", 3);
			this.AddElementFieldMapping("ThreeDCartOrderItemEntity", "ThreeDCartOrderItem", "", false, 0, 0, (byte)0, (byte)19, false, "", null, typeof(System.Int64), 0);
			this.AddElementFieldMapping("ThreeDCartOrderItemEntity", "ThreeDCartOrderItem", "", false, 12, 255, (byte)0, (byte)0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("ThreeDCartOrderItemEntity", "ThreeDCartOrderItem", "", false, 12, 255, (byte)0, (byte)0, false, "", null, typeof(System.String), 2);
		}
		private void InitThreeDCartProductEntityMappings()
		{
			this.AddElementMapping("ThreeDCartProductEntity", "ThreeDCartProduct", "", "", 3);
			this.AddElementFieldMapping("ThreeDCartProductEntity", "ThreeDCartProduct", "", false, 0, 0, (byte)0, (byte)19, false, "", null, typeof(System.Int64), 0);
			this.AddElementFieldMapping("ThreeDCartProductEntity", "ThreeDCartProduct", "", false, 12, 255, (byte)0, (byte)0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("ThreeDCartProductEntity", "ThreeDCartProduct", "", false, 6, 0, (byte)0, (byte)38, false, "", null, typeof(System.Double), 2);
		}
		private void InitThreeDCartOrderEntityRelations()
		{
			// Registers the same entity and element names as InitThreeDCartOrderEntityMappings,
			// this time with six fields indexed 0 to 5.
			this.AddElementMapping("ThreeDCartOrderEntity", "ThreeDCartOrder", "", "", 6);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "ThreeDCartOrder", "", false, 0, 0, (byte)0, (byte)19, false, "", null, typeof(System.Int64), 0);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "ThreeDCartOrder", "", false, 0, 0, (byte)0, (byte)19, false, "", null, typeof(System.Int64), 1);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "ThreeDCartOrder", "", false, 22, 100, (byte)0, (byte)0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "ThreeDCartOrder", "", false, 22, 50, (byte)0, (byte)0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "ThreeDCartOrder", "", false, 22, 200, (byte)0, (byte)0, false, "", null, typeof(System.String), 4);
			// Only this field passes true as the fourth argument; every other field mapping passes
			// false.
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "ThreeDCartOrder", "", true, 0, 0, (byte)0, (byte)19, false, "", null, typeof(System.Int64), 5);
		}

	}

	internal sealed class HashKeyGenerator
	{
		/// <summary>
		/// Computes FNV-1a. For each UTF-16 char, the char is XORed into the hash, which is then
		/// multiplied by the FNV prime, wrapping modulo 2^32.
		/// </summary>
		internal static uint GenerateStableKeyHash(string seedText)
		{
			uint hashedKey = 0;
			// A null seed skips hashing and returns 0.
			if (seedText != null)
			{
				hashedKey = 2166136261;
				// unchecked lets the multiply wrap instead of throwing when the build enables
				// overflow checking.
				unchecked
				{
					for (int i = 0; i < seedText.Length; i++)
					{
						// XOR comes before the multiply, which is the 1a order. Swapping the two
						// steps gives FNV-1 and different keys.
						hashedKey = ((seedText[i] ^ hashedKey) * 16777619);	// continue the hash by multiplying with a prime
					}
				}
			}
			return hashedKey;
		}
	}
}
