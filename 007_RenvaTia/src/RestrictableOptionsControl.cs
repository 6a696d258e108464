/// <summary>
/// The values are explicit, so reordering members leaves them unchanged. Admin (5) is greater than
/// User (1), so a numeric comparison ranks Admin above User.
/// </summary>
[System.Reflection.Obfuscation(Feature="PreserveLiteralValues", Exclude=false, StripAfterObfuscation=false)]
public enum RestrictionLevel {
    
    /// <summary>
    /// Admin, shows all the restricted options
    /// </summary>
    Admin = 5,
    
    /// <summary>
    /// Normal users see options that are unrestricted and restricted to Users
    /// </summary>
    User = 1,
}

public delegate void OptionChangedEventHandler(object sender, OptionChangedEventArgs e);

public delegate void OptionSelectedEventHandler(object sender, OptionSelectedEventArgs e);

/// <summary>
/// Values 0 to 2 follow declaration order and must stay in step with any stored or compared
/// integers.
/// </summary>
[System.Reflection.Obfuscation(Feature="PreserveLiteralValues", Exclude=false, StripAfterObfuscation=false)]
public enum FilterTarget {
    
    [System.ComponentModel.Description("Customer")]
    Customer,
    
    [System.ComponentModel.Description("Order")]
    Order,
    
    [System.ComponentModel.Description("Shipment")]
    Shipment,
}

public delegate void FilterTargetChangedEventHandler(object sender, FilterTargetChangedEventArgs e);

public delegate void FilterDefinitionEventHandler(object sender, FilterDefinitionEventArgs e);
