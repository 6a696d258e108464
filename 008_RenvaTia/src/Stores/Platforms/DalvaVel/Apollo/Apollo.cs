namespace RenvaTia.Stores.Platforms.DalvaVel.Apollo
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public enum SortByField2
    {
        [System.Runtime.Serialization.EnumMember(Value = @"createDate")]
        CreateDate = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"orderDate")]
        OrderDate = 1,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public enum Type
    {
        Null = 0,

        Boolean = 1,

        Int = 2,

        Long = 3,

        Float = 4,

        Double = 5,

        Bytes = 6,

        String = 7,

        Record = 8,

        Enumeration = 9,

        Array = 10,

        Map = 11,

        Union = 12,

        Fixed = 13,

        Error = 14,
    }
}
