/*
 * Checks the generated SQL text and the bit layouts behind the filter dirty counts, an audit
 * entry's description shortening and the filter offset table. The command text is only searched
 * for fragments and for the order of two of them. The two mask helpers give each table's columns a
 * run of bits in a fixed table order. They trim unused high bytes and report whether any bit in a
 * table's run is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RenvaTia.Filters;
using RenvaTia.SqlServer.Filters;
using RenvaTia.SqlServer.Filters.DirtyCounts;
using RenvaTia.SqlServer.General;
using RenvaTia.Users.Audit;
using Xunit;

namespace RenvaTia.Tests.SqlServer
{
    public class SqlServerTests
    {
        [Fact]
        public void QuickFilterCountUpdateBatchMergesNewCountsIntoFilterCount()
        {
            var updater = new DirtyCountFilterUpdater();
            string batch = updater.GetCommandText();

            // The fragments include the padded spacing of the generated text, so reformatting the
            // SQL breaks these checks.
            Assert.Contains("INSERT   INTO #NewFilterCounts", batch);
            Assert.Contains("MERGE    FilterCount AS T", batch);
            // The deleted rows must be read before the merge into FilterCount.
            Assert.True(batch.IndexOf("FROM     deleted F") < batch.IndexOf("MERGE    FilterCount"));
            Assert.DoesNotContain("PublicFilterNodeID", updater.CalculatedResultsDistinctPrivate);
            Assert.DoesNotContain("FilterCountUpdateInsertedIsDifferent", updater.CalculatedResultsDistinctAll);
            // The plain updater's batch extends its timeout by two seconds at a time.
            Assert.Contains("set @timeoutTime = dateadd(second, 2 , @timeoutTime);", new DirtyCountUpdater().GetCommandText());
        }

        [Fact]
        public void DirtyCountMaskMarksOnlyTheChangedTable()
        {
            // Customer (35 columns) and Employee (93) come first, so Order's first column is bit 128.
            Assert.Equal(128, DirtyCountLayout.GetBitIndex(DirtyCountCategory.Order, 0));

            // Sized to the full mask, eight bits per byte.
            var bits = new BitArray(DirtyCountLayout.TotalByteCount * 8);
            bits[DirtyCountLayout.GetBitIndex(DirtyCountCategory.Order, 3)] = true;
            // Only bit 131 (128 + 3) is set, and holding it takes 17 bytes (131 / 8 = 16, counting
            // from zero), so trimming keeps 17.
            byte[] mask = DirtyCountLayout.ToTrimmedBytes(bits);

            Assert.Equal(17, mask.Length);
            Assert.True(DirtyCountLayout.IsCategoryDirty(mask, DirtyCountCategory.Order));
            Assert.False(DirtyCountLayout.IsCategoryDirty(mask, DirtyCountCategory.Customer));
            // OrderItem's bit run does not include bit 131.
            Assert.False(DirtyCountLayout.IsCategoryDirty(mask, DirtyCountCategory.OrderItem));

            // The merge keeps the longer length, and the one-byte mask lands in the last byte, so
            // masks line up at their low-order end. That last byte holds bits 0 to 7, which is why
            // Customer (bits 0 to 34) now reads dirty.
            byte[] merged = DirtyCountLayout.MergeMasks(new List<byte[]> { mask, new byte[] { 0x01 } });
            Assert.Equal(17, merged.Length);
            Assert.Equal(0x01, merged[16]);
            Assert.True(DirtyCountLayout.IsCategoryDirty(merged, DirtyCountCategory.Customer));
        }

        [Fact]
        public void DirtyCountHintsOfTheOtherLayoutFollowTheSameRules()
        {
            // In this layout CustomerShipping's first column is bit 35, so 35 bits come before it.
            Assert.Equal(35, DirtyCountMasks.GetColumnBitIndex(DirtyCountTable.CustomerShipping, 0));

            var bits = new BitArray(DirtyCountMasks.GetTotalMaskBytes() * 8);
            bits[DirtyCountMasks.GetColumnBitIndex(DirtyCountTable.CustomerShipping, 0)] = true;
            byte[] mask = DirtyCountMasks.ToTrimmedBytes(bits);

            // Only the table that owns the set bit reports a change.
            Assert.True(DirtyCountMasks.AnyColumnSet(mask, DirtyCountTable.CustomerShipping));
            Assert.False(DirtyCountMasks.AnyColumnSet(mask, DirtyCountTable.CustomerBilling));
            Assert.False(DirtyCountMasks.AnyColumnSet(mask, DirtyCountTable.PlusOrderPayment));
        }

        [Fact]
        public void AuditEntryShortensLongJoinDescriptions()
        {
            // 150 characters become 97 plus "...", exactly 100.
            var entry = new AuditEntry(5, -26, 1, new string('x', 150), AuditState.Enabled, false);
            Assert.Equal(new string('x', 97) + "...", entry.GetDescription());
            // A null description stays null rather than becoming empty.
            Assert.Null(new AuditEntry(5, -26, 1, null, AuditState.Enabled, false).GetDescription());
        }

        [Fact]
        public void FilterOffsetsKnowOnlyOrdersAndCustomers()
        {
            Assert.Equal(-26, FilterOffsets.GetPrimaryOffset(FilterTarget.Orders));
            Assert.Equal(-23, FilterOffsets.GetSecondaryOffset(FilterTarget.Customers));
            Assert.True(FilterOffsets.HasPrimaryOffset(-28));
            Assert.False(FilterOffsets.IsPrimaryTarget(FilterTarget.Items));
            // Targets other than orders and customers have no primary offset and throw instead of
            // returning a value.
            Assert.Throws<InvalidOperationException>(() => FilterOffsets.GetPrimaryOffset(FilterTarget.Shipments));
        }
    }
}
