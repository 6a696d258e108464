/// <summary>
/// Defines the parts a date filter condition can be built from: a comparison operator, a singular
/// period unit, a mode for counting a span, a plural span unit and a two-member equality operator,
/// each member with a Description text.
/// </summary>
[System.Reflection.Obfuscation(Feature="PreserveLiteralValues", Exclude=false, StripAfterObfuscation=false)]
public enum DateOperator {
    
    /// <summary>
    /// Values are implicit and follow declaration order from 0, so Equal is 0, Today 8 and
    /// WithinLast 12; inserting a member shifts every later value.
    /// </summary>
    [System.ComponentModel.Description("Equals")]
    Equal,
    
    [System.ComponentModel.Description("Does Not Equal")]
    NotEqual,
    
    [System.ComponentModel.Description("Is Greater Than")]
    GreaterThan,
    
    [System.ComponentModel.Description("Is Greater Than or Equal To")]
    GreaterThanOrEqual,
    
    [System.ComponentModel.Description("Is Less Than")]
    LessThan,
    
    [System.ComponentModel.Description("Is Less Than or Equal To")]
    LessThanOrEqual,
    
    [System.ComponentModel.Description("Is Between")]
    Between,
    
    [System.ComponentModel.Description("Is Not Between")]
    NotBetween,
    
    [System.ComponentModel.Description("Is Today")]
    Today,
    
    [System.ComponentModel.Description("Is Yesterday")]
    Yesterday,
    
    [System.ComponentModel.Description("Is in This")]
    InThis,
    
    [System.ComponentModel.Description("Is in Last")]
    InLast,
    
    [System.ComponentModel.Description("Is Within the Last")]
    WithinLast,
}

[System.Reflection.Obfuscation(Feature="PreserveLiteralValues", Exclude=false, StripAfterObfuscation=false)]
public enum DateInThisUnit {
    
    [System.ComponentModel.Description("Week")]
    Week,
    
    [System.ComponentModel.Description("Month")]
    Month,
    
    [System.ComponentModel.Description("Quarter")]
    Quarter,
    
    [System.ComponentModel.Description("Year")]
    Year,
}

[System.Reflection.Obfuscation(Feature="PreserveLiteralValues", Exclude=false, StripAfterObfuscation=false)]
public enum DateInLastMode {
    
    /// <summary>
    /// The {0} placeholder appears twice, so a composite format call given one unit name such as
    /// "month" fills both, giving "Whole months, and including this month".
    /// </summary>
    [System.ComponentModel.Description("Whole {0}s, and including this {0}")]
    IncludeCurrent,
    
    [System.ComponentModel.Description("Whole {0}s, which excludes this {0}")]
    ExcludeCurrent,
    
    [System.ComponentModel.Description("From today")]
    FromToday,
}

/// <summary>
/// Unlike DateInThisUnit, this set also has Days and uses plural names, so similar members sit at
/// different values: Week is 0 there but Weeks is 1 here.
/// </summary>
[System.Reflection.Obfuscation(Feature="PreserveLiteralValues", Exclude=false, StripAfterObfuscation=false)]
public enum DateWithinUnit {
    
    [System.ComponentModel.Description("Days")]
    Days,
    
    [System.ComponentModel.Description("Weeks")]
    Weeks,
    
    [System.ComponentModel.Description("Months")]
    Months,
    
    [System.ComponentModel.Description("Quarters")]
    Quarters,
    
    [System.ComponentModel.Description("Years")]
    Years,
}

/// <summary>
/// Equal and NotEqual have the same values, 0 and 1, and the same texts as the first two
/// DateOperator members.
/// </summary>
[System.Reflection.Obfuscation(Feature="PreserveLiteralValues", Exclude=false, StripAfterObfuscation=false)]
public enum EqualityOperator {
    
    [System.ComponentModel.Description("Equals")]
    Equal,
    
    [System.ComponentModel.Description("Does Not Equal")]
    NotEqual,
}
