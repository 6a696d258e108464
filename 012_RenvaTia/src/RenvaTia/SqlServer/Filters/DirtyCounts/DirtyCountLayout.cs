using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace RenvaTia.SqlServer.Filters.DirtyCounts
{
    public static class DirtyCountLayout
    {
        private static readonly int[] MappedColumnCounts;
        private static readonly int[] BitOffsets;
        private static readonly int BitMaskByteSize;

        /// <summary>
        /// Static constructor
        /// </summary>
        static DirtyCountLayout()
        {
            var values = Enum.GetValues(typeof (DirtyCountCategory));
            MappedColumnCounts = new int[values.Length];

            // Add the total column count for each table
            MappedColumnCounts[(int)DirtyCountCategory.Customer]                  = 35;
            MappedColumnCounts[(int)DirtyCountCategory.Employee]                  = 93;
            MappedColumnCounts[(int)DirtyCountCategory.Order]                     = 38;
            MappedColumnCounts[(int)DirtyCountCategory.OrderItem]                 = 7;
            MappedColumnCounts[(int)DirtyCountCategory.OrderItemAttribute]        = 8;
            MappedColumnCounts[(int)DirtyCountCategory.Person]                    = 85;
            MappedColumnCounts[(int)DirtyCountCategory.ShipmentBestRate]          = 23;
            MappedColumnCounts[(int)DirtyCountCategory.Shipment]                  = 21;
            MappedColumnCounts[(int)DirtyCountCategory.UserField]                 = 4;
            MappedColumnCounts[(int)DirtyCountCategory.FilterNodeSettingInternal] = 5;
            MappedColumnCounts[(int)DirtyCountCategory.OrderPaymentDetail]        = 9;
            MappedColumnCounts[(int)DirtyCountCategory.Store]                     = 8;
            MappedColumnCounts[(int)DirtyCountCategory.User]                      = 11;
            MappedColumnCounts[(int)DirtyCountCategory.ShipmentCustomsItem]       = 10;
            MappedColumnCounts[(int)DirtyCountCategory.Download]                  = 26;
            MappedColumnCounts[(int)DirtyCountCategory.EmailAccount]              = 19;
            MappedColumnCounts[(int)DirtyCountCategory.RateCriteria]              = 5;
            MappedColumnCounts[(int)DirtyCountCategory.FedExPackage]              = 4;
            MappedColumnCounts[(int)DirtyCountCategory.FedExProfile]              = 5;
            MappedColumnCounts[(int)DirtyCountCategory.FedExShipment]             = 4;
            MappedColumnCounts[(int)DirtyCountCategory.ShipmentProcessed]         = 27;
            MappedColumnCounts[(int)DirtyCountCategory.ResidentialDetermination]  = 55;
            MappedColumnCounts[(int)DirtyCountCategory.ConsolidatorFilter]        = 170;
            MappedColumnCounts[(int)DirtyCountCategory.RateFilter]                = 2;
            MappedColumnCounts[(int)DirtyCountCategory.DownloadFilter]            = 4;
            MappedColumnCounts[(int)DirtyCountCategory.CustomsFilter]             = 3;
            MappedColumnCounts[(int)DirtyCountCategory.OtherFilter]               = 2;
            MappedColumnCounts[(int)DirtyCountCategory.PaymentFilter]             = 4;
            MappedColumnCounts[(int)DirtyCountCategory.ItemFilter]                = 7;
            MappedColumnCounts[(int)DirtyCountCategory.ItemAttributeFilter]       = 6;
            MappedColumnCounts[(int)DirtyCountCategory.ItemAttributeValueFilter]  = 7;
            MappedColumnCounts[(int)DirtyCountCategory.NoteFilter]                = 13;
            MappedColumnCounts[(int)DirtyCountCategory.StoreFilter]               = 3;
            MappedColumnCounts[(int)DirtyCountCategory.StoreTypeFilter]           = 2;
            MappedColumnCounts[(int)DirtyCountCategory.BillingAddressFilter]      = 6;
            MappedColumnCounts[(int)DirtyCountCategory.ShippingAddressFilter]     = 3;
            MappedColumnCounts[(int)DirtyCountCategory.UserFieldFilter]           = 4;
            MappedColumnCounts[(int)DirtyCountCategory.FilterCustomerCount]       = 4;
            MappedColumnCounts[(int)DirtyCountCategory.FilterOrderCount]          = 4;
            MappedColumnCounts[(int)DirtyCountCategory.FilterItemCount]           = 4;
            MappedColumnCounts[(int)DirtyCountCategory.FilterOrderItemCount]      = 7;
            MappedColumnCounts[(int)DirtyCountCategory.FilterShipmentCount]       = 5;
            MappedColumnCounts[(int)DirtyCountCategory.FilterOrderCustomerCount]  = 4;
            MappedColumnCounts[(int)DirtyCountCategory.FilterShipmentOtherCount]  = 8;
            MappedColumnCounts[(int)DirtyCountCategory.FilterOrderGridCount]      = 4;
            MappedColumnCounts[(int)DirtyCountCategory.FilterItemOrderCount]      = 5;
            MappedColumnCounts[(int)DirtyCountCategory.FilterCustomerOrderCount]  = 4;
            MappedColumnCounts[(int)DirtyCountCategory.FilterCustomerOrderGridCount]    = 4;
            MappedColumnCounts[(int)DirtyCountCategory.FilterCustomerOrderGridItemCount] = 4;
            MappedColumnCounts[(int)DirtyCountCategory.FilterCustomerGridCount]   = 4;
            MappedColumnCounts[(int)DirtyCountCategory.FilterShipmentDetailsCount] = 4;
            MappedColumnCounts[(int)DirtyCountCategory.FilterShipmentRegistryCount] = 4;
            MappedColumnCounts[(int)DirtyCountCategory.FilterShipmentUpsCount]    = 4;
            MappedColumnCounts[(int)DirtyCountCategory.FilterShipmentEndiciaCount] = 5;
            MappedColumnCounts[(int)DirtyCountCategory.FilterShipmentFedexCount] = 4;
            MappedColumnCounts[(int)DirtyCountCategory.FilterOrderShipmentCount]  = 6;
            MappedColumnCounts[(int)DirtyCountCategory.FilterShipmentGridCount]   = 4;
            MappedColumnCounts[(int)DirtyCountCategory.FilterShipmentEquipmentCount] = 26;

            // Build the bit offsets.  If there are 8 columns for the first table, and 8 for the second, table 3's bit offset
            // would begin at 16.
            BitOffsets = new int[values.Length];
            BitOffsets[0] = 0;
            for (var x = 1; x < BitOffsets.Length; x++)
            {
                BitOffsets[x] = MappedColumnCounts[x - 1] + BitOffsets[x - 1];
            }

            BitMaskByteSize = ByteSize(MappedColumnCounts.Sum());
        }

        /// <summary>
        /// Determine how many bytes are needed to store [size] of bits.  So, to store 17 bits, 3 bytes are needed,
        /// which basically rounds up
        /// </summary>
        private static int ByteSize(int bitSize)
        {
            return ((bitSize - 1) / 8) + 1;
        }

        /// <summary>
        /// Size of the byte buffer based on the column counts of the tables
        /// </summary>
        public static int TotalByteCount
        {
            get { return BitMaskByteSize; }
        }

        /// <summary>
        /// The number of columns mapped to the given [table]
        /// </summary>
        public static int GetColumnCount(DirtyCountCategory table)
        {
            return MappedColumnCounts[(int)table];
        }

        /// <summary>
        /// Returns the bit offset for a [table].  If there are 8 columns for table 1, and 8 for table 2,
        /// table 3's bit offset would begin at 16.
        /// </summary>
        public static int GetBitIndex(DirtyCountCategory table, int columnOrdinal)
        {
            return BitOffsets[(int) table] + columnOrdinal;
        }

        /// <summary>
        /// Converts a bit array to a clean byte array, where it removes any trailing
        /// 0x00 octets from the end of the byte array.
        /// </summary>
        public static byte[] ToTrimmedBytes(BitArray buffer)
        {
            byte[] bytes = new byte[ByteSize(buffer.Length)];
            buffer.CopyTo(bytes, 0);
            return Enumerable.Reverse(bytes).SkipWhile(b => b == 0).ToArray();
        }

        /// <summary>
        /// Combines a list of bitmasks together.  It simply performs an OR for each bit in
        /// each bitmask group to create a single byte array.
        /// </summary>
        public static byte[] MergeMasks(List<byte[]> masks)
        {
            if (masks.Count == 0)
            {
                return new byte[0];
            }

            // Initialize the return value to the size of the longest byte array
            byte[] bitMask = new byte[masks.Max(bytes => bytes.Length)];
            foreach (byte[] mask in masks)
            {
                for (int x = 1; x <= mask.Length; x++)
                {
                    bitMask[bitMask.Length - x] |= mask[mask.Length - x];
                }
            }

            return bitMask;
        }

        /// <summary>
        /// Whether any of the columns related to a particular [table] are represented as dirty in a given [bitMask]
        /// </summary>
        public static bool IsCategoryDirty(byte[] bitMask, DirtyCountCategory table)
        {
            for (int x = 0; x < DirtyCountLayout.GetColumnCount(table); x++)
            {
                int mask, bitMaskIndex;
                mask = Math.DivRem(DirtyCountLayout.GetBitIndex(table, x), 8, out bitMaskIndex);

                if (mask >= bitMask.Length)
                {
                    return false;
                }

                if ((bitMask[bitMask.Length - 1 - mask] & (byte)Math.Pow(2, bitMaskIndex)) != 0)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
