/*
 * Registers persistence mappings for four elements on an LLBLGen Pro persistence info provider,
 * one element per private method. Each method first calls AddElementMapping with a field count,
 * then one AddElementFieldMapping per field. Each field mapping passes, in order, three names, a
 * nullable flag, a database type code, a maximum length, a scale, a precision, an identity flag, a
 * sequence name, a type converter, the .NET type and the field index. Every name comes from
 * ThreeDCartOrderCollection.b, called with the method's local keyIndex.
 */
using System;


namespace RenvaTia.Data.Adapter.Custom
{
	internal partial class mq : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase
	{
		/// <summary>
		/// Maps a twelve-field element: mostly long and int columns, plus two strings and one bool.
		/// </summary>
		private void d8()
		{
			int keyIndex = 0;
			// The final 12 is the field count, and the field mappings below use indices 0 through
			// 11. Adding or removing a field means changing this count and keeping the indices
			// contiguous.
			base.AddElementMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), 12);

			// Field mappings 
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), false, 0, 0, 0, 19, true, ThreeDCartOrderCollection.b("", keyIndex), null, typeof(long), 0);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), false, 0, 0, 0, 19, false, "", null, typeof(long), 1);
			// Field 2 is a string column with maximum length 50. Its scale and precision are 0
			// because they do not apply to text.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), false, 12, 50, 0, 0, false, "", null, typeof(string), 2);
			// Field 3 passes int.MaxValue as its maximum length, so no finite length limit is
			// recorded for this string column.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), false, 25, int.MaxValue, 0, 0, false, "", null, typeof(string), 3);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), false, 8, 0, 0, 10, false, "", null, typeof(int), 4);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), false, 8, 0, 0, 10, false, "", null, typeof(int), 5);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), false, 0, 0, 0, 19, false, "", null, typeof(long), 6);
			// Field 7 is the element's only bool field and uses its own database type code.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), false, 2, 0, 0, 0, false, "", null, typeof(bool), 7);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), false, 0, 0, 0, 19, false, "", null, typeof(long), 8);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), false, 8, 0, 0, 10, false, "", null, typeof(int), 9);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), false, 8, 0, 0, 10, false, "", null, typeof(int), 10);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), false, 8, 0, 0, 10, false, "", null, typeof(int), 11);
		}


		/// <summary>
		/// Maps a three-field element: a long at index 0 and two strings.
		/// </summary>
		private void d7()
		{
			int keyIndex = 0;
			// The field count of 3 matches the indices 0 to 2 used below.
			base.AddElementMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), 3);

			// Field mappings 
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), false, 0, 0, 0, 19, false, "", null, typeof(long), 0);
			// The two string fields share a database type code but differ in length: 100 for field
			// 1 and 32 for field 2.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), false, 22, 100, 0, 0, false, "", null, typeof(string), 1);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), false, 22, 32, 0, 0, false, "", null, typeof(string), 2);
		}


		/// <summary>
		/// Maps a seven-field element that, unlike the other three, includes decimal and DateTime
		/// fields.
		/// </summary>
		private void d6()
		{
			int keyIndex = 0;
			base.AddElementMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), 7);

			// Field mappings 
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), false, 0, 0, 0, 19, false, "", null, typeof(long), 0);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), false, 22, 32, 0, 0, false, "", null, typeof(string), 1);
			// Field 2 maps to decimal with scale 4 and precision 19. That allows up to 19 digits
			// in total, 4 of them after the decimal point.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), false, 9, 0, 4, 19, false, "", null, typeof(decimal), 2);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), false, 8, 0, 0, 10, false, "", null, typeof(int), 3);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), false, 8, 0, 0, 10, false, "", null, typeof(int), 4);
			// Fields 5 and 6 are the only fields in this document marked nullable (true), both
			// DateTime. Their length, scale and precision are 0.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), true, 4, 0, 0, 0, false, "", null, typeof(DateTime), 5);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), true, 4, 0, 0, 0, false, "", null, typeof(DateTime), 6);
		}

		/// <summary>
		/// Maps a four-field element: a long followed by three strings with maximum lengths 64, 255
		/// and 255.
		/// </summary>
		private void d5()
		{
			// Unlike the other three methods, which pass 0, this method passes 11 to every b call.
			// All of this element's names therefore come from that value.
			int keyIndex = 11;
			base.AddElementMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), 4);

			// Field mappings 
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), false, 0, 0, 0, 19, false, "", null, typeof(long), 0);
			// Field 1 allows 64 characters. Fields 2 and 3 use the same type code with length 255.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), false, 12, 64, 0, 0, false, "", null, typeof(string), 1);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), false, 12, 255, 0, 0, false, "", null, typeof(string), 2);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), ThreeDCartOrderCollection.b("", keyIndex), false, 12, 255, 0, 0, false, "", null, typeof(string), 3);
		}
	}
}
