/*
 * Reads UPS surcharge amounts from up to two named worksheets of an Excel workbook and hands them
 * to the local rating store. Each sheet is parsed separately: header and blank rows are skipped,
 * each remaining row's label is mapped to a ZoneKey through the name lookup built in the
 * constructor, and its second cell is parsed as the amount. An unknown label, an unparsable amount
 * or a duplicated type within a sheet throws UpsLocalRatingException, which stops the import
 * before SaveSurcharges is reached.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Selteza.Shared.Collections;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.LocalRating;
using Syncfusion.XlsIO;
namespace RenvaTia.Shipping.Carriers.Ups.LocalRating
{
    /// <summary>
    /// Class to handle processing excel data to a RenvaTia readable format
    /// </summary>
    public class UpsSurchargeSheetReader : IZoneWorksheetImporter
    {
        /// <summary>
        /// Name-to-ZoneKey lookup used by PullSurchargeType; each entry's Name() is compared with
        /// the trimmed row label.
        /// </summary>
        IEnumerable<Bag<ZoneKey>> surchargeMap;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsSurchargeSheetReader()
        {
            surchargeMap = EnumHelper.TestableCreate<ZoneKey>();
        }

        /// <summary>
        /// Number styles allowed in surcharge amounts
        /// </summary>
        static NumberStyles AllowedNumberStyles =>
            NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign |
            NumberStyles.AllowTrailingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands |
            NumberStyles.AllowCurrencySymbol;

        /// <summary>
        /// Pull surcharge data from workbook
        /// </summary>
        public void ImportZones(IWorksheets workbook, ILocalRatingData localRatingWorkbook)
        {
            // A missing sheet is skipped, so SaveSurcharges may receive an empty list. Duplicates
            // are checked only within each sheet, not across the two sheets.
            var surchargeList = new List<UpsRateSurchargeEntity>();
            IWorksheet surchargeSheet = workbook[EnumDescriptions.GetDescription(POLWorksheet.AddlSurchargeZone)];
            if (surchargeSheet != null)
            {
                surchargeList.AddRange(ParseWorksheet(surchargeSheet.Rows));
            }
            IWorksheet remSurchargeSheet = workbook[EnumDescriptions.GetDescription(POLWorksheet.OptionalSurchargeZone)];
            if (remSurchargeSheet != null)
            {
                surchargeList.AddRange(ParseWorksheet(remSurchargeSheet.Rows));
            }

            localRatingWorkbook.SaveSurcharges(surchargeList);
        }
        /// <summary>
        /// Parse one worksheet into surcharge entities
        /// </summary>
        IEnumerable<UpsRateSurchargeEntity> ParseWorksheet(IRange[] rows)
        {
            var surchargeList = new List<UpsRateSurchargeEntity>();
            // Rows are processed in order, and the first bad row throws, discarding the entries
            // already collected.
            CollectionExtensions.ForEach(rows.Where(NotEmptyRow), r => AddSurcharge(r, surchargeList));
            VerifyUnique(surchargeList);
            return surchargeList;
        }

        /// <summary>
        /// Add surcharge row to the local rate data collection
        /// </summary>
        void AddSurcharge(IRange row, IList<UpsRateSurchargeEntity> surchargeList)
        {
            // The type is resolved first, so a row with an unknown label fails on the label even
            // when its amount is also bad.
            ZoneKey surchargeType = PullSurchargeType(row.Cells[0]);

            // Parsing uses the current culture. With en-US, "$1,234.50" gives 1234.5 and "5.00-"
            // gives -5, because currency symbols, thousands separators and trailing signs are
            // allowed.
            if (double.TryParse(row.Cells[1].Value, AllowedNumberStyles, CultureInfo.CurrentCulture, out double amount))
            {
                surchargeList.Add(new UpsRateSurchargeEntity
                {
                    SurchargeType = (int) surchargeType,
                    Amount = amount
                });
            }
            else
            {
                // A blank amount produces a message naming only the label; otherwise the offending
                // amount text is appended as well.
                throw new UpsLocalRatingException(string.IsNullOrWhiteSpace(row.Cells[1].Value) ? EnumDescriptions.GetDescription(ResponseErrorString.SurchargeRowError) + row.Cells[0].Value + EnumDescriptions.GetDescription(ResponseErrorString.SurchargeRowErrorMid) :
                                                                                                  EnumDescriptions.GetDescription(ResponseErrorString.SurchargeRowError) + row.Cells[0].Value + EnumDescriptions.GetDescription(ResponseErrorString.SurchargeRowErrorMid) + row.Cells[1].Value + EnumDescriptions.GetDescription(ResponseErrorString.SurchargeRowErrorMid));
            }
        }
        /// <summary>
        /// Get a row that's not empty or a header
        /// </summary>
        static bool NotEmptyRow(IRange row)
        {
            // Rows with fewer than two cells are dropped. The two header labels are excluded by
            // exact, untrimmed comparison, so a whitespace-only label passes here and reaches
            // PullSurchargeType, where it is trimmed to empty.
            if (row.Cells.Length >= 2)
            {
                string value = row.Cells[0].Value;
                return !string.IsNullOrEmpty(value) && value != EnumDescriptions.GetDescription(ResponseErrorString.Surcharge) && value != EnumDescriptions.GetDescription(ResponseErrorString.SurchargeType);
            }
            return false;
        }
        static void VerifyUnique(IEnumerable<UpsRateSurchargeEntity> surchargeList)
        {
            // Entries are grouped by their numeric type. If two rows map to the same ZoneKey, only
            // the first duplicated type found is named in the exception.
            IEnumerable<int> duplicateList = surchargeList.GroupBy(s => s.SurchargeType).Where(g => g.Count() > 1).Select(g => g.Key).ToList();

            if (duplicateList.Any())
            {
                throw new UpsLocalRatingException(EnumDescriptions.GetDescription(ResponseErrorString.MultipleType) + ((ZoneKey) duplicateList.First()).EnumToString() + EnumDescriptions.GetDescription(ResponseErrorString.TypeErrorEnd));
            }
        }

        /// <summary>
        /// Convert excel description to surcharge type
        /// </summary>
        ZoneKey PullSurchargeType(IRange surchargeLabel)
        {
            string surchargeDescription = surchargeLabel.Value.Trim();

            // Matching is exact and case-sensitive. Zero matching entries and several matching
            // entries both throw; the message includes the column's first cell, the sheet name and
            // the label.
            List<Bag<ZoneKey>> types = surchargeMap.Where(s => s.Name() == surchargeDescription).ToList();
            if (types.Count() != 1)
            {
                throw new UpsLocalRatingException(EnumDescriptions.GetDescription(ResponseErrorString.InvalidType) + surchargeLabel.EntireColumn.Cells[0].Value + EnumDescriptions.GetDescription(ResponseErrorString.InvalidSheet) + surchargeLabel.Worksheet.Name + EnumDescriptions.GetDescription(ResponseErrorString.TypeErrorEnd) + surchargeDescription + EnumDescriptions.GetDescription(ResponseErrorString.TypeErrorEnd));
            }
            var result = types.First();

            return result.Value;
        }
    }
}
