/*
 * Registers column mapping data with the LLBLGen Pro persistence info provider for six elements,
 * one private method per element. Each method first calls AddElementMapping with the number of
 * fields it is about to add, then calls AddElementFieldMapping once per field, with the field
 * index as the last argument, counting from 0. Every name argument comes from a call to
 * NullEntity.b with the method's own number, so the names cannot be read in this code. The methods
 * keep no state of their own and pass everything to the base class.
 */
namespace RenvaTia.Data.Model
{
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using RenvaTia.Data.Model.Custom.EntityClasses;
    
    /// <summary>
    /// Implementation of the PersistenceInfoProvider. This class is generated. 
    /// </summary>
    internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
    {
        /// <summary> Initializes the persistence info provider</summary>
        private void InitElementMapping7()
        {
            // num1 matches the number in the method name and is passed to every name call in this
            // method, so a line moved into another method is called with a different number.
            int num1 = 7;
            // The count 8 equals the eight AddElementFieldMapping calls below, which use indices 0
            // to 7. Adding or removing a field means changing this count and keeping the indices
            // contiguous.
            base.AddElementMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1), 8, 0);
            // This is the only field of this element with isIdentity true, so it passes a name
            // call where the other fields pass an empty string. Precision 19 and scale 0 go with
            // the long type.
            base.AddElementFieldMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1),    false,    NullEntity.b("", num1), 0, ((byte)(19)), ((byte)(0)),    true,    NullEntity.b("", num1), null, typeof(long), 0);
            base.AddElementFieldMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1),    false,    NullEntity.b("", num1), 0, ((byte)(19)), ((byte)(0)),    false,    "", null, typeof(long), 1);
            base.AddElementFieldMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1),    false,    NullEntity.b("", num1), 0, ((byte)(19)), ((byte)(0)),    false,    "", null, typeof(long), 2);
            base.AddElementFieldMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1),    false,    NullEntity.b("", num1), 0, ((byte)(19)), ((byte)(0)),    false,    "", null, typeof(long), 3);
            // String fields carry a maximum length of 50 and zero precision, while the long fields
            // above carry length 0 and precision 19.
            base.AddElementFieldMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1),    false,    NullEntity.b("", num1), 50, ((byte)(0)), ((byte)(0)),    false,    "", null, typeof(string), 4);
            // The bool field has length, precision and scale all zero.
            base.AddElementFieldMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1),    false,    NullEntity.b("", num1), 0, ((byte)(0)), ((byte)(0)),    false,    "", null, typeof(bool), 5);
            base.AddElementFieldMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1),    false,    NullEntity.b("", num1), 0, ((byte)(19)), ((byte)(0)),    false,    "", null, typeof(long), 6);
            // Field 7 is the only nullable column of this element: its fourth argument is true,
            // and it is false for fields 0 to 6.
            base.AddElementFieldMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1),    true,    NullEntity.b("", num1), 50, ((byte)(0)), ((byte)(0)),    false,    "", null, typeof(string), 7);
        }
        
        /// <summary> Initializes the persistence info provider</summary>
        private void InitElementMapping5()
        {
            int num1 = 5;
            // Three fields follow, with indices 0 to 2. Field 0 is a non-nullable long without
            // identity, and fields 1 and 2 are nullable strings of length 50.
            base.AddElementMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1), 3, 0);
            base.AddElementFieldMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1),    false,    NullEntity.b("", num1), 0, ((byte)(19)), ((byte)(0)),    false,    "", null, typeof(long), 0);
            base.AddElementFieldMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1),    true,    NullEntity.b("", num1), 50, ((byte)(0)), ((byte)(0)),    false,    "", null, typeof(string), 1);
            base.AddElementFieldMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1),    true,    NullEntity.b("", num1), 50, ((byte)(0)), ((byte)(0)),    false,    "", null, typeof(string), 2);
        }
        
        /// <summary> Initializes the persistence info provider</summary>
        private void InitElementMapping19()
        {
            int num1 = 19;
            // The count 5 matches the fields at indices 0 to 4, none of which is nullable or an
            // identity.
            base.AddElementMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1), 5, 0);
            base.AddElementFieldMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1),    false,    NullEntity.b("", num1), 0, ((byte)(19)), ((byte)(0)),    false,    "", null, typeof(long), 0);
            base.AddElementFieldMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1),    false,    NullEntity.b("", num1), 50, ((byte)(0)), ((byte)(0)),    false,    "", null, typeof(string), 1);
            base.AddElementFieldMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1),    false,    NullEntity.b("", num1), 50, ((byte)(0)), ((byte)(0)),    false,    "", null, typeof(string), 2);
            // The decimal field has precision 19 and scale 4, so it holds four digits after the
            // point and up to 19 − 4 = 15 before it.
            base.AddElementFieldMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1),    false,    NullEntity.b("", num1), 0, ((byte)(19)), ((byte)(4)),    false,    "", null, typeof(decimal), 3);
            // As in element 7, the bool field passes zero for length, precision and scale.
            base.AddElementFieldMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1),    false,    NullEntity.b("", num1), 0, ((byte)(0)), ((byte)(0)),    false,    "", null, typeof(bool), 4);
        }
        
        /// <summary> Initializes the persistence info provider</summary>
        private void InitElementMapping17()
        {
            int num1 = 17;
            // Four fields follow, with indices 0 to 3, and only field 1 is nullable.
            base.AddElementMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1), 4, 0);
            base.AddElementFieldMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1),    false,    NullEntity.b("", num1), 0, ((byte)(19)), ((byte)(0)),    false,    "", null, typeof(long), 0);
            base.AddElementFieldMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1),    true,    NullEntity.b("", num1), 50, ((byte)(0)), ((byte)(0)),    false,    "", null, typeof(string), 1);
            // This string field has the same length as field 1 but is not nullable.
            base.AddElementFieldMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1),    false,    NullEntity.b("", num1), 50, ((byte)(0)), ((byte)(0)),    false,    "", null, typeof(string), 2);
            // The DateTime field passes zero for length, precision and scale, like the bool
            // fields.
            base.AddElementFieldMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1),    false,    NullEntity.b("", num1), 0, ((byte)(0)), ((byte)(0)),    false,    "", null, typeof(System.DateTime), 3);
        }
        
        /// <summary> Initializes the persistence info provider</summary>
        private void InitElementMapping3()
        {
            int num1 = 3;
            // Two fields follow. Both are non-nullable longs with precision 19, and neither is an
            // identity.
            base.AddElementMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1), 2, 0);
            base.AddElementFieldMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1),    false,    NullEntity.b("", num1), 0, ((byte)(19)), ((byte)(0)),    false,    "", null, typeof(long), 0);
            base.AddElementFieldMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1),    false,    NullEntity.b("", num1), 0, ((byte)(19)), ((byte)(0)),    false,    "", null, typeof(long), 1);
        }
        
        /// <summary> Initializes the persistence info provider</summary>
        private void InitElementMapping18()
        {
            int num1 = 18;
            // The count 5 matches indices 0 to 4. The layout resembles element 7: an identity long
            // first, then longs, then strings.
            base.AddElementMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1), 5, 0);
            // As in element 7, field 0 is the identity column and passes a name call as its
            // sequence argument.
            base.AddElementFieldMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1),    false,    NullEntity.b("", num1), 0, ((byte)(19)), ((byte)(0)),    true,    NullEntity.b("", num1), null, typeof(long), 0);
            base.AddElementFieldMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1),    false,    NullEntity.b("", num1), 0, ((byte)(19)), ((byte)(0)),    false,    "", null, typeof(long), 1);
            base.AddElementFieldMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1),    false,    NullEntity.b("", num1), 0, ((byte)(19)), ((byte)(0)),    false,    "", null, typeof(long), 2);
            base.AddElementFieldMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1),    false,    NullEntity.b("", num1), 50, ((byte)(0)), ((byte)(0)),    false,    "", null, typeof(string), 3);
            // The last field is the only nullable one here. The other string, at index 3, has the
            // same length of 50 but is not nullable.
            base.AddElementFieldMapping(NullEntity.b("", num1), NullEntity.b("", num1), NullEntity.b("", num1),    true,    NullEntity.b("", num1), 50, ((byte)(0)), ((byte)(0)),    false,    "", null, typeof(string), 4);
        }
    }
}
