namespace RenvaTia.Stores.Platforms.DalvaVel.Apollo {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public class RedactionResponseItem {
        
        [Newtonsoft.Json.JsonPropertyAttribute("redactionGuid", Required=Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        public System.Guid RedactionGuid { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("sellerId", Required=Newtonsoft.Json.Required.Always)]
        public int SellerId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("rootObjectId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RootObjectId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("someRedactionsSucceeded", Required=Newtonsoft.Json.Required.Always)]
        public bool SomeRedactionsSucceeded { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("itemFullySucceeded", Required=Newtonsoft.Json.Required.Always)]
        public bool ItemFullySucceeded { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("itemErrors", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Error> ItemErrors { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("redactedTableRows", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<RedactedTableRow> RedactedTableRows { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("otherRedactedArtifacts", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<OtherRedactedArtifact> OtherRedactedArtifacts { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("emittedEventCoordinates", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmittedEventCoordinates { get; set; }
    }
}
