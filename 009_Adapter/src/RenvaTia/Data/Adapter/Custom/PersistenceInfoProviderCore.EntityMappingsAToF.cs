/*
 * Registers the persistence mappings of six entities with the LLBLGen Pro base provider, one
 * private method per entity. Each method first declares the entity's element with
 * AddElementMapping and its field count. It then adds one AddElementFieldMapping per field, with
 * indexes running from zero. Every name argument comes from ThreeDCartOrderCollection.b, called
 * with a key that is fixed within each method. Type and size details are passed as literals.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Adapter.Custom
{
	/// <summary>Class which registers the adapter specific persistence info of the entities</summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>Registers the mapping of an entity with a text key and a binary value</summary>
		private void InitEntityMappingsA()
		{
			// Every name argument in this method is obtained from b with this same key 7, so
			// changing it changes every name this entity registers.
			int stringKey = 7;
			// The final 2 is the field count, and it must equal the number of
			// AddElementFieldMapping calls that follow, whose indexes are 0 and 1.
			base.AddElementMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), 2);
			// The arguments after the three names are: nullable flag, database type code, maximum
			// length 64, scale, precision, identity flag, sequence name, converter, .NET type and
			// field index.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), false, 12, 64, 0, 0, false, "", null, typeof(System.String), 0);
			// int.MaxValue as the length leaves this byte array field with no fixed size limit,
			// unlike the 64-character text field at index 0.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), false, 21, int.MaxValue, 0, 0, false, "", null, typeof(System.Byte[]), 1);
		}

		/// <summary>Registers the mapping of an entity with two keys and two integer fields</summary>
		private void InitEntityMappingsB()
		{
			// The key 2 feeds every name lookup below, so all four field mappings are named by
			// calls with the same key.
			int stringKey = 2;
			// The count 4 matches the four field mappings at indexes 0 to 3 below; adding or
			// removing a field means updating this number too.
			base.AddElementMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), 4);
			// Precision 19 is the digit count of Int64.MaxValue (9223372036854775807), and length
			// and scale stay 0 for numeric fields.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 0);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 1);
			// Precision 10 is the digit count of Int32.MaxValue (2147483647), which matches the
			// Int32 .NET type given here.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 2);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 3);
		}

		/// <summary>Registers the mapping of an entity with three long fields</summary>
		private void InitEntityMappingsC()
		{
			// All names for this entity come from b with key 11.
			int stringKey = 11;
			// The count 3 matches the three Int64 field mappings at indexes 0 to 2.
			base.AddElementMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), 3);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 0);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 1);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 2);
		}

		/// <summary>Registers the mapping of an entity with a key, three text fields and an integer field</summary>
		private void InitEntityMappingsD()
		{
			// All names for this entity come from b with key 4.
			int stringKey = 4;
			// The count 5 covers one Int64, three string and one Int32 field, at indexes 0 to 4.
			base.AddElementMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), 5);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 0);
			// The string fields give their sizes in the length argument (100, 100 and 255 here)
			// and leave precision at 0, while numeric fields do the reverse.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), false, 12, 100, 0, 0, false, "", null, typeof(System.String), 1);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), false, 12, 100, 0, 0, false, "", null, typeof(System.String), 2);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), false, 12, 255, 0, 0, false, "", null, typeof(System.String), 3);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 4);
		}

		/// <summary>Registers the mapping of an entity with a key, three text fields, a flag and two integer fields</summary>
		private void InitEntityMappingsE()
		{
			// All names for this entity come from b with key 18.
			int stringKey = 18;
			// The count 7 must match the field indexes 0 to 6 registered below.
			base.AddElementMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), 7);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 0);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), false, 12, 50, 0, 0, false, "", null, typeof(System.String), 1);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), false, 12, 50, 0, 0, false, "", null, typeof(System.String), 2);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), false, 12, 350, 0, 0, false, "", null, typeof(System.String), 3);
			// The Boolean field passes 0 for length, scale and precision because a flag has no
			// size.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 4);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 5);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 6);
		}

		/// <summary>Registers the mapping of an entity with a key, two text fields and a nullable long text field</summary>
		private void InitEntityMappingsF()
		{
			// All names for this entity come from b with key 13.
			int stringKey = 13;
			// The count 4 matches the field mappings at indexes 0 to 3.
			base.AddElementMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), 4);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 0);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), false, 12, 70, 0, 0, false, "", null, typeof(System.String), 1);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), false, 12, 350, 0, 0, false, "", null, typeof(System.String), 2);
			// This is the only mapping in the file whose nullable flag is true, and it pairs a
			// distinct type code with an int.MaxValue length for unbounded text.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), ThreeDCartOrderCollection.b("", stringKey), true, 25, int.MaxValue, 0, 0, false, "", null, typeof(System.String), 3);
		}
	}
}
