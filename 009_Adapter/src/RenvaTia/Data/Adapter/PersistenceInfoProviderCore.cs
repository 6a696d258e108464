/*
 * Registers, when the provider is built, how persisted elements and their fields map to source
 * storage, by passing names, column type codes, lengths, precisions and .NET types to the LLBLGen
 * Pro base class PersistenceInfoProviderBase. The constructor runs Init, which first declares an
 * element count and then makes a long fixed sequence of calls. Three of those calls are defined
 * here, and each adds one element mapping followed by one field mapping per field. Every name they
 * pass comes from ThreeDCartOrderCollection.b, called with an empty string and a per-method
 * integer key.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Adapter.Custom;

namespace RenvaTia.Data.Adapter
{
	internal partial class PersistenceInfoProviderCore: PersistenceInfoProviderBase
	{
		/// <summary>
		/// All setup happens in the constructor, so a new instance is already populated when the
		/// constructor returns.
		/// </summary>
		internal PersistenceInfoProviderCore()
		{
			Init();
		}

		private void Init()
		{
			// The element count is declared before any mapping is added. The calls below number
			// 174 (three named plus 171 with short names), the same as this argument, so the two
			// stay in step only if this number changes with the list.
			InitClass(174);
			InitTwelveFieldMappings();
			InitFiveFieldMappings();
			InitFourteenFieldMappings();
			// From here the calls run in a fixed order by name, from ea down to a.
			ea();
			d9();
			d8();
			d7();
			d6();
			d5();
			d4();
			d3();
			d2();
			d1();
			d0();
			dz();
			dy();
			dx();
			dw();
			dv();
			du();
			dt();
			ds();
			dr();
			dq();
			dp();
			@do();
			dn();
			dm();
			dl();
			dk();
			dj();
			di();
			dh();
			dg();
			df();
			de();
			dd();
			dc();
			db();
			da();
			c9();
			c8();
			c7();
			c6();
			c5();
			c4();
			c3();
			c2();
			c1();
			c0();
			cz();
			cy();
			cx();
			cw();
			cv();
			cu();
			ct();
			cs();
			cr();
			cq();
			cp();
			co();
			cn();
			cm();
			cl();
			ck();
			cj();
			ci();
			ch();
			cg();
			cf();
			ce();
			cd();
			cc();
			cb();
			ca();
			b9();
			b8();
			b7();
			b6();
			b5();
			b4();
			b3();
			b2();
			b1();
			b0();
			bz();
			by();
			bx();
			bw();
			bv();
			bu();
			bt();
			bs();
			br();
			bq();
			bp();
			bo();
			bn();
			bm();
			bl();
			bk();
			bj();
			bi();
			bh();
			bg();
			bf();
			be();
			bd();
			bc();
			bb();
			ba();
			a9();
			a8();
			a7();
			a6();
			a5();
			a4();
			a3();
			a2();
			a1();
			a0();
			az();
			ay();
			ax();
			aw();
			av();
			au();
			at();
			@as();
			ar();
			aq();
			ap();
			ao();
			an();
			am();
			al();
			ak();
			aj();
			ai();
			ah();
			ag();
			af();
			ae();
			ad();
			ac();
			ab();
			aa();
			z();
			y();
			x();
			w();
			v();
			u();
			t();
			s();
			r();
			q();
			p();
			o();
			n();
			m();
			l();
			k();
			j();
			i();
			h();
			g();
			f();
			e();
			d();
			c();
			b();
			a();
		}

		/// <summary>
		/// Maps one element with twelve fields. The 12 passed to AddElementMapping equals the
		/// number of AddElementFieldMapping calls that follow, whose last arguments run from 0 to
		/// 11 as field indices.
		/// </summary>
		private void InitTwelveFieldMappings()
		{
			// Every name argument in this method comes from ThreeDCartOrderCollection.b with this
			// key.
			int key = 12;
			base.AddElementMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), 12);
			// Field 0 is the only field in this element with the identity flag set to true and a
			// sequence name supplied. Its precision of 19 is the digit count of Int64.MaxValue
			// (9,223,372,036,854,775,807); every Int64 field here uses 19 and every Int32 field
			// uses 10 (2,147,483,647).
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 0, 0, 0, 19, true, ThreeDCartOrderCollection.b("", key), null, typeof(Int64), 0);
			// A byte[] field with type code 19 and no length, scale or precision, the same pattern
			// as field 1 of the fourteen-field element.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 19, 0, 0, 0, false, "", null, typeof(byte[]), 1);
			// String fields carry their maximum length in the sixth argument with zero scale and
			// precision: here 50, elsewhere 150 or 36.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 12, 50, 0, 0, false, "", null, typeof(string), 2);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 2, 0, 0, 0, false, "", null, typeof(Boolean), 3);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 8, 0, 0, 10, false, "", null, typeof(Int32), 4);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 22, 150, 0, 0, false, "", null, typeof(string), 5);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 2, 0, 0, 0, false, "", null, typeof(Boolean), 6);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 12, 150, 0, 0, false, "", null, typeof(string), 7);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 8, 0, 0, 10, false, "", null, typeof(Int32), 8);
			// Passing int.MaxValue as the length leaves this string field without a fixed bound,
			// unlike the 50- and 150-length strings around it.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 25, int.MaxValue, 0, 0, false, "", null, typeof(string), 9);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 12, 150, 0, 0, false, "", null, typeof(string), 10);
			// Only this last field of the element is marked nullable, through the true fourth
			// argument; the other eleven pass false.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), true, 22, 50, 0, 0, false, "", null, typeof(string), 11);
		}

		/// <summary>
		/// Follows the same pattern for an element with five fields indexed 0 to 4, with names
		/// drawn using key 11.
		/// </summary>
		private void InitFiveFieldMappings()
		{
			int key = 11;
			base.AddElementMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), 5);
			// Neither Int64 field in this element sets the identity flag, so every field here
			// passes an empty sequence name.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 0, 0, 0, 19, false, "", null, typeof(Int64), 0);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 0, 0, 0, 19, false, "", null, typeof(Int64), 1);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 8, 0, 0, 10, false, "", null, typeof(Int32), 2);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 8, 0, 0, 10, false, "", null, typeof(Int32), 3);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 22, 150, 0, 0, false, "", null, typeof(string), 4);
		}

		/// <summary>
		/// Maps an element with fourteen fields using key 1; the field indices run consecutively
		/// from 0 to 13 and match the 14 given to AddElementMapping.
		/// </summary>
		private void InitFourteenFieldMappings()
		{
			int key = 1;
			base.AddElementMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), 14);
			// This is the identity field, set up like field 0 of the twelve-field element.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 0, 0, 0, 19, true, ThreeDCartOrderCollection.b("", key), null, typeof(Int64), 0);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 19, 0, 0, 0, false, "", null, typeof(byte[]), 1);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 0, 0, 0, 19, false, "", null, typeof(Int64), 2);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 12, 50, 0, 0, false, "", null, typeof(string), 3);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 8, 0, 0, 10, false, "", null, typeof(Int32), 4);
			// These two byte[] fields use type code 1 and a length of 8, unlike the byte[] field
			// at index 1, which uses type code 19 with no length.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 1, 8, 0, 0, false, "", null, typeof(byte[]), 5);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 1, 8, 0, 0, false, "", null, typeof(byte[]), 6);
			// This is the only DateTime field in the class, and it is given no length, scale or
			// precision.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 4, 0, 0, 0, false, "", null, typeof(DateTime), 7);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 0, 0, 0, 19, false, "", null, typeof(Int64), 8);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 22, 150, 0, 0, false, "", null, typeof(string), 9);
			// This Int64 field is nullable, but its identity flag stays false, since nullability
			// is set independently of identity.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), true, 0, 0, 0, 19, false, "", null, typeof(Int64), 10);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 8, 0, 0, 10, false, "", null, typeof(Int32), 11);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 8, 0, 0, 10, false, "", null, typeof(Int32), 12);
			// The last field is a nullable string of length 36, and its index 13 completes the
			// fourteen fields declared above.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), true, 12, 36, 0, 0, false, "", null, typeof(string), 13);
		}
	}
}
