/*
 * Registers persistence mappings for five elements with the LLBLGen Pro base provider, one element
 * per InitEntityMappings method. Each method sets a local eh and passes it, together with a kp
 * member, to ThreeDCartOrderCollection.b to produce every name argument. It then declares the
 * element with AddElementMapping and adds that element's fields with AddElementFieldMapping, which
 * repeats the element call's first three name arguments. The last argument of AddElementMapping
 * equals the number of field calls that follow, and those calls carry consecutive indices starting
 * at 0, so adding or removing a field means changing both the count and the indices.
 */
using RenvaTia.Data.Adapter.Custom;

internal partial class PersistenceInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase {
    /// <summary>
    /// Declares an element with seven fields, indices 0 to 6, which matches the count 7 passed to
    /// AddElementMapping.
    /// </summary>
    private void InitEntityMappings7() {
        // Every b call in this method uses this same eh, so the field calls repeat the element
        // call's name arguments exactly.
        int eh = 7;
        base.AddElementMapping(ThreeDCartOrderCollection.b(kp.phc, eh), ThreeDCartOrderCollection.b(kp.age, eh), ThreeDCartOrderCollection.b(kp.pkh, eh), ThreeDCartOrderCollection.b(kp.age, eh), 7);
        // Field 0 is the only field in this file flagged as an identity. It passes b(kp.pkh, eh)
        // as its sequence name, where every other field here passes kp.qm.
        base.AddElementFieldMapping(ThreeDCartOrderCollection.b(kp.phc, eh), ThreeDCartOrderCollection.b(kp.age, eh), ThreeDCartOrderCollection.b(kp.pkh, eh), false, 0, 0, (byte)0, (byte)19, true, ThreeDCartOrderCollection.b(kp.pkh, eh), (System.ComponentModel.TypeConverter)null, typeof(long), 0);
        // Long fields set max length 0 and precision 19, which is the number of digits in
        // long.MaxValue.
        base.AddElementFieldMapping(ThreeDCartOrderCollection.b(kp.phc, eh), ThreeDCartOrderCollection.b(kp.age, eh), ThreeDCartOrderCollection.b(kp.pkh, eh), false, 0, 0, (byte)0, (byte)19, false, kp.qm, (System.ComponentModel.TypeConverter)null, typeof(long), 1);
        // String fields set a max length instead of a precision: 50 here, and 100 for fields 3 and
        // 6.
        base.AddElementFieldMapping(ThreeDCartOrderCollection.b(kp.phc, eh), ThreeDCartOrderCollection.b(kp.age, eh), ThreeDCartOrderCollection.b(kp.pkh, eh), false, 12, 50, (byte)0, (byte)0, false, kp.qm, (System.ComponentModel.TypeConverter)null, typeof(string), 2);
        base.AddElementFieldMapping(ThreeDCartOrderCollection.b(kp.phc, eh), ThreeDCartOrderCollection.b(kp.age, eh), ThreeDCartOrderCollection.b(kp.pkh, eh), false, 22, 100, (byte)0, (byte)0, false, kp.qm, (System.ComponentModel.TypeConverter)null, typeof(string), 3);
        // The DateTime field sets neither a length nor a precision.
        base.AddElementFieldMapping(ThreeDCartOrderCollection.b(kp.phc, eh), ThreeDCartOrderCollection.b(kp.age, eh), ThreeDCartOrderCollection.b(kp.pkh, eh), false, 4, 0, (byte)0, (byte)0, false, kp.qm, (System.ComponentModel.TypeConverter)null, typeof(System.DateTime), 4);
        base.AddElementFieldMapping(ThreeDCartOrderCollection.b(kp.phc, eh), ThreeDCartOrderCollection.b(kp.age, eh), ThreeDCartOrderCollection.b(kp.pkh, eh), false, 0, 0, (byte)0, (byte)19, false, kp.qm, (System.ComponentModel.TypeConverter)null, typeof(long), 5);
        base.AddElementFieldMapping(ThreeDCartOrderCollection.b(kp.phc, eh), ThreeDCartOrderCollection.b(kp.age, eh), ThreeDCartOrderCollection.b(kp.pkh, eh), false, 12, 100, (byte)0, (byte)0, false, kp.qm, (System.ComponentModel.TypeConverter)null, typeof(string), 6);
    }
    /// <summary>
    /// Declares an element with ten fields, indices 0 to 9, which matches the count 10 passed to
    /// AddElementMapping.
    /// </summary>
    private void InitEntityMappings6() {
        // This method uses its own eh value of 11 in every b call, and each other method does the
        // same with its own value.
        int eh = 11;
        base.AddElementMapping(ThreeDCartOrderCollection.b(kp.lfk, eh), ThreeDCartOrderCollection.b(kp.ffh, eh), ThreeDCartOrderCollection.b(kp.mnk, eh), ThreeDCartOrderCollection.b(kp.mnk, eh), 10);
        base.AddElementFieldMapping(ThreeDCartOrderCollection.b(kp.lfk, eh), ThreeDCartOrderCollection.b(kp.ffh, eh), ThreeDCartOrderCollection.b(kp.mnk, eh), false, 0, 0, (byte)0, (byte)19, false, kp.mhg, (System.ComponentModel.TypeConverter)null, typeof(long), 0);
        base.AddElementFieldMapping(ThreeDCartOrderCollection.b(kp.lfk, eh), ThreeDCartOrderCollection.b(kp.ffh, eh), ThreeDCartOrderCollection.b(kp.mnk, eh), false, 0, 0, (byte)0, (byte)19, false, kp.mhg, (System.ComponentModel.TypeConverter)null, typeof(long), 1);
        // The fourth argument marks a field as nullable. In this element, only fields 2, 5, 6 and
        // 7 pass true, so a value may be absent only for those columns.
        base.AddElementFieldMapping(ThreeDCartOrderCollection.b(kp.lfk, eh), ThreeDCartOrderCollection.b(kp.ffh, eh), ThreeDCartOrderCollection.b(kp.mnk, eh), true, 0, 0, (byte)0, (byte)19, false, kp.mhg, (System.ComponentModel.TypeConverter)null, typeof(long), 2);
        // Bool fields set neither a length nor a precision.
        base.AddElementFieldMapping(ThreeDCartOrderCollection.b(kp.lfk, eh), ThreeDCartOrderCollection.b(kp.ffh, eh), ThreeDCartOrderCollection.b(kp.mnk, eh), false, 2, 0, (byte)0, (byte)0, false, kp.qm, (System.ComponentModel.TypeConverter)null, typeof(bool), 3);
        // This string field is capped at 300, which is the largest max length in this file.
        base.AddElementFieldMapping(ThreeDCartOrderCollection.b(kp.lfk, eh), ThreeDCartOrderCollection.b(kp.ffh, eh), ThreeDCartOrderCollection.b(kp.mnk, eh), false, 12, 300, (byte)0, (byte)0, false, kp.qm, (System.ComponentModel.TypeConverter)null, typeof(string), 4);
        // Int fields use precision 10, which is the number of digits in int.MaxValue.
        base.AddElementFieldMapping(ThreeDCartOrderCollection.b(kp.lfk, eh), ThreeDCartOrderCollection.b(kp.ffh, eh), ThreeDCartOrderCollection.b(kp.mnk, eh), true, 8, 0, (byte)0, (byte)10, false, kp.qm, (System.ComponentModel.TypeConverter)null, typeof(int), 5);
        base.AddElementFieldMapping(ThreeDCartOrderCollection.b(kp.lfk, eh), ThreeDCartOrderCollection.b(kp.ffh, eh), ThreeDCartOrderCollection.b(kp.mnk, eh), true, 8, 0, (byte)0, (byte)10, false, kp.qm, (System.ComponentModel.TypeConverter)null, typeof(int), 6);
        base.AddElementFieldMapping(ThreeDCartOrderCollection.b(kp.lfk, eh), ThreeDCartOrderCollection.b(kp.ffh, eh), ThreeDCartOrderCollection.b(kp.mnk, eh), true, 0, 0, (byte)0, (byte)19, false, kp.qm, (System.ComponentModel.TypeConverter)null, typeof(long), 7);
        base.AddElementFieldMapping(ThreeDCartOrderCollection.b(kp.lfk, eh), ThreeDCartOrderCollection.b(kp.ffh, eh), ThreeDCartOrderCollection.b(kp.mnk, eh), false, 2, 0, (byte)0, (byte)0, false, kp.qm, (System.ComponentModel.TypeConverter)null, typeof(bool), 8);
        base.AddElementFieldMapping(ThreeDCartOrderCollection.b(kp.lfk, eh), ThreeDCartOrderCollection.b(kp.ffh, eh), ThreeDCartOrderCollection.b(kp.mnk, eh), false, 8, 0, (byte)0, (byte)10, false, kp.qm, (System.ComponentModel.TypeConverter)null, typeof(int), 9);
    }
    /// <summary>
    /// Declares an element with three non-nullable fields: one long at index 0 and two bools at
    /// indices 1 and 2. This matches the count 3.
    /// </summary>
    private void InitEntityMappings5() {
        int eh = 18;
        base.AddElementMapping(ThreeDCartOrderCollection.b(kp.obe, eh), ThreeDCartOrderCollection.b(kp.gkb, eh), ThreeDCartOrderCollection.b(kp.nef, eh), ThreeDCartOrderCollection.b(kp.nef, eh), 3);
        base.AddElementFieldMapping(ThreeDCartOrderCollection.b(kp.obe, eh), ThreeDCartOrderCollection.b(kp.gkb, eh), ThreeDCartOrderCollection.b(kp.nef, eh), false, 0, 0, (byte)0, (byte)19, false, kp.qm, (System.ComponentModel.TypeConverter)null, typeof(long), 0);
        base.AddElementFieldMapping(ThreeDCartOrderCollection.b(kp.obe, eh), ThreeDCartOrderCollection.b(kp.gkb, eh), ThreeDCartOrderCollection.b(kp.nef, eh), false, 2, 0, (byte)0, (byte)0, false, kp.qm, (System.ComponentModel.TypeConverter)null, typeof(bool), 1);
        base.AddElementFieldMapping(ThreeDCartOrderCollection.b(kp.obe, eh), ThreeDCartOrderCollection.b(kp.gkb, eh), ThreeDCartOrderCollection.b(kp.nef, eh), false, 2, 0, (byte)0, (byte)0, false, kp.qm, (System.ComponentModel.TypeConverter)null, typeof(bool), 2);
    }
    /// <summary>
    /// Declares an element with six non-nullable fields: two longs, then four strings. The count 6
    /// matches the indices 0 to 5.
    /// </summary>
    private void InitEntityMappings4() {
        int eh = 17;
        base.AddElementMapping(ThreeDCartOrderCollection.b(kp.mof, eh), ThreeDCartOrderCollection.b(kp.aoi, eh), ThreeDCartOrderCollection.b(kp.jnd, eh), ThreeDCartOrderCollection.b(kp.jnd, eh), 6);
        base.AddElementFieldMapping(ThreeDCartOrderCollection.b(kp.mof, eh), ThreeDCartOrderCollection.b(kp.aoi, eh), ThreeDCartOrderCollection.b(kp.jnd, eh), false, 0, 0, (byte)0, (byte)19, false, kp.qm, (System.ComponentModel.TypeConverter)null, typeof(long), 0);
        base.AddElementFieldMapping(ThreeDCartOrderCollection.b(kp.mof, eh), ThreeDCartOrderCollection.b(kp.aoi, eh), ThreeDCartOrderCollection.b(kp.jnd, eh), false, 0, 0, (byte)0, (byte)19, false, kp.qm, (System.ComponentModel.TypeConverter)null, typeof(long), 1);
        // The first two string fields are capped at 255, and the last two are capped at 50.
        base.AddElementFieldMapping(ThreeDCartOrderCollection.b(kp.mof, eh), ThreeDCartOrderCollection.b(kp.aoi, eh), ThreeDCartOrderCollection.b(kp.jnd, eh), false, 12, 255, (byte)0, (byte)0, false, kp.qm, (System.ComponentModel.TypeConverter)null, typeof(string), 2);
        base.AddElementFieldMapping(ThreeDCartOrderCollection.b(kp.mof, eh), ThreeDCartOrderCollection.b(kp.aoi, eh), ThreeDCartOrderCollection.b(kp.jnd, eh), false, 12, 255, (byte)0, (byte)0, false, kp.qm, (System.ComponentModel.TypeConverter)null, typeof(string), 3);
        base.AddElementFieldMapping(ThreeDCartOrderCollection.b(kp.mof, eh), ThreeDCartOrderCollection.b(kp.aoi, eh), ThreeDCartOrderCollection.b(kp.jnd, eh), false, 12, 50, (byte)0, (byte)0, false, kp.qm, (System.ComponentModel.TypeConverter)null, typeof(string), 4);
        base.AddElementFieldMapping(ThreeDCartOrderCollection.b(kp.mof, eh), ThreeDCartOrderCollection.b(kp.aoi, eh), ThreeDCartOrderCollection.b(kp.jnd, eh), false, 12, 50, (byte)0, (byte)0, false, kp.qm, (System.ComponentModel.TypeConverter)null, typeof(string), 5);
    }
    /// <summary>
    /// Declares an element with two non-nullable int fields at indices 0 and 1, which matches the
    /// count 2.
    /// </summary>
    private void InitEntityMappings3() {
        int eh = 6;
        base.AddElementMapping(ThreeDCartOrderCollection.b(kp.joo, eh), ThreeDCartOrderCollection.b(kp.hff, eh), ThreeDCartOrderCollection.b(kp.clf, eh), ThreeDCartOrderCollection.b(kp.clf, eh), 2);
        // Both fields keep the int pattern of a type code with precision 10, max length 0 and no
        // identity flag.
        base.AddElementFieldMapping(ThreeDCartOrderCollection.b(kp.joo, eh), ThreeDCartOrderCollection.b(kp.hff, eh), ThreeDCartOrderCollection.b(kp.clf, eh), false, 8, 0, (byte)0, (byte)10, false, kp.qm, (System.ComponentModel.TypeConverter)null, typeof(int), 0);
        base.AddElementFieldMapping(ThreeDCartOrderCollection.b(kp.joo, eh), ThreeDCartOrderCollection.b(kp.hff, eh), ThreeDCartOrderCollection.b(kp.clf, eh), false, 8, 0, (byte)0, (byte)10, false, kp.qm, (System.ComponentModel.TypeConverter)null, typeof(int), 1);
    }
}
