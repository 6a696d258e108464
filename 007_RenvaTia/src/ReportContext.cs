/// <summary>
/// Names the contexts a report can be tied to, each with a Description text; Automatic is 0, so it
/// is what an unset field holds.
/// </summary>
[System.Reflection.Obfuscation(Feature="PreserveLiteralValues", Exclude=false, StripAfterObfuscation=false)]
public enum ReportContext {
    
    [System.ComponentModel.Description("Automatic")]
    Automatic,
    
    [System.ComponentModel.Description("Customer")]
    Customer,
    
    [System.ComponentModel.Description("Order")]
    Order,
    
    [System.ComponentModel.Description("Shipment")]
    Shipment,
    
    [System.ComponentModel.Description("Order Item")]
    OrderItem,
}
