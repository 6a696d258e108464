/*
 * Client-side SOAP calls for the remote service's product operations: applying and parsing custom
 * field values, filling collections, lookups by item number or by a where clause, counts, prices,
 * URLs, bulk import and delete-by-lookup. Each operation has a blocking method that passes its
 * arguments to the base Invoke and casts element 0 of the returned array, plus two Async overloads
 * that call InvokeAsync. Each async call finishes through a SendOrPostCallback, created on first
 * use, that points at a private handler. That handler wraps the base InvokeCompletedEventArgs in
 * an operation-specific args object and raises it through a delegate field (kwk through kwx),
 * doing nothing when that field is null. Every request also carries the SOAP header member named
 * in its SoapHeaderAttribute.
 */
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <summary>
    /// SoapHeaderAttribute adds the named header member to the SOAP Header of this request.
    /// SoapDocumentMethodAttribute fixes the SOAPAction, and Wrapped style with Literal use makes
    /// each argument a child element of one request element named after the operation. The async
    /// overloads below have no attributes because InvokeAsync looks up this method's metadata by
    /// the same operation name. IsNullable false on poFields writes each array item as a plain
    /// element with no nil marker.
    /// </summary>
    [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_ApplyCustomFieldValues", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public ProductTrans Product_ApplyCustomFieldValues([System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] CustomFieldData[] poFields, ProductTrans poProductTrans) {
        // Invoke finds this method by the string name, so the string must match the C# method name
        // exactly. The object array is matched to the parameters by position, so poFields must
        // stay first and poProductTrans second. The call blocks until the response arrives, and a
        // SOAP fault is thrown as a SoapException.
        object[] results = this.Invoke("Product_ApplyCustomFieldValues", new object[] {
                    poFields,
                    poProductTrans});
        // Element 0 is the deserialized return value. poProductTrans is a plain by-value argument,
        // so it is only serialized and sent; the updated product comes back as this returned
        // object.
        return ((ProductTrans)(results[0]));
    }
    
    /// <summary>
    /// Forwards a null userState, so the completion args carry null as UserState and give no token
    /// to tell concurrent calls of this operation apart.
    /// </summary>
    public void Product_ApplyCustomFieldValuesAsync(CustomFieldData[] poFields, ProductTrans poProductTrans) {
        this.Product_ApplyCustomFieldValuesAsync(poFields, poProductTrans, null);
    }
    
    /// <summary>
    /// Starts the call without blocking. userState comes back unchanged as UserState on the
    /// completion args, which lets a caller match outstanding calls to their results.
    /// </summary>
    public void Product_ApplyCustomFieldValuesAsync(CustomFieldData[] poFields, ProductTrans poProductTrans, object userState) {
        // The callback delegate is built only on the first async call and kept in this field, so
        // later calls reuse the same instance.
        if ((this.Product_ApplyCustomFieldValuesOperationCompleted == null)) {
            this.Product_ApplyCustomFieldValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_ApplyCustomFieldValuesOperationCompleted);
        }
        // InvokeAsync captures the SynchronizationContext current at this call and posts the
        // completion through it, so under a UI context the handler runs on that thread. The
        // argument order must match the synchronous method, as with Invoke.
        this.InvokeAsync("Product_ApplyCustomFieldValues", new object[] {
                    poFields,
                    poProductTrans}, this.Product_ApplyCustomFieldValuesOperationCompleted, userState);
    }
    
    /// <summary>
    /// Runs when the asynchronous call ends, whether it succeeded, failed or was cancelled; arg is
    /// the InvokeCompletedEventArgs built by the base class.
    /// </summary>
    private void OnProduct_ApplyCustomFieldValuesOperationCompleted(object arg) {
        // When kwk is null, the completion is dropped: the result, any error and the cancelled
        // flag reach no one.
        if ((this.kwk != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results, Error, Cancelled and UserState pass through unchanged. An error is not
            // thrown here but carried in the args for the handler to inspect.
            this.kwk(this, new Product_ApplyCustomFieldValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The return-value XmlArrayItemAttribute with IsNullable false reads each CustomFieldData item
    /// of the response array from a plain element. By type, the array returned here fits the
    /// poFields parameter of Product_ApplyCustomFieldValues together with the same ProductTrans.
    /// </summary>
    [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_ParseCustomFieldValues", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
    public CustomFieldData[] Product_ParseCustomFieldValues(ProductTrans poProductTrans) {
        // The single product is the only argument, so the array has one element.
        object[] results = this.Invoke("Product_ParseCustomFieldValues", new object[] {
                    poProductTrans});
        // Casts the deserialized array. A product with no custom fields comes back as whatever
        // empty or missing array the response holds.
        return ((CustomFieldData[])(results[0]));
    }
    
    /// <summary>
    /// Null userState, as in the other single-argument overloads.
    /// </summary>
    public void Product_ParseCustomFieldValuesAsync(ProductTrans poProductTrans) {
        this.Product_ParseCustomFieldValuesAsync(poProductTrans, null);
    }
    
    /// <summary>
    /// Same flow as the other async starters: cache the callback, then hand off to InvokeAsync.
    /// </summary>
    public void Product_ParseCustomFieldValuesAsync(ProductTrans poProductTrans, object userState) {
        // The field starts null, so only the first call allocates the delegate.
        if ((this.Product_ParseCustomFieldValuesOperationCompleted == null)) {
            this.Product_ParseCustomFieldValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_ParseCustomFieldValuesOperationCompleted);
        }
        // Passes the operation name and the one-element argument array, matching the synchronous
        // Product_ParseCustomFieldValues.
        this.InvokeAsync("Product_ParseCustomFieldValues", new object[] {
                    poProductTrans}, this.Product_ParseCustomFieldValuesOperationCompleted, userState);
    }
    
    private void OnProduct_ParseCustomFieldValuesOperationCompleted(object arg) {
        // Without a handler in kwl, the parsed array from an async call is discarded.
        if ((this.kwl != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The Results array is handed over as is; the cast to CustomFieldData[] is left to the
            // args class.
            this.kwl(this, new Product_ParseCustomFieldValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Under Wrapped style, the C# parameter names become the element names in the request.
    /// Renaming poProductTrans or psCollectionListSeperatedByComma therefore changes the XML the
    /// service receives. The collection list travels as one string; this method does no splitting.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_FillListedCollections", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
    public ProductTrans Product_FillListedCollections(ProductTrans poProductTrans, string psCollectionListSeperatedByComma) {
        // The product comes first and the comma-separated string second, matching the parameter
        // order.
        object[] results = this.Invoke("Product_FillListedCollections", new object[] {
                    poProductTrans,
                    psCollectionListSeperatedByComma});
        // Returns the product object deserialized from the response, not the instance that was
        // passed in.
        return ((ProductTrans)(results[0]));
    }
    
    public void Product_FillListedCollectionsAsync(ProductTrans poProductTrans, string psCollectionListSeperatedByComma) {
        this.Product_FillListedCollectionsAsync(poProductTrans, psCollectionListSeperatedByComma, null);
    }
    
    /// <summary>
    /// userState is returned on the completion args so a caller can pair several fill requests with
    /// their products.
    /// </summary>
    public void Product_FillListedCollectionsAsync(ProductTrans poProductTrans, string psCollectionListSeperatedByComma, object userState) {
        if ((this.Product_FillListedCollectionsOperationCompleted == null)) {
            this.Product_FillListedCollectionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_FillListedCollectionsOperationCompleted);
        }
        this.InvokeAsync("Product_FillListedCollections", new object[] {
                    poProductTrans,
                    psCollectionListSeperatedByComma}, this.Product_FillListedCollectionsOperationCompleted, userState);
    }
    
    private void OnProduct_FillListedCollectionsOperationCompleted(object arg) {
        // With kwm null, the filled product from an async call is not delivered.
        if ((this.kwm != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.kwm(this, new Product_FillListedCollectionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// psSqlWhereClause is sent exactly as given, with no checking or escaping on this side. Unlike
    /// Product_GetByCustom, which takes the same kind of argument, this returns a DataTable rather
    /// than ProductTrans objects.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_GetByCustomBasicInfoOnly", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
    public System.Data.DataTable Product_GetByCustomBasicInfoOnly(string psSqlWhereClause) {
        // One string argument; a null string is still passed into the array.
        object[] results = this.Invoke("Product_GetByCustomBasicInfoOnly", new object[] {
                    psSqlWhereClause});
        // The DataTable is rebuilt from the schema and rows carried in the response before the
        // cast.
        return ((System.Data.DataTable)(results[0]));
    }
    
    public void Product_GetByCustomBasicInfoOnlyAsync(string psSqlWhereClause) {
        this.Product_GetByCustomBasicInfoOnlyAsync(psSqlWhereClause, null);
    }
    
    /// <summary>
    /// Same lazy-callback pattern; the where clause is forwarded unchanged.
    /// </summary>
    public void Product_GetByCustomBasicInfoOnlyAsync(string psSqlWhereClause, object userState) {
        if ((this.Product_GetByCustomBasicInfoOnlyOperationCompleted == null)) {
            this.Product_GetByCustomBasicInfoOnlyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_GetByCustomBasicInfoOnlyOperationCompleted);
        }
        this.InvokeAsync("Product_GetByCustomBasicInfoOnly", new object[] {
                    psSqlWhereClause}, this.Product_GetByCustomBasicInfoOnlyOperationCompleted, userState);
    }
    
    private void OnProduct_GetByCustomBasicInfoOnlyOperationCompleted(object arg) {
        // The DataTable from an async call is reachable only through kwn.
        if ((this.kwn != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.kwn(this, new Product_GetByCustomBasicInfoOnlyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Looks up one product by item number and returns it as a ProductTrans.
    /// </summary>
    [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_GetByItemNumber", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public ProductTrans Product_GetByItemNumber(string psItemNumber) {
        // psItemNumber is the sole argument and travels as a string element.
        object[] results = this.Invoke("Product_GetByItemNumber", new object[] {
                    psItemNumber});
        // Casts element 0 to ProductTrans; the cast itself lets a null element through as null.
        return ((ProductTrans)(results[0]));
    }
    
    public void Product_GetByItemNumberAsync(string psItemNumber) {
        this.Product_GetByItemNumberAsync(psItemNumber, null);
    }
    
    /// <summary>
    /// The item number and userState go to InvokeAsync; the result arrives later through kwo.
    /// </summary>
    public void Product_GetByItemNumberAsync(string psItemNumber, object userState) {
        if ((this.Product_GetByItemNumberOperationCompleted == null)) {
            this.Product_GetByItemNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_GetByItemNumberOperationCompleted);
        }
        this.InvokeAsync("Product_GetByItemNumber", new object[] {
                    psItemNumber}, this.Product_GetByItemNumberOperationCompleted, userState);
    }
    
    private void OnProduct_GetByItemNumberOperationCompleted(object arg) {
        // No handler in kwo means the fetched product is dropped.
        if ((this.kwo != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.kwo(this, new Product_GetByItemNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Takes no parameters, so the request holds only the empty wrapper element plus the header.
    /// </summary>
    [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_GetCount", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public int Product_GetCount() {
        // An empty array must still be passed, because Invoke matches it against the empty
        // parameter list.
        object[] results = this.Invoke("Product_GetCount", new object[0]);
        // Unboxes element 0 as int; the value must arrive as an int, since unboxing does not
        // convert from other numeric types.
        return ((int)(results[0]));
    }
    
    public void Product_GetCountAsync() {
        this.Product_GetCountAsync(null);
    }
    
    /// <summary>
    /// The empty argument array is built on each call, and only the callback is cached.
    /// </summary>
    public void Product_GetCountAsync(object userState) {
        if ((this.Product_GetCountOperationCompleted == null)) {
            this.Product_GetCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_GetCountOperationCompleted);
        }
        this.InvokeAsync("Product_GetCount", new object[0], this.Product_GetCountOperationCompleted, userState);
    }
    
    private void OnProduct_GetCountOperationCompleted(object arg) {
        // The count from an async call is delivered only through kwp.
        if ((this.kwp != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.kwp(this, new Product_GetCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Both arguments are int, so swapping them in the array still compiles. For example,
    /// {piQuantity, piItemID} would send the quantity as the item ID.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_GetPrice", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
    public decimal Product_GetPrice(int piItemID, int piQuantity) {
        // The order is item ID, then quantity, matching the parameters.
        object[] results = this.Invoke("Product_GetPrice", new object[] {
                    piItemID,
                    piQuantity});
        // Unboxes the decimal price from element 0; the value must already be a decimal.
        return ((decimal)(results[0]));
    }
    
    public void Product_GetPriceAsync(int piItemID, int piQuantity) {
        this.Product_GetPriceAsync(piItemID, piQuantity, null);
    }
    
    /// <summary>
    /// Boxes both ints into the argument array and starts the call; the price comes back through
    /// kwq.
    /// </summary>
    public void Product_GetPriceAsync(int piItemID, int piQuantity, object userState) {
        if ((this.Product_GetPriceOperationCompleted == null)) {
            this.Product_GetPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_GetPriceOperationCompleted);
        }
        this.InvokeAsync("Product_GetPrice", new object[] {
                    piItemID,
                    piQuantity}, this.Product_GetPriceOperationCompleted, userState);
    }
    
    private void OnProduct_GetPriceOperationCompleted(object arg) {
        // When kwq is null, the computed price from an async call is lost.
        if ((this.kwq != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.kwq(this, new Product_GetPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Three int arguments in a fixed order. For piItemID 12, piQuantity 3 and piCustomerTypeID 2,
    /// the array is {12, 3, 2}, and any reordering still compiles while sending different values.
    /// </summary>
    [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_GetPriceByCustomerType", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public decimal Product_GetPriceByCustomerType(int piItemID, int piQuantity, int piCustomerTypeID) {
        // The order is item ID, quantity, then customer type ID, the same as in the async overload
        // below.
        object[] results = this.Invoke("Product_GetPriceByCustomerType", new object[] {
                    piItemID,
                    piQuantity,
                    piCustomerTypeID});
        // Unboxes the decimal result, as in Product_GetPrice.
        return ((decimal)(results[0]));
    }
    
    public void Product_GetPriceByCustomerTypeAsync(int piItemID, int piQuantity, int piCustomerTypeID) {
        this.Product_GetPriceByCustomerTypeAsync(piItemID, piQuantity, piCustomerTypeID, null);
    }
    
    /// <summary>
    /// Forwards all three ints plus userState; the result arrives through kwr.
    /// </summary>
    public void Product_GetPriceByCustomerTypeAsync(int piItemID, int piQuantity, int piCustomerTypeID, object userState) {
        if ((this.Product_GetPriceByCustomerTypeOperationCompleted == null)) {
            this.Product_GetPriceByCustomerTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_GetPriceByCustomerTypeOperationCompleted);
        }
        this.InvokeAsync("Product_GetPriceByCustomerType", new object[] {
                    piItemID,
                    piQuantity,
                    piCustomerTypeID}, this.Product_GetPriceByCustomerTypeOperationCompleted, userState);
    }
    
    private void OnProduct_GetPriceByCustomerTypeOperationCompleted(object arg) {
        // Without kwr, the customer-type price from an async call is discarded.
        if ((this.kwr != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.kwr(this, new Product_GetPriceByCustomerTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Returns full ProductTrans objects for the given where clause, in contrast to the DataTable
    /// from Product_GetByCustomBasicInfoOnly. The clause is sent exactly as given.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_GetByCustom", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
    public ProductTrans[] Product_GetByCustom(string psSqlWhereClause) {
        // One string argument, passed through as is.
        object[] results = this.Invoke("Product_GetByCustom", new object[] {
                    psSqlWhereClause});
        // Casts element 0 to a ProductTrans array; no product matching leaves whatever empty or
        // null array the response carries.
        return ((ProductTrans[])(results[0]));
    }
    
    public void Product_GetByCustomAsync(string psSqlWhereClause) {
        this.Product_GetByCustomAsync(psSqlWhereClause, null);
    }
    
    /// <summary>
    /// Same async pattern; the products arrive through kws.
    /// </summary>
    public void Product_GetByCustomAsync(string psSqlWhereClause, object userState) {
        if ((this.Product_GetByCustomOperationCompleted == null)) {
            this.Product_GetByCustomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_GetByCustomOperationCompleted);
        }
        this.InvokeAsync("Product_GetByCustom", new object[] {
                    psSqlWhereClause}, this.Product_GetByCustomOperationCompleted, userState);
    }
    
    private void OnProduct_GetByCustomOperationCompleted(object arg) {
        // With kws null, the async product array goes nowhere.
        if ((this.kws != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.kws(this, new Product_GetByCustomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// iTop is sent as a separate int ahead of the where clause, and this method places no bound on
    /// it.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_GetTopByCustom", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
    public ProductTrans[] Product_GetTopByCustom(int iTop, string psSqlWhereClause) {
        // The order is the count first, then the clause, matching the parameters.
        object[] results = this.Invoke("Product_GetTopByCustom", new object[] {
                    iTop,
                    psSqlWhereClause});
        // Cast to a ProductTrans array as in Product_GetByCustom.
        return ((ProductTrans[])(results[0]));
    }
    
    public void Product_GetTopByCustomAsync(int iTop, string psSqlWhereClause) {
        this.Product_GetTopByCustomAsync(iTop, psSqlWhereClause, null);
    }
    
    /// <summary>
    /// Forwards both values and userState; the completion goes to kwt.
    /// </summary>
    public void Product_GetTopByCustomAsync(int iTop, string psSqlWhereClause, object userState) {
        if ((this.Product_GetTopByCustomOperationCompleted == null)) {
            this.Product_GetTopByCustomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_GetTopByCustomOperationCompleted);
        }
        this.InvokeAsync("Product_GetTopByCustom", new object[] {
                    iTop,
                    psSqlWhereClause}, this.Product_GetTopByCustomOperationCompleted, userState);
    }
    
    private void OnProduct_GetTopByCustomOperationCompleted(object arg) {
        // Without kwt, the async results are dropped.
        if ((this.kwt != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.kwt(this, new Product_GetTopByCustomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Returns a string for one product ID.
    /// </summary>
    [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_GetCurrentURL", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string Product_GetCurrentURL(int piProductID) {
        // The product ID is boxed as the only argument.
        object[] results = this.Invoke("Product_GetCurrentURL", new object[] {
                    piProductID});
        // Casting to string passes a null element through as null, so a missing URL reaches the
        // caller as null rather than as an exception.
        return ((string)(results[0]));
    }
    
    public void Product_GetCurrentURLAsync(int piProductID) {
        this.Product_GetCurrentURLAsync(piProductID, null);
    }
    
    /// <summary>
    /// Starts the call; the URL comes back on the completion args through kwu.
    /// </summary>
    public void Product_GetCurrentURLAsync(int piProductID, object userState) {
        if ((this.Product_GetCurrentURLOperationCompleted == null)) {
            this.Product_GetCurrentURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_GetCurrentURLOperationCompleted);
        }
        this.InvokeAsync("Product_GetCurrentURL", new object[] {
                    piProductID}, this.Product_GetCurrentURLOperationCompleted, userState);
    }
    
    private void OnProduct_GetCurrentURLOperationCompleted(object arg) {
        // No handler in kwu means the async URL is lost.
        if ((this.kwu != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.kwu(this, new Product_GetCurrentURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// pbValidateOnly and piInventoryChangesApplyToStoreID are plain values sent alongside the
    /// table, and this method never checks them. The outcome is an ImportResults object rather than
    /// an exception for each row.
    /// </summary>
    [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_Import", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public ImportResults Product_Import(System.Data.DataTable pdtProducts, bool pbValidateOnly, int piInventoryChangesApplyToStoreID) {
        // A DataTable can only be XML-serialized when its TableName is set, so a table with an
        // empty name fails here before any request is sent. The order is the table, then the
        // validate flag, then the store ID.
        object[] results = this.Invoke("Product_Import", new object[] {
                    pdtProducts,
                    pbValidateOnly,
                    piInventoryChangesApplyToStoreID});
        // Casts the deserialized ImportResults from element 0.
        return ((ImportResults)(results[0]));
    }
    
    public void Product_ImportAsync(System.Data.DataTable pdtProducts, bool pbValidateOnly, int piInventoryChangesApplyToStoreID) {
        this.Product_ImportAsync(pdtProducts, pbValidateOnly, piInventoryChangesApplyToStoreID, null);
    }
    
    /// <summary>
    /// Passes the same three values to InvokeAsync; the results come back through kwv.
    /// </summary>
    public void Product_ImportAsync(System.Data.DataTable pdtProducts, bool pbValidateOnly, int piInventoryChangesApplyToStoreID, object userState) {
        if ((this.Product_ImportOperationCompleted == null)) {
            this.Product_ImportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_ImportOperationCompleted);
        }
        this.InvokeAsync("Product_Import", new object[] {
                    pdtProducts,
                    pbValidateOnly,
                    piInventoryChangesApplyToStoreID}, this.Product_ImportOperationCompleted, userState);
    }
    
    private void OnProduct_ImportOperationCompleted(object arg) {
        // Without kwv, the async import results, including any reported problems, are not
        // surfaced.
        if ((this.kwv != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.kwv(this, new Product_ImportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The string array goes out as repeated child elements, and psLookupKey is sent as a separate
    /// string after it. The return value is a single string from the service.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_DeleteProductsViaLookup", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
    public string Product_DeleteProductsViaLookup(string[] psItemLookups, string psLookupKey) {
        // The lookups come first, then the key, matching the parameters.
        object[] results = this.Invoke("Product_DeleteProductsViaLookup", new object[] {
                    psItemLookups,
                    psLookupKey});
        // A null string in the response is returned as null.
        return ((string)(results[0]));
    }
    
    public void Product_DeleteProductsViaLookupAsync(string[] psItemLookups, string psLookupKey) {
        this.Product_DeleteProductsViaLookupAsync(psItemLookups, psLookupKey, null);
    }
    
    /// <summary>
    /// Same async pattern; the completion goes to kww.
    /// </summary>
    public void Product_DeleteProductsViaLookupAsync(string[] psItemLookups, string psLookupKey, object userState) {
        if ((this.Product_DeleteProductsViaLookupOperationCompleted == null)) {
            this.Product_DeleteProductsViaLookupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_DeleteProductsViaLookupOperationCompleted);
        }
        this.InvokeAsync("Product_DeleteProductsViaLookup", new object[] {
                    psItemLookups,
                    psLookupKey}, this.Product_DeleteProductsViaLookupOperationCompleted, userState);
    }
    
    private void OnProduct_DeleteProductsViaLookupOperationCompleted(object arg) {
        // Without kww, the async delete result string is dropped.
        if ((this.kww != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.kww(this, new Product_DeleteProductsViaLookupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Has exactly the same signature and argument layout as Product_DeleteProductsViaLookup. Only
    /// the operation name string and the SOAPAction differ, so mixing up the two names changes
    /// which deletion runs.
    /// </summary>
    [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_DeleteProductsNotInListViaLookup", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string Product_DeleteProductsNotInListViaLookup(string[] psItemLookups, string psLookupKey) {
        // This name must match this method, not Product_DeleteProductsViaLookup, or Invoke uses
        // the other method's metadata.
        object[] results = this.Invoke("Product_DeleteProductsNotInListViaLookup", new object[] {
                    psItemLookups,
                    psLookupKey});
        // Returns the service's string reply as is.
        return ((string)(results[0]));
    }
    
    public void Product_DeleteProductsNotInListViaLookupAsync(string[] psItemLookups, string psLookupKey) {
        this.Product_DeleteProductsNotInListViaLookupAsync(psItemLookups, psLookupKey, null);
    }
    
    /// <summary>
    /// Forwards the lookups, the key and userState; the result comes back through kwx.
    /// </summary>
    public void Product_DeleteProductsNotInListViaLookupAsync(string[] psItemLookups, string psLookupKey, object userState) {
        if ((this.Product_DeleteProductsNotInListViaLookupOperationCompleted == null)) {
            this.Product_DeleteProductsNotInListViaLookupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_DeleteProductsNotInListViaLookupOperationCompleted);
        }
        this.InvokeAsync("Product_DeleteProductsNotInListViaLookup", new object[] {
                    psItemLookups,
                    psLookupKey}, this.Product_DeleteProductsNotInListViaLookupOperationCompleted, userState);
    }
    
    private void OnProduct_DeleteProductsNotInListViaLookupOperationCompleted(object arg) {
        // When kwx is null, the result of this deletion from an async call is not delivered
        // anywhere.
        if ((this.kwx != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.kwx(this, new Product_DeleteProductsNotInListViaLookupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
}
}
