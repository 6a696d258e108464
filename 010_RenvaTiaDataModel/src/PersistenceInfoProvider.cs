/*
 * Builds the database mapping metadata used by the LLBLGen Pro ORM support classes, and does all
 * of it inside the constructor. The constructor calls Init. Init first calls InitClass with the
 * total element count, then runs the numbered InitEntityMappings methods in ascending order. Each
 * of those methods registers one element with AddElementMapping and then its fields with
 * AddElementFieldMapping, one call per field. Every object argument in those calls is a separate
 * NullEntity.Create result built with a depth local to that method, and the results are stored
 * through the base class methods.
 */
using RenvaTia.Data.Model.Custom.EntityClasses;
using System;

namespace RenvaTia.Data.Model
{
	/// <summary>
	/// Database version of the mapping provider core object, which can be used in the ORMSupportClasses
	/// by all elements defined in the database version of the model.
	/// </summary>
	internal partial class PersistenceInfoProvider : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase
	{
		/// <summary>
		/// ctor. This method will prefetch all meta data available and will store it in an internal datastructure.
		/// </summary>
		internal PersistenceInfoProvider()
		{
			// Init is the only work done here, so a new instance has every mapping registered by
			// the time the constructor returns; an exception from any mapping call propagates out
			// and no instance is produced.
			Init();
		}

		/// <summary>
		/// Initialization of the Database entity mappings. This method gets called by the constructor.
		/// </summary>
		private void Init()
		{
			// The 249 passed here equals the number of InitEntityMappings calls below, one per
			// element; when an element method is added or removed, change this count so the two
			// stay equal.
			InitClass(249);

			// The calls run in strict numeric order from 1 to 249, each exactly once, with none
			// skipped, so elements are registered in the same sequence on every construction.
			InitEntityMappings1();
			InitEntityMappings2();
			InitEntityMappings3();
			InitEntityMappings4();
			InitEntityMappings5();
			InitEntityMappings6();
			InitEntityMappings7();
			InitEntityMappings8();
			InitEntityMappings9();
			InitEntityMappings10();
			InitEntityMappings11();
			InitEntityMappings12();
			InitEntityMappings13();
			InitEntityMappings14();
			InitEntityMappings15();
			InitEntityMappings16();
			InitEntityMappings17();
			InitEntityMappings18();
			InitEntityMappings19();
			InitEntityMappings20();
			InitEntityMappings21();
			InitEntityMappings22();
			InitEntityMappings23();
			InitEntityMappings24();
			InitEntityMappings25();
			InitEntityMappings26();
			InitEntityMappings27();
			InitEntityMappings28();
			InitEntityMappings29();
			InitEntityMappings30();
			InitEntityMappings31();
			InitEntityMappings32();
			InitEntityMappings33();
			InitEntityMappings34();
			InitEntityMappings35();
			InitEntityMappings36();
			InitEntityMappings37();
			InitEntityMappings38();
			InitEntityMappings39();
			InitEntityMappings40();
			InitEntityMappings41();
			InitEntityMappings42();
			InitEntityMappings43();
			InitEntityMappings44();
			InitEntityMappings45();
			InitEntityMappings46();
			InitEntityMappings47();
			InitEntityMappings48();
			InitEntityMappings49();
			InitEntityMappings50();
			InitEntityMappings51();
			InitEntityMappings52();
			InitEntityMappings53();
			InitEntityMappings54();
			InitEntityMappings55();
			InitEntityMappings56();
			InitEntityMappings57();
			InitEntityMappings58();
			InitEntityMappings59();
			InitEntityMappings60();
			InitEntityMappings61();
			InitEntityMappings62();
			InitEntityMappings63();
			InitEntityMappings64();
			InitEntityMappings65();
			InitEntityMappings66();
			InitEntityMappings67();
			InitEntityMappings68();
			InitEntityMappings69();
			InitEntityMappings70();
			InitEntityMappings71();
			InitEntityMappings72();
			InitEntityMappings73();
			InitEntityMappings74();
			InitEntityMappings75();
			InitEntityMappings76();
			InitEntityMappings77();
			InitEntityMappings78();
			InitEntityMappings79();
			InitEntityMappings80();
			InitEntityMappings81();
			InitEntityMappings82();
			InitEntityMappings83();
			InitEntityMappings84();
			InitEntityMappings85();
			InitEntityMappings86();
			InitEntityMappings87();
			InitEntityMappings88();
			InitEntityMappings89();
			InitEntityMappings90();
			InitEntityMappings91();
			InitEntityMappings92();
			InitEntityMappings93();
			InitEntityMappings94();
			InitEntityMappings95();
			InitEntityMappings96();
			InitEntityMappings97();
			InitEntityMappings98();
			InitEntityMappings99();
			InitEntityMappings100();
			InitEntityMappings101();
			InitEntityMappings102();
			InitEntityMappings103();
			InitEntityMappings104();
			InitEntityMappings105();
			InitEntityMappings106();
			InitEntityMappings107();
			InitEntityMappings108();
			InitEntityMappings109();
			InitEntityMappings110();
			InitEntityMappings111();
			InitEntityMappings112();
			InitEntityMappings113();
			InitEntityMappings114();
			InitEntityMappings115();
			InitEntityMappings116();
			InitEntityMappings117();
			InitEntityMappings118();
			InitEntityMappings119();
			InitEntityMappings120();
			InitEntityMappings121();
			InitEntityMappings122();
			InitEntityMappings123();
			InitEntityMappings124();
			InitEntityMappings125();
			InitEntityMappings126();
			InitEntityMappings127();
			InitEntityMappings128();
			InitEntityMappings129();
			InitEntityMappings130();
			InitEntityMappings131();
			InitEntityMappings132();
			InitEntityMappings133();
			InitEntityMappings134();
			InitEntityMappings135();
			InitEntityMappings136();
			InitEntityMappings137();
			InitEntityMappings138();
			InitEntityMappings139();
			InitEntityMappings140();
			InitEntityMappings141();
			InitEntityMappings142();
			InitEntityMappings143();
			InitEntityMappings144();
			InitEntityMappings145();
			InitEntityMappings146();
			InitEntityMappings147();
			InitEntityMappings148();
			InitEntityMappings149();
			InitEntityMappings150();
			InitEntityMappings151();
			InitEntityMappings152();
			InitEntityMappings153();
			InitEntityMappings154();
			InitEntityMappings155();
			InitEntityMappings156();
			InitEntityMappings157();
			InitEntityMappings158();
			InitEntityMappings159();
			InitEntityMappings160();
			InitEntityMappings161();
			InitEntityMappings162();
			InitEntityMappings163();
			InitEntityMappings164();
			InitEntityMappings165();
			InitEntityMappings166();
			InitEntityMappings167();
			InitEntityMappings168();
			InitEntityMappings169();
			InitEntityMappings170();
			InitEntityMappings171();
			InitEntityMappings172();
			InitEntityMappings173();
			InitEntityMappings174();
			InitEntityMappings175();
			InitEntityMappings176();
			InitEntityMappings177();
			InitEntityMappings178();
			InitEntityMappings179();
			InitEntityMappings180();
			InitEntityMappings181();
			InitEntityMappings182();
			InitEntityMappings183();
			InitEntityMappings184();
			InitEntityMappings185();
			InitEntityMappings186();
			InitEntityMappings187();
			InitEntityMappings188();
			InitEntityMappings189();
			InitEntityMappings190();
			InitEntityMappings191();
			InitEntityMappings192();
			InitEntityMappings193();
			InitEntityMappings194();
			InitEntityMappings195();
			InitEntityMappings196();
			InitEntityMappings197();
			InitEntityMappings198();
			InitEntityMappings199();
			InitEntityMappings200();
			InitEntityMappings201();
			InitEntityMappings202();
			InitEntityMappings203();
			InitEntityMappings204();
			InitEntityMappings205();
			InitEntityMappings206();
			InitEntityMappings207();
			InitEntityMappings208();
			InitEntityMappings209();
			InitEntityMappings210();
			InitEntityMappings211();
			InitEntityMappings212();
			InitEntityMappings213();
			InitEntityMappings214();
			InitEntityMappings215();
			InitEntityMappings216();
			InitEntityMappings217();
			InitEntityMappings218();
			InitEntityMappings219();
			InitEntityMappings220();
			InitEntityMappings221();
			InitEntityMappings222();
			InitEntityMappings223();
			InitEntityMappings224();
			InitEntityMappings225();
			InitEntityMappings226();
			InitEntityMappings227();
			InitEntityMappings228();
			InitEntityMappings229();
			InitEntityMappings230();
			InitEntityMappings231();
			InitEntityMappings232();
			InitEntityMappings233();
			InitEntityMappings234();
			InitEntityMappings235();
			InitEntityMappings236();
			InitEntityMappings237();
			InitEntityMappings238();
			InitEntityMappings239();
			InitEntityMappings240();
			InitEntityMappings241();
			InitEntityMappings242();
			InitEntityMappings243();
			InitEntityMappings244();
			InitEntityMappings245();
			InitEntityMappings246();
			InitEntityMappings247();
			InitEntityMappings248();
			InitEntityMappings249();
		}

		/// <summary>
		/// Registers the first element and its fields; it runs right after InitClass because Init
		/// calls it before any other mapping method.
		/// </summary>
		private void InitEntityMappings1()
		{
			// relationDepth is local to this method, 15 here and 14 in the next one. It is passed
			// to every NullEntity.Create call in this method, so changing it changes all of them
			// together.
			int relationDepth = 15;

			// The fifth argument, 12, equals the number of AddElementFieldMapping calls that
			// follow, whose final arguments run 0 to 11 without gaps; adding or removing a field
			// means updating this count and renumbering the indices to match.
			AddElementMapping(NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), 12, 0);
			// Field 0 is an Int64 and is the only field of this element whose flag after the three
			// integer arguments is true. It is also the only one whose next argument is a
			// NullEntity.Create result rather than a string literal.
			AddElementFieldMapping(NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), false, NullEntity.Create("", relationDepth), 0, 19, 0, true, NullEntity.Create("", relationDepth), null, typeof(System.Int64), 0);
			// For Byte[] here, and for the string at index 9, the first integer slot is
			// int.MaxValue. The strings at indices 2 and 11 use 50, the strings at 5, 7 and 10 use
			// 150, and the Int64, Int32 and Boolean fields use 0.
			AddElementFieldMapping(NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), false, NullEntity.Create("", relationDepth), int.MaxValue, 0, 0, false, "", null, typeof(System.Byte[]), 1);
			AddElementFieldMapping(NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), false, NullEntity.Create("", relationDepth), 50, 0, 0, false, "", null, typeof(System.String), 2);
			// Boolean fields, here and at index 6, carry 0 in all three integer slots and false in
			// both flags.
			AddElementFieldMapping(NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), false, NullEntity.Create("", relationDepth), 0, 0, 0, false, "", null, typeof(System.Boolean), 3);
			// In the second integer slot, Int64 fields carry 19 and Int32 fields carry 10, the
			// digit counts of Int64.MaxValue and Int32.MaxValue respectively; strings, Boolean and
			// Byte[] carry 0 there, and the third slot is 0 for every field in this document.
			AddElementFieldMapping(NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), false, NullEntity.Create("", relationDepth), 0, 10, 0, false, "", null, typeof(System.Int32), 4);
			AddElementFieldMapping(NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), false, NullEntity.Create("", relationDepth), 150, 0, 0, false, "", null, typeof(System.String), 5);
			AddElementFieldMapping(NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), false, NullEntity.Create("", relationDepth), 0, 0, 0, false, "", null, typeof(System.Boolean), 6);
			AddElementFieldMapping(NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), false, NullEntity.Create("", relationDepth), 150, 0, 0, false, "", null, typeof(System.String), 7);
			AddElementFieldMapping(NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), false, NullEntity.Create("", relationDepth), 0, 10, 0, false, "", null, typeof(System.Int32), 8);
			AddElementFieldMapping(NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), false, NullEntity.Create("", relationDepth), int.MaxValue, 0, 0, false, "", null, typeof(System.String), 9);
			AddElementFieldMapping(NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), false, NullEntity.Create("", relationDepth), 150, 0, 0, false, "", null, typeof(System.String), 10);
			// Index 11 is the only field in this element passing true as the fourth argument;
			// every other field mapping in this document passes false in that position.
			AddElementFieldMapping(NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), true, NullEntity.Create("", relationDepth), 50, 0, 0, false, "", null, typeof(System.String), 11);
		}

		/// <summary>
		/// Registers the second element, with five fields at indices 0 to 4, after the first
		/// element has been fully registered.
		/// </summary>
		private void InitEntityMappings2()
		{
			// The depth here is 14, one less than in the first method, and is used by every
			// NullEntity.Create call in this method.
			int relationDepth = 14;

			// The 5 here matches the five field mappings that follow; the sixth argument is 0, as
			// in the first element.
			AddElementMapping(NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), 5, 0);
			// Unlike field 0 of the first element, this Int64 field passes false in the flag after
			// the integer arguments and a string literal in the next slot. As a result, nothing in
			// its arguments sets it apart from the Int64 at index 1.
			AddElementFieldMapping(NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), false, NullEntity.Create("", relationDepth), 0, 19, 0, false, "", null, typeof(System.Int64), 0);
			AddElementFieldMapping(NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), false, NullEntity.Create("", relationDepth), 0, 19, 0, false, "", null, typeof(System.Int64), 1);
			// Indices 2 and 3 are both Int32 with 10 in the second integer slot, following the
			// same per-type pattern as the first element.
			AddElementFieldMapping(NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), false, NullEntity.Create("", relationDepth), 0, 10, 0, false, "", null, typeof(System.Int32), 2);
			AddElementFieldMapping(NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), false, NullEntity.Create("", relationDepth), 0, 10, 0, false, "", null, typeof(System.Int32), 3);
			// The last field, index 4, is a string with 150 in the first integer slot, like
			// indices 5, 7 and 10 of the first element, and it closes this element's field list.
			AddElementFieldMapping(NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), NullEntity.Create("", relationDepth), false, NullEntity.Create("", relationDepth), 150, 0, 0, false, "", null, typeof(System.String), 4);
		}
	}
}
