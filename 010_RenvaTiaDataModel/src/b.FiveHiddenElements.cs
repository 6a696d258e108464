/*
 * Adds the element and field mappings for five more entities to the same partial persistence-info
 * provider, using one private method each. Every method follows the same order: a local key, one
 * AddElementMapping with the field count, then AddElementFieldMapping calls with indexes counting
 * up from 0. Every name argument is produced by NullEntity.b with the method's key, and each
 * entity's field count equals the number of field mappings that follow it. Only dk marks a field
 * as identity; the others pass false with an empty sequence name on every field.
 */
namespace RenvaTia.Data.Model {
    using System.Xml.XPath;
    using System.Data.SqlTypes;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    
    
    internal partial class b : PersistenceInfoProviderBase {
        
        /// <summary>
        /// dm maps two fields under key 4: a non-identity long at index 0 and a string of length 50
        /// at index 1.
        /// </summary>
        private void dm() {
            // The key is set once and passed to every NullEntity.b call in dm, so all of this
            // element's name lookups use the same value.
            int key = 4;
            // The 2 matches the two field mappings below.
            this.AddElementMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@1C>L@<"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@1C>L@<LB@DD"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@1C>L@<LB@DD<-,?"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@1C>L@<LB@DD<-,?#P<C>@B@6\'"))), key)
                        , 2, 0);
            // Neither field of this element is nullable or identity; both pass false for those
            // flags.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@1C>L@<JA@4?>AD6"))), key)
                        , RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@1C>L@<LB@DD"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@1C>L@<LB@DD<LD8,1D"))), key), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@1C>L@<LB@DD<LD8,1DE@EH6\'"))), key)
                        , 0, ((byte)(19)), ((byte)(0)), false, "", null, typeof(long), 0);
            // This is the string field at index 1, with a maximum length of 50.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@1C>L@<P<C>@B@6"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@1C>L@<LB@DD"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@1C>L@<LB@DD<0<CA\'"))), key), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@1C>L@<LB@DD<0<CA\'L<CE2C.O<A:4?D\'"))), key)
                        , 50, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 1);
        }
        
        /// <summary>
        /// dn maps eight fields under key 2: two longs, an int, a string of length 300 and two
        /// bools, then a third bool and a second int at indexes 6 and 7.
        /// </summary>
        private void dn() {
            // Key 2 is shared by all name lookups in dn, the same value that
            // InitBinaryValueEntityMappings and InitDateRangeEntityMappings use.
            int key = 2;
            // Declares 8 fields, matching the eight field mappings below at indexes 0 through 7.
            this.AddElementMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@7A656B."))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@7A656B.-=232F5<"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@7A656B.5C/84="))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@7A656B.5C/84=K<5912>C\'"))), key)
                        , 8, 0);
            // Indexes 0 and 1 are both longs with the same numeric arguments, and neither is
            // flagged as identity.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@7A656B.<I=>D0"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@7A656B.-=232F5<"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@7A656B.-=232F5<5C,7=B"))), key), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@7A656B.-=232F5<5C,7=BI4@2=0K\'"))), key)
                        , 0, ((byte)(19)), ((byte)(0)), false, "", null, typeof(long), 0);
            // Index 1 repeats the long arguments of index 0; only the names and the index differ.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@7A656B."))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@7A656B.-=232F5<"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@7A656B.-=232F5<5C-@=BB9<1"))), key), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@7A656B.-=232F5<5C-@=BB9<1I4@2=0K\'"))), key)
                        , 0, ((byte)(19)), ((byte)(0)), false, "", null, typeof(long), 1);
            // The int at index 2 passes 10 as its first byte, the value every int field in both
            // partial files of this class uses.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@7A656B.4?:0=<>F\'"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@7A656B.-=232F5<"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@7A656B.-=232F5<5C4?:0=<>F\'"))), key), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@7A656B.-=232F5<5C4?:0=<>F\'I4@2=0K\'"))), key)
                        , 0, ((byte)(10)), ((byte)(0)), false, "", null, typeof(int), 2);
            // This is the string at index 3, with length 300.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@7A656B.5?E636>>"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@7A656B.-=232F5<"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@7A656B.-=232F5<5C5?E636>>"))), key), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@7A656B.-=232F5<5C5?E636>>I4@2=0K\'"))), key)
                        , 300, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 3);
            // Indexes 4 and 5 are bools with zero length and zero bytes.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@7A656B.4<A37=BI6D0"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@7A656B.-=232F5<"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@7A656B.-=232F5<5C4<A37=BI6D0"))), key), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@7A656B.-=232F5<5C4<A37=BI6D0I4@2=0K\'"))), key)
                        , 0, ((byte)(0)), ((byte)(0)), false, "", null, typeof(bool), 4);
            // The bool at index 5 follows the same pattern as index 4.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@7A656B.8=153C5F8C3<"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@7A656B.-=232F5<"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@7A656B.-=232F5<5C8=153C5F8C3<"))), key), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@7A656B.-=232F5<5C8=153C5F8C3<I4@2=0K\'"))), key)
                        , 0, ((byte)(0)), ((byte)(0)), false, "", null, typeof(bool), 5);
            // Index 6 is a third bool, and index 7 below is an int, bringing the total to the
            // eight declared above.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", key), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", key)
                        , 0, ((byte)(0)), ((byte)(0)), false, "", null, typeof(bool), 6);
            // The int at index 7 is the last field. This keeps the count equal to the highest
            // index plus one, as every method here does.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", key), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", key)
                        , 0, ((byte)(10)), ((byte)(0)), false, "", null, typeof(int), 7);
        }
        
        /// <summary>
        /// dj maps three fields under key 12: a long at index 0 and two strings of lengths 100 and
        /// 400.
        /// </summary>
        private void dj() {
            // Key 12 is used for every name lookup in dj.
            int key = 12;
            // The 3 equals the three field mappings below.
            this.AddElementMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@0>A:1I:>91"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@0>A:1I:>91=-E21"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@0>A:1I:>918-8B1I;"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@0>A:1I:>918-8B1I;7B.J8C."))), key), 3, 0);
            // The index-0 long has a false identity flag and an empty sequence name, like every
            // field in dj.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@0>A:1I:>91.>97B3"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@0>A:1I:>91=-E21"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@0>A:1I:>918-8B1I;"))), key), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@0>A:1I:>918-8B1I;.>97B3I.4@2=0K\'"))), key)
                        , 0, ((byte)(19)), ((byte)(0)), false, "", null, typeof(long), 0);
            // This is the string at index 1, capped at 100.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@0>A:1I:>91+5?:0=<>F\'"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@0>A:1I:>91=-E21"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@0>A:1I:>918-8B1I;"))), key), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@0>A:1I:>918-8B1I;+5?:0=<>F\'I.4@2=0K\'"))), key)
                        , 100, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 1);
            // This is the string at index 2, capped at 400, the longest length declared in this
            // file.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@0>A:1I:>91+=.,DH36I2C6\'"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@0>A:1I:>91=-E21"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@0>A:1I:>918-8B1I;"))), key), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@0>A:1I:>918-8B1I;+=.,DH36I2C6\'I.4@2=0K\'"))), key)
                        , 400, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 2);
        }
        
        /// <summary>
        /// dl maps three fields under key 19: a non-identity long at index 0 and two strings of
        /// length 50 at indexes 1 and 2.
        /// </summary>
        private void dl() {
            // Key 19 serves every name lookup in dl and is the largest key in this class.
            int key = 19;
            // Field count 3, matching indexes 0 to 2 below.
            this.AddElementMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@8@46<JA@4?>AD6"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@8@46<JA@4?>AD6P<D?DD6P"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@8@46<JA@4?>AD6P<D?DD6P:<K__O__"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@8@46<JA@4?>AD6P<D?DD6P:<K__O__=.@AJ_@MI@:1?D"))), key), 3, 0);
            // The index-0 long in dl is not an identity column; its numeric arguments match the
            // first field of dj.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@8@46<JA@4?>AD6P<D?DD6"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@8@46<JA@4?>AD6P<D?DD6P:<K__O__"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@8@46<JA@4?>AD6P<D?DD6P:<K__O__=.@AJ_.@ED8G6"))), key), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@8@46<JA@4?>AD6P<D?DD6P:<K__O__=.@AJ_.@ED8G6P=.@AJ_@MI@:1?D"))), key)
                        , 0, ((byte)(19)), ((byte)(0)), false, "", null, typeof(long), 0);
            // Both string fields here pass length 50 and a false nullable flag.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@8@46<JA@4?>AD6F*HD@DI2<C6\'"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@8@46<JA@4?>AD6P<D?DD6P:<K__O__"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@8@46<JA@4?>AD6P<D?DD6P:<K__O__=.@AJ_.@ED8G6F*HD@DI2<C6\'"))), key), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@8@46<JA@4?>AD6P<D?DD6P:<K__O__=.@AJ_.@ED8G6F*HD@DI2<C6\'P=.@AJ_@MI@:1?D"))), key)
                        , 50, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 1);
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@8@46<JA@4?>AD6=.@AJ_B*GDA.\'"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@8@46<JA@4?>AD6P<D?DD6P:<K__O__"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", key), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@8@46<JA@4?>AD6P<D?DD6P:<K__O__=.@AJ_.@ED8G6=.@AJ_B*GDA.\'P=.@AJ_@MI@:1?D"))), key)
                        , 50, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 2);
        }
        
        /// <summary>
        /// dk maps four fields under key 6 and is the only method in this file with an identity
        /// field. Its index-0 long passes true plus a sequence-name lookup, while the remaining
        /// long, string and long pass false and an empty name.
        /// </summary>
        private void dk() {
            // Key 6 serves every name lookup in dk, including the sequence-name argument of its
            // identity field.
            int key = 6;
            // Declares 4 fields, matching indexes 0 to 3 below.
            this.AddElementMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@9@80F:@0>A:1"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@9@80F:@0>A:1>9IAE9H"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@9@80F:@0>A:1>9IAE9H@>0A0)M"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@9@80F:@0>A:1>9IAE9H@>0A0)M:.,1@-A-E\'"))), key), 4, 0);
            // This is the identity long at index 0. Its tenth argument is a NullEntity.b lookup
            // with key 6 rather than the empty literal the other fields pass.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@9@80F:@0>A:1A2J?9>0C"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@9@80F:@0>A:1>9IAE9H"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@9@80F:@0>A:1>9IAE9H@>0A0)M"))), key), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@9@80F:@0>A:1>9IAE9H@>0A0)M:.,1@-A-E:4@2=0D\'"))), key)
                        , 0, ((byte)(19)), ((byte)(0)), true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@9@80F:@0>A:1>9IAE9H@>0A0)M"))), key), null, typeof(long), 0);
            // This is a non-identity long at index 1.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@9@80F:@0>A:1.>97B3"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@9@80F:@0>A:1>9IAE9H"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@9@80F:@0>A:1>9IAE9H@>0A0)M"))), key), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@9@80F:@0>A:1>9IAE9H@>0A0)M:.,1@-A-E.>97B3"))), key)
                        , 0, ((byte)(19)), ((byte)(0)), false, "", null, typeof(long), 1);
            // This is a string of length 50 at index 2.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@9@80F:@0>A:1+5?:0=<>F\'"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@9@80F:@0>A:1>9IAE9H"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@9@80F:@0>A:1>9IAE9H@>0A0)M"))), key), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@9@80F:@0>A:1>9IAE9H@>0A0)M:.,1@-A-E+5?:0=<>F\'"))), key)
                        , 50, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 2);
            // This is the final long, at index 3, the last of the four fields declared above.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@9@80F:@0>A:1>9H;FI6D0"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@9@80F:@0>A:1>9IAE9H"))), key), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@9@80F:@0>A:1>9IAE9H@>0A0)M"))), key), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(((string)(("mD..oDJ@9@80F:@0>A:1>9IAE9H@>0A0)M:.,1@-A-E>9H;FI6D0"))), key)
                        , 0, ((byte)(19)), ((byte)(0)), false, "", null, typeof(long), 3);
        }
    }
}
