using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Adapter.Custom
{
    //This class supplies the mappings that can't generated since we are using a custom DQL based collection class.
    //The reason we don't make the generated one custom instead is that it makes it more difficult to update when we generated
    //new code during model updates.  This file is Solution item in VS so it always stuck around and not effected by generation.
    internal class ThreeDCartPersistenceInfoProvider: PersistenceInfoProviderBase
    {
        private void SetupInfoOrders()
        {
            AddElementMapping(
                "", // 0) FieldName
                "", // 1) ColumName
                "", // 2) ClassName
                "", // 3) FullClassName
    			16);

            AddElementFieldMapping("", // 0) FieldName
                "", // 1) ColumName
                "", // 2) ClassName
                false, // 3) IsResource
                0, // 4) FieldLenght
                0, // 5) FieldPrecision (not set, for numeric set)
                0, // 6) FieldScale (not set, for numeric set)
                19, // 7) FieldType
                true, // 8) IsPrimaryKey
                "", // 9) XmlMapping (not set, for xml mapped to typed system.string set it to element name here)
                null, // 10) TypeConverter (not set, normally used for enums)
    			typeof(System.Int64), // Type of the CLR Binding
                0); // 11) Fieldindex    IMPORTANT: THE INDEX SHOULD BE 0 BASED AND THE INDEXES SHOULD BE CONSECUTIVE !!!!)			
            AddElementFieldMapping("", // 0) FieldName
                "", // 1) ColumName
                "", // 2) ClassName
                false, // 3) IsResource
                0, // 4) FieldLenght
                0, // 5) FieldPrecision (not set, for numeric set)
                0, // 6) FieldScale (not set, for numeric set)
                19, // 7) FieldType
                false, // 8) IsPrimaryKey
                "", // 9) XmlMapping (not set, for xml mapped to typed system.string set it to element name here)
                null, // 10) TypeConverter (not set, normally used for enums)
    			typeof(System.Int64), // Type of the CLR Binding
                1); // 11) Fieldindex    IMPORTANT: THE INDEX SHOULD BE 0 BASED AND THE INDEXES SHOULD BE CONSECUTIVE !!!!)			
            AddElementFieldMapping("", // 0) FieldName
                "", // 1) ColumName
                "", // 2) ClassName
                false, // 3) IsResource
                6, // 4) FieldLenght
                0, // 5) FieldPrecision (not set, for numeric set)
                0, // 6) FieldScale (not set, for numeric set)
                38, // 7) FieldType
                false, // 8) IsPrimaryKey
                "", // 9) XmlMapping (not set, for xml mapped to typed system.string set it to element name here)
                null, // 10) TypeConverter (not set, normally used for enums)
    			typeof(System.Double), // Type of the CLR Binding
                2); // 11) Fieldindex    IMPORTANT: THE INDEX SHOULD BE 0 BASED AND THE INDEXES SHOULD BE CONSECUTIVE !!!!)			
            AddElementFieldMapping("", // 0) FieldName
                "", // 1) ColumName
                "", // 2) ClassName
                false, // 3) IsResource
                0, // 4) FieldLenght
                0, // 5) FieldPrecision (not set, for numeric set)
                0, // 6) FieldScale (not set, for numeric set)
                19, // 7) FieldType
                false, // 8) IsPrimaryKey
                "", // 9) XmlMapping (not set, for xml mapped to typed system.string set it to element name here)
                null, // 10) TypeConverter (not set, normally used for enums)
    			typeof(System.Int64), // Type of the CLR Binding
                3); // 11) Fieldindex    IMPORTANT: THE INDEX SHOULD BE 0 BASED AND THE INDEXES SHOULD BE CONSECUTIVE !!!!)			
            AddElementFieldMapping("", // 0) FieldName
                "", // 1) ColumName
                "", // 2) ClassName
                false, // 3) IsResource
                6, // 4) FieldLenght
                0, // 5) FieldPrecision (not set, for numeric set)
                0, // 6) FieldScale (not set, for numeric set)
                38, // 7) FieldType
                false, // 8) IsPrimaryKey
                "", // 9) XmlMapping (not set, for xml mapped to typed system.string set it to element name here)
                null, // 10) TypeConverter (not set, normally used for enums)
    			typeof(System.Double), // Type of the CLR Binding
                4); // 11) Fieldindex    IMPORTANT: THE INDEX SHOULD BE 0 BASED AND THE INDEXES SHOULD BE CONSECUTIVE !!!!)			
            AddElementFieldMapping("", // 0) FieldName
                "", // 1) ColumName
                "", // 2) ClassName
                false, // 3) IsResource
                6, // 4) FieldLenght
                0, // 5) FieldPrecision (not set, for numeric set)
                0, // 6) FieldScale (not set, for numeric set)
                38, // 7) FieldType
                false, // 8) IsPrimaryKey
                "", // 9) XmlMapping (not set, for xml mapped to typed system.string set it to element name here)
                null, // 10) TypeConverter (not set, normally used for enums)
    			typeof(System.Double), // Type of the CLR Binding
                5); // 11) Fieldindex    IMPORTANT: THE INDEX SHOULD BE 0 BASED AND THE INDEXES SHOULD BE CONSECUTIVE !!!!)			
            AddElementFieldMapping("", // 0) FieldName
                "", // 1) ColumName
                "", // 2) ClassName
                false, // 3) IsResource
                6, // 4) FieldLenght
                0, // 5) FieldPrecision (not set, for numeric set)
                0, // 6) FieldScale (not set, for numeric set)
                38, // 7) FieldType
                false, // 8) IsPrimaryKey
                "", // 9) XmlMapping (not set, for xml mapped to typed system.string set it to element name here)
                null, // 10) TypeConverter (not set, normally used for enums)
    			typeof(System.Double), // Type of the CLR Binding
                6); // 11) Fieldindex    IMPORTANT: THE INDEX SHOULD BE 0 BASED AND THE INDEXES SHOULD BE CONSECUTIVE !!!!)			
            AddElementFieldMapping("", // 0) FieldName
                "", // 1) ColumName
                "", // 2) ClassName
                false, // 3) IsResource
                2, // 4) FieldLenght
                0, // 5) FieldPrecision (not set, for numeric set)
                0, // 6) FieldScale (not set, for numeric set)
                0, // 7) FieldType
                false, // 8) IsPrimaryKey
                "", // 9) XmlMapping (not set, for xml mapped to typed system.string set it to element name here)
                null, // 10) TypeConverter (not set, normally used for enums)
    			typeof(System.Boolean), // Type of the CLR Binding
                7); // 11) Fieldindex    IMPORTANT: THE INDEX SHOULD BE 0 BASED AND THE INDEXES SHOULD BE CONSECUTIVE !!!!)			
            AddElementFieldMapping("", // 0) FieldName
                "", // 1) ColumName
                "", // 2) ClassName
                false, // 3) IsResource
                6, // 4) FieldLenght
                0, // 5) FieldPrecision (not set, for numeric set)
                0, // 6) FieldScale (not set, for numeric set)
                38, // 7) FieldType
                false, // 8) IsPrimaryKey
                "", // 9) XmlMapping (not set, for xml mapped to typed system.string set it to element name here)
                null, // 10) TypeConverter (not set, normally used for enums)
    			typeof(System.Double), // Type of the CLR Binding
                8); // 11) Fieldindex    IMPORTANT: THE INDEX SHOULD BE 0 BASED AND THE INDEXES SHOULD BE CONSECUTIVE !!!!)			
            AddElementFieldMapping("", // 0) FieldName
                "", // 1) ColumName
                "", // 2) ClassName
                false, // 3) IsResource
                2, // 4) FieldLenght
                0, // 5) FieldPrecision (not set, for numeric set)
                0, // 6) FieldScale (not set, for numeric set)
                0, // 7) FieldType
                false, // 8) IsPrimaryKey
                "", // 9) XmlMapping (not set, for xml mapped to typed system.string set it to element name here)
                null, // 10) TypeConverter (not set, normally used for enums)
    			typeof(System.Boolean), // Type of the CLR Binding
                9); // 11) Fieldindex    IMPORTANT: THE INDEX SHOULD BE 0 BASED AND THE INDEXES SHOULD BE CONSECUTIVE !!!!)			
            AddElementFieldMapping("", // 0) FieldName
                "", // 1) ColumName
                "", // 2) ClassName
                false, // 3) IsResource
                9, // 4) FieldLenght
                0, // 5) FieldPrecision (not set, for numeric set)
                4, // 6) FieldScale (not set, for numeric set)
                19, // 7) FieldType
                false, // 8) IsPrimaryKey
                "", // 9) XmlMapping (not set, for xml mapped to typed system.string set it to element name here)
                null, // 10) TypeConverter (not set, normally used for enums)
    			typeof(System.Decimal), // Type of the CLR Binding
                10); // 11) Fieldindex    IMPORTANT: THE INDEX SHOULD BE 0 BASED AND THE INDEXES SHOULD BE CONSECUTIVE !!!!)			
            AddElementFieldMapping("", // 0) FieldName
                "", // 1) ColumName
                "", // 2) ClassName
                false, // 3) IsResource
                2, // 4) FieldLenght
                0, // 5) FieldPrecision (not set, for numeric set)
                0, // 6) FieldScale (not set, for numeric set)
                0, // 7) FieldType
                false, // 8) IsPrimaryKey
                "", // 9) XmlMapping (not set, for xml mapped to typed system.string set it to element name here)
                null, // 10) TypeConverter (not set, normally used for enums)
    			typeof(System.Boolean), // Type of the CLR Binding
                11); // 11) Fieldindex    IMPORTANT: THE INDEX SHOULD BE 0 BASED AND THE INDEXES SHOULD BE CONSECUTIVE !!!!)			
            AddElementFieldMapping("", // 0) FieldName
                "", // 1) ColumName
                "", // 2) ClassName
                false, // 3) IsResource
                9, // 4) FieldLenght
                0, // 5) FieldPrecision (not set, for numeric set)
                4, // 6) FieldScale (not set, for numeric set)
                19, // 7) FieldType
                false, // 8) IsPrimaryKey
                "", // 9) XmlMapping (not set, for xml mapped to typed system.string set it to element name here)
                null, // 10) TypeConverter (not set, normally used for enums)
    			typeof(System.Decimal), // Type of the CLR Binding
                12); // 11) Fieldindex    IMPORTANT: THE INDEX SHOULD BE 0 BASED AND THE INDEXES SHOULD BE CONSECUTIVE !!!!)			
            AddElementFieldMapping("", // 0) FieldName
                "", // 1) ColumName
                "", // 2) ClassName
                false, // 3) IsResource
                22, // 4) FieldLenght
                50, // 5) FieldPrecision (not set, for numeric set)
                0, // 6) FieldScale (not set, for numeric set)
                0, // 7) FieldType
                false, // 8) IsPrimaryKey
                "", // 9) XmlMapping (not set, for xml mapped to typed system.string set it to element name here)
                null, // 10) TypeConverter (not set, normally used for enums)
    			typeof(System.String), // Type of the CLR Binding
                13); // 11) Fieldindex    IMPORTANT: THE INDEX SHOULD BE 0 BASED AND THE INDEXES SHOULD BE CONSECUTIVE !!!!)			
            AddElementFieldMapping("", // 0) FieldName
                "", // 1) ColumName
                "", // 2) ClassName
                false, // 3) IsResource
                12, // 4) FieldLenght
                50, // 5) FieldPrecision (not set, for numeric set)
                0, // 6) FieldScale (not set, for numeric set)
                0, // 7) FieldType
                false, // 8) IsPrimaryKey
                "", // 9) XmlMapping (not set, for xml mapped to typed system.string set it to element name here)
                null, // 10) TypeConverter (not set, normally used for enums)
    			typeof(System.String), // Type of the CLR Binding
                14); // 11) Fieldindex    IMPORTANT: THE INDEX SHOULD BE 0 BASED AND THE INDEXES SHOULD BE CONSECUTIVE !!!!)			
            AddElementFieldMapping("", // 0) FieldName
                "", // 1) ColumName
                "", // 2) ClassName
                false, // 3) IsResource
                12, // 4) FieldLenght
                500, // 5) FieldPrecision (not set, for numeric set)
                0, // 6) FieldScale (not set, for numeric set)
                0, // 7) FieldType
                false, // 8) IsPrimaryKey
                "", // 9) XmlMapping (not set, for xml mapped to typed system.string set it to element name here)
                null, // 10) TypeConverter (not set, normally used for enums)
    			typeof(System.String), // Type of the CLR Binding
                15); // 11) Fieldindex    IMPORTANT: THE INDEX SHOULD BE 0 BASED AND THE INDEXES SHOULD BE CONSECUTIVE !!!!)			
        }

        private void SetupInfoOrderItems()
        {
            AddElementMapping("", // 0) FieldName
                "", // 1) ColumName
                "", // 2) ClassName
                "", // 3) FullClassName
    			8);

            AddElementFieldMapping("", // 0) FieldName
                "", // 1) ColumName
                "", // 2) ClassName
                false, // 3) IsResource
                0, // 4) FieldLenght
                0, // 5) FieldPrecision (not set, for numeric set)
                0, // 6) FieldScale (not set, for numeric set)
                19, // 7) FieldType
                false, // 8) IsPrimaryKey
                "", // 9) XmlMapping (not set, for xml mapped to typed system.string set it to element name here)
                null, // 10) TypeConverter (not set, normally used for enums)
    			typeof(System.Int64), // Type of the CLR Binding
                0); // 11) Fieldindex    IMPORTANT: THE INDEX SHOULD BE 0 BASED AND THE INDEXES SHOULD BE CONSECUTIVE !!!!)			
            AddElementFieldMapping("", // 0) FieldName
                "", // 1) ColumName
                "", // 2) ClassName
                true, // 3) IsResource
                0, // 4) FieldLenght
                0, // 5) FieldPrecision (not set, for numeric set)
                0, // 6) FieldScale (not set, for numeric set)
                19, // 7) FieldType
                false, // 8) IsPrimaryKey
                "", // 9) XmlMapping (not set, for xml mapped to typed system.string set it to element name here)
                null, // 10) TypeConverter (not set, normally used for enums)
    			typeof(System.Int64), // Type of the CLR Binding
                1); // 11) Fieldindex    IMPORTANT: THE INDEX SHOULD BE 0 BASED AND THE INDEXES SHOULD BE CONSECUTIVE !!!!)			
            AddElementFieldMapping("", // 0) FieldName
                "", // 1) ColumName
                "", // 2) ClassName
                true, // 3) IsResource
                8, // 4) FieldLenght
                0, // 5) FieldPrecision (not set, for numeric set)
                0, // 6) FieldScale (not set, for numeric set)
                10, // 7) FieldType
                false, // 8) IsPrimaryKey
                "", // 9) XmlMapping (not set, for xml mapped to typed system.string set it to element name here)
                null, // 10) TypeConverter (not set, normally used for enums)
    			typeof(System.Int32), // Type of the CLR Binding
                2); // 11) Fieldindex    IMPORTANT: THE INDEX SHOULD BE 0 BASED AND THE INDEXES SHOULD BE CONSECUTIVE !!!!)			
            AddElementFieldMapping("", // 0) FieldName
                "", // 1) ColumName
                "", // 2) ClassName
                true, // 3) IsResource
                12, // 4) FieldLenght
                300, // 5) FieldPrecision (not set, for numeric set)
                0, // 6) FieldScale (not set, for numeric set)
                0, // 7) FieldType
                false, // 8) IsPrimaryKey
                "", // 9) XmlMapping (not set, for xml mapped to typed system.string set it to element name here)
                null, // 10) TypeConverter (not set, normally used for enums)
    			typeof(System.String), // Type of the CLR Binding
                3); // 11) Fieldindex    IMPORTANT: THE INDEX SHOULD BE 0 BASED AND THE INDEXES SHOULD BE CONSECUTIVE !!!!)			
            AddElementFieldMapping("", // 0) FieldName
                "", // 1) ColumName
                "", // 2) ClassName
                true, // 3) IsResource
                2, // 4) FieldLenght
                0, // 5) FieldPrecision (not set, for numeric set)
                0, // 6) FieldScale (not set, for numeric set)
                0, // 7) FieldType
                false, // 8) IsPrimaryKey
                "", // 9) XmlMapping (not set, for xml mapped to typed system.string set it to element name here)
                null, // 10) TypeConverter (not set, normally used for enums)
    			typeof(System.Boolean), // Type of the CLR Binding
                4); // 11) Fieldindex    IMPORTANT: THE INDEX SHOULD BE 0 BASED AND THE INDEXES SHOULD BE CONSECUTIVE !!!!)			
            AddElementFieldMapping("", // 0) FieldName
                "", // 1) ColumName
                "", // 2) ClassName
                true, // 3) IsResource
                2, // 4) FieldLenght
                0, // 5) FieldPrecision (not set, for numeric set)
                0, // 6) FieldScale (not set, for numeric set)
                0, // 7) FieldType
                false, // 8) IsPrimaryKey
                "", // 9) XmlMapping (not set, for xml mapped to typed system.string set it to element name here)
                null, // 10) TypeConverter (not set, normally used for enums)
    			typeof(System.Boolean), // Type of the CLR Binding
                5); // 11) Fieldindex    IMPORTANT: THE INDEX SHOULD BE 0 BASED AND THE INDEXES SHOULD BE CONSECUTIVE !!!!)			
            AddElementFieldMapping("", // 0) FieldName
                "", // 1) ColumName
                "", // 2) ClassName
                true, // 3) IsResource
                2, // 4) FieldLenght
                0, // 5) FieldPrecision (not set, for numeric set)
                0, // 6) FieldScale (not set, for numeric set)
                0, // 7) FieldType
                false, // 8) IsPrimaryKey
                "", // 9) XmlMapping (not set, for xml mapped to typed system.string set it to element name here)
                null, // 10) TypeConverter (not set, normally used for enums)
    			typeof(System.Boolean), // Type of the CLR Binding
                6); // 11) Fieldindex    IMPORTANT: THE INDEX SHOULD BE 0 BASED AND THE INDEXES SHOULD BE CONSECUTIVE !!!!)			
            AddElementFieldMapping("", // 0) FieldName
                "", // 1) ColumName
                "", // 2) ClassName
                true, // 3) IsResource
                12, // 4) FieldLenght
                500, // 5) FieldPrecision (not set, for numeric set)
                0, // 6) FieldScale (not set, for numeric set)
                0, // 7) FieldType
                false, // 8) IsPrimaryKey
                "", // 9) XmlMapping (not set, for xml mapped to typed system.string set it to element name here)
                null, // 10) TypeConverter (not set, normally used for enums)
    			typeof(System.String), // Type of the CLR Binding
                7); // 11) Fieldindex    IMPORTANT: THE INDEX SHOULD BE 0 BASED AND THE INDEXES SHOULD BE CONSECUTIVE !!!!)			
        }
    }
}
