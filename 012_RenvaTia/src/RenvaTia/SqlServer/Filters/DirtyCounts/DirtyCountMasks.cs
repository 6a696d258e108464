using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace RenvaTia.SqlServer.Filters.DirtyCounts
{
    /// <summary>
    /// Helper methods to manage calculation of dirty flags
    /// </summary>
    public static class DirtyCountMasks
    {
        //Precount of the items
        static readonly int[] dirtyGroupItemCounts = new int[System.Enum.GetValues(typeof(DirtyCountTable)).Length];
        //Starting index for each trigger
        static readonly int[] dirtyCountStartingOffset = new int[System.Enum.GetValues(typeof(DirtyCountTable)).Length];
        //Bytes needed for encoding
        static readonly int bytesForEncoding;

        /// <summary>
        /// Set up the coding
        /// </summary>
        static DirtyCountMasks()
        {
            //The specific count of items in each group
            dirtyGroupItemCounts[(int)DirtyCountTable.CustomerBilling]=35;
            dirtyGroupItemCounts[(int)DirtyCountTable.CustomerShipping]=93;
            dirtyGroupItemCounts[(int)DirtyCountTable.OrderBilling]=37;
            dirtyGroupItemCounts[(int)DirtyCountTable.OrderNotes]=7;
            dirtyGroupItemCounts[(int)DirtyCountTable.OrderShipping]=8;
            dirtyGroupItemCounts[(int)DirtyCountTable.OrderAggregatesFromOrderItem]=84;
            dirtyGroupItemCounts[(int)DirtyCountTable.OrderCharges]=23;
            dirtyGroupItemCounts[(int)DirtyCountTable.Order]=21;
            dirtyGroupItemCounts[(int)DirtyCountTable.OrderItem]=4;
            dirtyGroupItemCounts[(int)DirtyCountTable.OrderItemAttribute]=5;
            dirtyGroupItemCounts[(int)DirtyCountTable.OrderItemAttributeCode]=9;
            dirtyGroupItemCounts[(int)DirtyCountTable.CustomerAddress]=8;
            dirtyGroupItemCounts[(int)DirtyCountTable.OrderItemOption]=11;
            dirtyGroupItemCounts[(int)DirtyCountTable.OrderItemOptionCode]=10;
            dirtyGroupItemCounts[(int)DirtyCountTable.OrderPayment]=26;
            dirtyGroupItemCounts[(int)DirtyCountTable.OrderPaymentDetail]=19;
            dirtyGroupItemCounts[(int)DirtyCountTable.Shipment]=5;
            dirtyGroupItemCounts[(int)DirtyCountTable.ShipmentCustoms]=4;
            dirtyGroupItemCounts[(int)DirtyCountTable.ShipmentCustomsItem]=5;
            dirtyGroupItemCounts[(int)DirtyCountTable.ShipmentSmartPost]=4;
            dirtyGroupItemCounts[(int)DirtyCountTable.ConfigurationSoftware]=24;
            dirtyGroupItemCounts[(int)DirtyCountTable.ConfigurationEntity]=54;
            dirtyGroupItemCounts[(int)DirtyCountTable.StoreGeneric]=164;
            dirtyGroupItemCounts[(int)DirtyCountTable.Amazon]=2;
            dirtyGroupItemCounts[(int)DirtyCountTable.CommerceInfo]=4;
            dirtyGroupItemCounts[(int)DirtyCountTable.EbayCombined]=3;
            dirtyGroupItemCounts[(int)DirtyCountTable.EbayMessage]=2;
            dirtyGroupItemCounts[(int)DirtyCountTable.EbayOrder]=4;
            dirtyGroupItemCounts[(int)DirtyCountTable.EbayOrderItem]=7;
            dirtyGroupItemCounts[(int)DirtyCountTable.EtsyOrder]=6;
            dirtyGroupItemCounts[(int)DirtyCountTable.EtsyTransaction]=7;
            dirtyGroupItemCounts[(int)DirtyCountTable.EtsyTransactionOrder]=13;
            dirtyGroupItemCounts[(int)DirtyCountTable.MivaOrder]=3;
            dirtyGroupItemCounts[(int)DirtyCountTable.MivaProduct]=2;
            dirtyGroupItemCounts[(int)DirtyCountTable.OrderItemVariation]=6;
            dirtyGroupItemCounts[(int)DirtyCountTable.ProStores]=3;
            dirtyGroupItemCounts[(int)DirtyCountTable.ProStoresOrder]=4;
            dirtyGroupItemCounts[(int)DirtyCountTable.ProStoresOrderItem]=4;
            dirtyGroupItemCounts[(int)DirtyCountTable.RenvaTiaCommerceBattery]=4;
            dirtyGroupItemCounts[(int)DirtyCountTable.RenvaTiaCommerceCard]=4;
            dirtyGroupItemCounts[(int)DirtyCountTable.RenvaTiaCommerceNickInfo]=7;
            dirtyGroupItemCounts[(int)DirtyCountTable.RenvaTiaCommerceOverview]=5;
            dirtyGroupItemCounts[(int)DirtyCountTable.RenvaTiaCommerceState]=4;
            dirtyGroupItemCounts[(int)DirtyCountTable.RenvaTiaCommerceUsage]=4;
            dirtyGroupItemCounts[(int)DirtyCountTable.Subscription]=5;
            dirtyGroupItemCounts[(int)DirtyCountTable.MarketplaceAdvisorOrder]=4;
            dirtyGroupItemCounts[(int)DirtyCountTable.MarketplaceAdvisorOrderItem]=4;
            dirtyGroupItemCounts[(int)DirtyCountTable.OsCommerce]=4;
            dirtyGroupItemCounts[(int)DirtyCountTable.ThreeDCartOrder]=4;
            dirtyGroupItemCounts[(int)DirtyCountTable.ThreeDCartOrderItem]=4;
            dirtyGroupItemCounts[(int)DirtyCountTable.VolusionOrder]=4;
            dirtyGroupItemCounts[(int)DirtyCountTable.OrderMotion]=4;
            dirtyGroupItemCounts[(int)DirtyCountTable.OrderItemCode]=5;
            dirtyGroupItemCounts[(int)DirtyCountTable.NetworkSolutionsOrder]=4;
            dirtyGroupItemCounts[(int)DirtyCountTable.PlusOrder]=7;
            dirtyGroupItemCounts[(int)DirtyCountTable.PlusOrderAttribute]=6;
            dirtyGroupItemCounts[(int)DirtyCountTable.PlusOrderPayment]=4;
            //The starting offset count to place group members
            dirtyCountStartingOffset[0] = 0;
            for (int x = 1; x < dirtyCountStartingOffset.Length; ++x)
            {
                dirtyCountStartingOffset[x] = (dirtyGroupItemCounts[x - 1] + dirtyCountStartingOffset[x - 1]);
            }
            //Figure out how many bytes needed to encode
            bytesForEncoding = ConvertItemCountToByteCount(dirtyGroupItemCounts.Sum());
        }

        /// <summary>
        /// Convert the item count to a byte count
        /// </summary>
        private static int ConvertItemCountToByteCount(int count)
        {
            return (count - 1) / 8 + 1;
        }
        /// <summary>
        /// Number of bytes needed to maintain the dirty count groups
        /// </summary>
        public static int GetTotalMaskBytes()
        {
            return bytesForEncoding;
        }

        /// <summary>
        /// The operation's fixed column count
        /// </summary>
        public static int GetColumnCount(DirtyCountTable operation)
        {
            return dirtyGroupItemCounts[(int)operation];
        }

        /// <summary>
        /// Starting offest for the group
        /// </summary>
        public static int GetColumnBitIndex(DirtyCountTable operation, int itemOffset)
        {
            return dirtyCountStartingOffset[(int)operation] + itemOffset;
        }

        /// <summary>
        /// Convert group to array
        /// </summary>
        public static byte[] ToTrimmedBytes(BitArray changeArray)
        {
            //Initialize to byte count length
            var returnValue = new byte[ConvertItemCountToByteCount(changeArray.Length)];
            //Copy to it
            changeArray.CopyTo(returnValue, 0);
            //Trim from the end if nothing there, or just return if all there
            return returnValue.Reverse().SkipWhile(c => c == 0).ToArray();
        }

        /// <summary>
        /// Merge a list of byte arrays into a (possibly simplified) final array
        /// </summary>
        public static byte[] MergeMasks(List<byte[]> statusData)
        {
            //If no input return empty array
            if (statusData.Count == 0)
            {
                return new byte[] { };
            }

            //Build up a list from the passed in status using bitwise or
            var returnValue = new byte[statusData.Max(c => c.Length)];

            foreach (var statusGroup in statusData)
            {
                for (int x = 1; x <= statusGroup.Length; ++x)
                {
                    returnValue[returnValue.Length - x] |= (byte)(statusGroup[statusGroup.Length - x]);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Checks if the given source group structure needs to be updated to be dirty for the specifed destination group
        /// </summary>
        public static bool AnyColumnSet(byte[] bitArray, DirtyCountTable destinationGroup)
        {
            for (int x = 0; x < GetColumnCount(destinationGroup); ++ x)
            {
                int bitLoc;
                int byteRead = System.Math.DivRem(GetColumnBitIndex(destinationGroup, x), 8, out bitLoc);
                //We read off the end of the array
                if (byteRead >= bitArray.Length)
                {
                    return false;
                }

                if ((bitArray[bitArray.Length -1 -byteRead] & (byte)System.Math.Pow(2, bitLoc))!=0)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
