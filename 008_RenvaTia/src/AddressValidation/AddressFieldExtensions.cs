/*
 * Fits a person's street address and name into the entity's per-field length limits, reading each
 * limit from FieldLengthProvider. Both methods cascade: text past one field's limit is prepended
 * to the next field, and only the final field is cut off, so its overflow is dropped. Each method
 * overwrites the entity's fields, and the name method also stores the full parsed name and its
 * parse status.
 */
using System;
using Selteza.Shared.Business;
using RenvaTia.Data.Utility;

namespace RenvaTia.AddressValidation
{
    /// <summary>
    /// Extensions that fit address values into their field lengths
    /// </summary>
    public static class AddressFieldExtensions
    {
        /// <summary>
        /// Sets the street lines of the person, moving overflow into the following line
        /// </summary>
        public static void TruncateStreetLines(this AddressEntity person, string street)
        {
            int street1Len = FieldLengthProvider.GetFieldLength(EntityFieldLengthSource.PersonStreet1);
            int street2Len = FieldLengthProvider.GetFieldLength(EntityFieldLengthSource.PersonStreet2);
            int street3Len = FieldLengthProvider.GetFieldLength(EntityFieldLengthSource.PersonStreet3);

            // A null street yields no lines, so all three streets become empty; lines after the
            // third are ignored.
            string[] lines = street?.Split(new[] { Environment.NewLine }, StringSplitOptions.None) ?? new string[0];

            string street1 = lines.Length != 0 ? lines[0] : string.Empty;
            string street2 = lines.Length > 1 ? lines[1] : string.Empty;
            string street3 = lines.Length > 2 ? lines[2] : string.Empty;

            // Overflow is prepended, so the next line starts with the cut-off text; for example
            // with a limit of 5, "123 Main" keeps "123 M" and moves "ain" ahead of line two.
            if (street1.Length > street1Len)
            {
                street2 = street1.Substring(street1Len) + "" + street2;
                street1 = street1.Substring(0, street1Len);
            }

            // This runs after line one, so overflow carried in from line one is also moved on to
            // line three when line two gets too long.
            if (street2.Length > street2Len)
            {
                street3 = street2.Substring(street2Len) + "" + street3;
                street2 = street2.Substring(0, street2Len);
            }

            // Street three has no following line, so any excess here is discarded.
            if (street3.Length > street3Len)
            {
                street3 = street3.Substring(0, street3Len);
            }

            person.Street1 = street1;
            person.Street2 = street2;
            person.Street3 = street3;
        }

        /// <summary>
        /// Sets the name of the person, moving overflow into the following name part
        /// </summary>
        public static void TruncatePersonName(this AddressEntity person, string fullName)
        {
            PersonName2 split = PersonName2.Parse(fullName);

            int nameLen = FieldLengthProvider.GetFieldLength(EntityFieldLengthSource.PersonFirst);
            // Same cascade as the street lines: first name overflow feeds the middle name, middle
            // feeds last, and last is simply cut.
            if (split.First.Length > nameLen)
            {
                split.Middle = split.First.Substring(nameLen) + split.Middle;
                split.First = split.First.Substring(0, nameLen);
            }

            int middleLen = FieldLengthProvider.GetFieldLength(EntityFieldLengthSource.PersonMiddle);
            if (split.Middle.Length > middleLen)
            {
                split.Last = split.Middle.Substring(middleLen) + split.Last;
                split.Middle = split.Middle.Substring(0, middleLen);
            }

            int lastLen = FieldLengthProvider.GetFieldLength(EntityFieldLengthSource.PersonLast);
            if (split.Last.Length > lastLen)
            {
                split.Last = split.Last.Substring(0, lastLen);
            }

            person.FirstName = split.First;
            person.MiddleName = split.Middle;
            person.LastName = split.LastWithSuffix;
            person.UnparsedName = split.FullName;
            person.NameParseStatus = split.ParseStatus;
        }
    }
}
