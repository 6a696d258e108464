namespace RenvaTia.Stores.Platforms.DalvaVel.Apollo {
    
    /// <summary>
    /// Command to redact
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public class RedactionRequest {
        
        [Newtonsoft.Json.JsonPropertyAttribute("redactionScheme", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RedactionScheme { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("rootObjectIds", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> RootObjectIds { get; set; }
        
        /// <summary>
        /// The redaction does not take place if the values you’re trying to redact have been
        /// modified since this time.  This is to prevent overwriting newer personal information
        /// with the original personal information. Generally, this should be the time of the
        /// GDPR request from your customer.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("doNotRedactIfModifiedSinceEpochMs", Required=Newtonsoft.Json.Required.Always)]
        public long DoNotRedactIfModifiedSinceEpochMs { get; set; }
        
        /// <summary>
        /// Whether to include original data in the response
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("includeOriginalDataInResponse", Required=Newtonsoft.Json.Required.Always)]
        public bool IncludeOriginalDataInResponse { get; set; }
        
        /// <summary>
        /// If true, the redaction will be executed.  Otherwise, it is a test run.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("execute", Required=Newtonsoft.Json.Required.Always)]
        public bool Execute { get; set; }
    }
}
