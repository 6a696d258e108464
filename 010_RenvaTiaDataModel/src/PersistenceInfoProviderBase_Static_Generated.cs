/*
 * Registers the persistence mappings for NullEntity with the LLBLGen Pro persistence info
 * provider. InitNullEntityMappings first adds one element mapping and then nineteen field
 * mappings. Each call builds a new NullEntity only to read its Dao, DaoTypeName, ObjectName,
 * FactoryClassName or TypeName property. The field calls give the column and field name twice, and
 * pass a .NET type and a position that runs 0 to 18 in call order.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model
{
	internal partial class PersistenceInfoProvider : PersistenceInfoProviderBase
	{
		/// <summary>Inits NullEntity's mappings</summary>
		private void InitNullEntityMappings()
		{
			// The element mapping comes before any of its field mappings. The 19 in its arguments
			// equals the count of AddElementFieldMapping calls below, so adding or removing a
			// field means changing this number too.
			AddElementMapping( new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().Dao, new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().DaoTypeName, new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().ObjectName, new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().FactoryClassName, 19, 0 );
			// The last argument is the field's position, starting at 0 here. NullEntityID is
			// mapped as Int64, with 19 in the seventh argument, the same value as the field count
			// above.
			AddElementFieldMapping( new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().Dao, "NullEntityID", "NullEntityID", false, new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().TypeName, 0, 19, 0, false, "", null, typeof(Int64), 0);
			// The position rises by one per call, so v_TimeStamp is 1. Inserting a field in the
			// middle means renumbering every later call.
			AddElementFieldMapping( new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().Dao, "v_TimeStamp", "v_TimeStamp", false, new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().TypeName, 0, 10, 0, false, "", null, typeof(Int32), 1);
			// v_IntegerNumber is mapped to String with 2 in the sixth argument. This pairing is
			// taken as written.
			AddElementFieldMapping( new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().Dao, "v_IntegerNumber", "v_IntegerNumber", false, new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().TypeName, 2, 0, 0, false, "", null, typeof(String), 2);
			AddElementFieldMapping( new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().Dao, "v_ShortString", "v_ShortString", false, new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().TypeName, 50, 0, 0, false, "", null, typeof(String), 3);
			AddElementFieldMapping( new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().Dao, "v_LongString", "v_LongString", false, new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().TypeName, 50, 0, 0, false, "", null, typeof(String), 4);
			// v_ShortString50 passes 64, not 50, in the sixth argument.
			AddElementFieldMapping( new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().Dao, "v_ShortString50", "v_ShortString50", false, new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().TypeName, 64, 0, 0, false, "", null, typeof(String), 5);
			AddElementFieldMapping( new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().Dao, "v_ShortString32", "v_ShortString32", false, new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().TypeName, 32, 0, 0, false, "", null, typeof(String), 6);
			// v_ShortString32N passes the same arguments as v_ShortString32 apart from its name
			// and position 7.
			AddElementFieldMapping( new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().Dao, "v_ShortString32N", "v_ShortString32N", false, new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().TypeName, 32, 0, 0, false, "", null, typeof(String), 7);
			AddElementFieldMapping( new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().Dao, "v_ShortString100", "v_ShortString100", false, new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().TypeName, 100, 0, 0, false, "", null, typeof(String), 8);
			// v_CLOB passes Int32.MaxValue as its sixth argument, where the bounded strings pass
			// 32, 50, 64 or 100.
			AddElementFieldMapping( new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().Dao, "v_CLOB", "v_CLOB", false, new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().TypeName, Int32.MaxValue, 0, 0, false, "", null, typeof(String), 9);
			AddElementFieldMapping( new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().Dao, "v_DateTime", "v_DateTime", false, new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().TypeName, 0, 0, 0, false, "", null, typeof(DateTime), 10);
			AddElementFieldMapping( new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().Dao, "v_DateTimeN", "v_DateTimeN", false, new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().TypeName, 0, 0, 0, false, "", null, typeof(DateTime), 11);
			// v_BLOB is the only field that passes true in the fourth argument. It is also the
			// only one mapped to Byte[], with 2048 in the sixth argument.
			AddElementFieldMapping( new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().Dao, "v_BLOB", "v_BLOB", true, new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().TypeName, 2048, 0, 0, false, "", null, typeof(Byte[]), 12);
			// v_BLOBN is mapped to String with Int32.MaxValue, unlike v_BLOB above.
			AddElementFieldMapping( new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().Dao, "v_BLOBN", "v_BLOBN", false, new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().TypeName, Int32.MaxValue, 0, 0, false, "", null, typeof(String), 13);
			AddElementFieldMapping( new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().Dao, "v_Clob50", "v_Clob50", false, new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().TypeName, 50, 0, 0, false, "", null, typeof(String), 14);
			AddElementFieldMapping( new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().Dao, "v_Clob50N", "v_Clob50N", false, new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().TypeName, 50, 0, 0, false, "", null, typeof(String), 15);
			// v_Boolean and v_NullableIntBool are both mapped to Boolean with zeros in the sixth
			// to eighth arguments.
			AddElementFieldMapping( new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().Dao, "v_Boolean", "v_Boolean", false, new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().TypeName, 0, 0, 0, false, "", null, typeof(Boolean), 16);
			AddElementFieldMapping( new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().Dao, "v_NullableShortString", "v_NullableShortString", false, new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().TypeName, 50, 0, 0, false, "", null, typeof(String), 17);
			// Position 18 is the last one, so the nineteen field calls cover positions 0 to 18
			// with none skipped.
			AddElementFieldMapping( new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().Dao, "v_NullableIntBool", "v_NullableIntBool", false, new RenvaTia.Data.Model.Custom.EntityClasses.NullEntity().TypeName, 0, 0, 0, false, "", null, typeof(Boolean), 18);
		}
	}
}
