/*
 * Calls a remote SOAP service for customer records, custom field definitions and values, customer
 * passwords, drip series membership, customer types and state records, offering each operation as
 * a blocking method plus a pair of event-based asynchronous overloads. The blocking method passes
 * the operation name and a positional argument array to the inherited Invoke. Invoke serializes a
 * document/literal wrapped request, sends it with the header held in AmeriCommerceHeaderInfoValue,
 * and returns the decoded response values; slot 0 is cast to the return type. The asynchronous
 * overloads call InvokeAsync instead, creating a SendOrPostCallback for the operation on first use
 * and keeping it in a field for reuse. When a call finishes, that callback unpacks the
 * InvokeCompletedEventArgs and raises the operation's Completed event with a typed arguments
 * object, so callers subscribe to the event to receive results.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The SoapHeader attribute makes the inherited protocol send the object held in the member
        /// named AmeriCommerceHeaderInfoValue as a SOAP header on this request. The document method
        /// attribute fixes the SOAPAction value and the request and response namespaces. With
        /// literal use and wrapped style, the string argument travels as a child element of a
        /// wrapper element named after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Customer_GetByCustom", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerTrans[] Customer_GetByCustom(string psSqlWhereClause) {
            // Invoke finds this method's serialization settings by the name given here, so the
            // string must match the method name exactly. The array supplies parameter values by
            // position in declared order. A SOAP fault returned by the service surfaces as an
            // exception thrown from this call.
            object[] results = this.Invoke("Customer_GetByCustom", new object[] {
                        psSqlWhereClause});
            // The response values arrive in an object array whose first slot holds the operation's
            // return value; the cast expects that slot to be an array of CustomerTrans.
            return ((CustomerTrans[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state, so a completion handler cannot tell overlapping
        /// Customer_GetByCustom calls apart by UserState.
        /// </summary>
        public void Customer_GetByCustomAsync(string psSqlWhereClause) {
            this.Customer_GetByCustomAsync(psSqlWhereClause, null);
        }
        
        /// <summary>
        /// Returns without waiting for the service. The result reaches the caller only through the
        /// Customer_GetByCustomCompleted event, so a handler attached after completion sees nothing
        /// for this call.
        /// </summary>
        public void Customer_GetByCustomAsync(string psSqlWhereClause, object userState) {
            // The callback delegate is built on the first asynchronous call and kept in the field,
            // so later calls on the same instance reuse that one delegate.
            if ((this.Customer_GetByCustomOperationCompleted == null)) {
                this.Customer_GetByCustomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomer_GetByCustomOperationCompleted);
            }
            // InvokeAsync sends the same request as the blocking method and, once the call ends,
            // posts the stored callback with an InvokeCompletedEventArgs. userState is carried
            // through unchanged and is the caller's way to match a completion to the call that
            // started it.
            this.InvokeAsync("Customer_GetByCustom", new object[] {
                        psSqlWhereClause}, this.Customer_GetByCustomOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs as the completion callback for the asynchronous Customer_GetByCustom calls made
        /// through this instance, because the overload above always passes this method's delegate.
        /// </summary>
        private void OnCustomer_GetByCustomOperationCompleted(object arg) {
            // When nothing is subscribed, the outcome is dropped without notice, including any
            // error.
            if ((this.Customer_GetByCustomCompleted != null)) {
                // The argument is the InvokeCompletedEventArgs that the protocol base hands to the
                // callback given to InvokeAsync, which is why this cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed arguments
                // object. A failure therefore reaches the subscriber through Error rather than as
                // an exception thrown here.
                this.Customer_GetByCustomCompleted(this, new Customer_GetByCustomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same header and the same wrapped document form as Customer_GetByCustom. The
        /// wrapper element carries iTop ahead of psSqlWhereClause.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Customer_GetTopByCustom", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerTrans[] Customer_GetTopByCustom(int iTop, string psSqlWhereClause) {
            // The argument array lists iTop first and the where-clause string second, matching the
            // declared parameter order that Invoke relies on.
            object[] results = this.Invoke("Customer_GetTopByCustom", new object[] {
                        iTop,
                        psSqlWhereClause});
            // Slot 0 holds the CustomerTrans array. iTop is passed through untouched, so any limit
            // on the number of records comes from the service and not from this code.
            return ((CustomerTrans[])(results[0]));
        }
        
        /// <summary>
        /// Delegates to the three-argument overload with a null user state.
        /// </summary>
        public void Customer_GetTopByCustomAsync(int iTop, string psSqlWhereClause) {
            this.Customer_GetTopByCustomAsync(iTop, psSqlWhereClause, null);
        }
        
        /// <summary>
        /// This operation keeps its own callback field and event, so completions of
        /// Customer_GetByCustom and Customer_GetTopByCustom raise different events even when both
        /// run at once.
        /// </summary>
        public void Customer_GetTopByCustomAsync(int iTop, string psSqlWhereClause, object userState) {
            if ((this.Customer_GetTopByCustomOperationCompleted == null)) {
                this.Customer_GetTopByCustomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomer_GetTopByCustomOperationCompleted);
            }
            // Packs the arguments in the same order as the blocking call so the asynchronous
            // request matches it element for element.
            this.InvokeAsync("Customer_GetTopByCustom", new object[] {
                        iTop,
                        psSqlWhereClause}, this.Customer_GetTopByCustomOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the event only when a handler is attached; otherwise the returned customers are
        /// discarded.
        /// </summary>
        private void OnCustomer_GetTopByCustomOperationCompleted(object arg) {
            if ((this.Customer_GetTopByCustomCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Customer_GetTopByCustomCompleted(this, new Customer_GetTopByCustomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one customer record and receives one customer record back, with the same header
        /// and namespace settings as the query operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Customer_FillCustomFields", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerTrans Customer_FillCustomFields(CustomerTrans poCustomerTrans) {
            // The CustomerTrans passed in is serialized into the request, so the value returned
            // from slot 0 is a separate object built from the response. The caller's instance is
            // not updated, and code must use the return value to see the filled fields.
            object[] results = this.Invoke("Customer_FillCustomFields", new object[] {
                        poCustomerTrans});
            return ((CustomerTrans)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state, like the other single-argument starters.
        /// </summary>
        public void Customer_FillCustomFieldsAsync(CustomerTrans poCustomerTrans) {
            this.Customer_FillCustomFieldsAsync(poCustomerTrans, null);
        }
        
        /// <summary>
        /// The record is serialized when the request is built. Changes made to poCustomerTrans
        /// after this call starts may or may not be included, so leave the object alone until the
        /// event fires.
        /// </summary>
        public void Customer_FillCustomFieldsAsync(CustomerTrans poCustomerTrans, object userState) {
            if ((this.Customer_FillCustomFieldsOperationCompleted == null)) {
                this.Customer_FillCustomFieldsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomer_FillCustomFieldsOperationCompleted);
            }
            this.InvokeAsync("Customer_FillCustomFields", new object[] {
                        poCustomerTrans}, this.Customer_FillCustomFieldsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion as a Customer_FillCustomFieldsCompletedEventArgs. The filled
        /// customer is available only through that object's results, not through the argument
        /// originally passed.
        /// </summary>
        private void OnCustomer_FillCustomFieldsOperationCompleted(object arg) {
            if ((this.Customer_FillCustomFieldsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Customer_FillCustomFieldsCompleted(this, new Customer_FillCustomFieldsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The document method attribute comes before the header attribute here. Attribute order
        /// has no effect, and the header is still sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Customer_ApplyCustomFieldValues", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public CustomerTrans Customer_ApplyCustomFieldValues([System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] CustomFieldData[] poFields, CustomerTrans poCustomerTrans) {
            // poFields goes first and poCustomerTrans second, matching the declared parameters.
            // Because poFields is marked IsNullable=false for its items, null entries in the array
            // are left out of the request rather than sent as nil elements.
            object[] results = this.Invoke("Customer_ApplyCustomFieldValues", new object[] {
                        poFields,
                        poCustomerTrans});
            // As with Customer_FillCustomFields, the updated customer comes back as a new object
            // read from the response.
            return ((CustomerTrans)(results[0]));
        }
        
        public void Customer_ApplyCustomFieldValuesAsync(CustomFieldData[] poFields, CustomerTrans poCustomerTrans) {
            this.Customer_ApplyCustomFieldValuesAsync(poFields, poCustomerTrans, null);
        }
        
        /// <summary>
        /// The asynchronous form sends both arguments in the same order and reports through
        /// Customer_ApplyCustomFieldValuesCompleted.
        /// </summary>
        public void Customer_ApplyCustomFieldValuesAsync(CustomFieldData[] poFields, CustomerTrans poCustomerTrans, object userState) {
            if ((this.Customer_ApplyCustomFieldValuesOperationCompleted == null)) {
                this.Customer_ApplyCustomFieldValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomer_ApplyCustomFieldValuesOperationCompleted);
            }
            this.InvokeAsync("Customer_ApplyCustomFieldValues", new object[] {
                        poFields,
                        poCustomerTrans}, this.Customer_ApplyCustomFieldValuesOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber attached, the updated customer built by the service is lost.
        /// </summary>
        private void OnCustomer_ApplyCustomFieldValuesOperationCompleted(object arg) {
            if ((this.Customer_ApplyCustomFieldValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Customer_ApplyCustomFieldValuesCompleted(this, new Customer_ApplyCustomFieldValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute tells the serializer that items of the returned array are not nil
        /// elements, which governs how the response array is read.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Customer_ParseCustomFieldValues", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public CustomFieldData[] Customer_ParseCustomFieldValues(CustomerTrans poCustomerTrans) {
            // Only the customer record is sent; the service derives the field list from it.
            object[] results = this.Invoke("Customer_ParseCustomFieldValues", new object[] {
                        poCustomerTrans});
            // The cast yields the CustomFieldData array decoded from the response. It shares
            // nothing with the poCustomerTrans instance passed in.
            return ((CustomFieldData[])(results[0]));
        }
        
        /// <summary>
        /// Starts the parse with a null user state.
        /// </summary>
        public void Customer_ParseCustomFieldValuesAsync(CustomerTrans poCustomerTrans) {
            this.Customer_ParseCustomFieldValuesAsync(poCustomerTrans, null);
        }
        
        /// <summary>
        /// The callback field for this operation is separate from the others, so its completions go
        /// only to Customer_ParseCustomFieldValuesCompleted.
        /// </summary>
        public void Customer_ParseCustomFieldValuesAsync(CustomerTrans poCustomerTrans, object userState) {
            if ((this.Customer_ParseCustomFieldValuesOperationCompleted == null)) {
                this.Customer_ParseCustomFieldValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomer_ParseCustomFieldValuesOperationCompleted);
            }
            this.InvokeAsync("Customer_ParseCustomFieldValues", new object[] {
                        poCustomerTrans}, this.Customer_ParseCustomFieldValuesOperationCompleted, userState);
        }
        
        private void OnCustomer_ParseCustomFieldValuesOperationCompleted(object arg) {
            if ((this.Customer_ParseCustomFieldValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Customer_ParseCustomFieldValuesCompleted(this, new Customer_ParseCustomFieldValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sets one named value. The CustomFieldTable argument is written as its XML enumeration
        /// name, so renaming members of that enum changes what the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomField_SetValue", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CustomField_SetValue(CustomFieldTable peCustomFieldType, int piParentRecordID, string psCustomFieldName, string psValue) {
            // Four arguments in declared order: the CustomFieldTable value, the parent record ID,
            // the field name and the new value.
            object[] results = this.Invoke("CustomField_SetValue", new object[] {
                        peCustomFieldType,
                        piParentRecordID,
                        psCustomFieldName,
                        psValue});
            // The result comes back as a string and nothing here interprets it, so any success or
            // error text is left for the caller to read.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state, which leaves overlapping set calls indistinguishable
        /// in the completion handler.
        /// </summary>
        public void CustomField_SetValueAsync(CustomFieldTable peCustomFieldType, int piParentRecordID, string psCustomFieldName, string psValue) {
            this.CustomField_SetValueAsync(peCustomFieldType, piParentRecordID, psCustomFieldName, psValue, null);
        }
        
        /// <summary>
        /// All four values are captured into the argument array when the request is started, in the
        /// same order as the blocking call.
        /// </summary>
        public void CustomField_SetValueAsync(CustomFieldTable peCustomFieldType, int piParentRecordID, string psCustomFieldName, string psValue, object userState) {
            if ((this.CustomField_SetValueOperationCompleted == null)) {
                this.CustomField_SetValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomField_SetValueOperationCompleted);
            }
            this.InvokeAsync("CustomField_SetValue", new object[] {
                        peCustomFieldType,
                        piParentRecordID,
                        psCustomFieldName,
                        psValue}, this.CustomField_SetValueOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CustomField_SetValueCompleted with the string result, or with Error set when the
        /// call failed.
        /// </summary>
        private void OnCustomField_SetValueOperationCompleted(object arg) {
            if ((this.CustomField_SetValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomField_SetValueCompleted(this, new CustomField_SetValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Batch form of CustomField_SetValue: the whole array goes in one request, and a single
        /// string comes back for the batch.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomField_SetValues", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CustomField_SetValues(CustomFieldSetValue[] poCol) {
            // The array is sent as the operation's only argument. An empty array still produces a
            // request, and the service decides how to answer it.
            object[] results = this.Invoke("CustomField_SetValues", new object[] {
                        poCol});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void CustomField_SetValuesAsync(CustomFieldSetValue[] poCol) {
            this.CustomField_SetValuesAsync(poCol, null);
        }
        
        public void CustomField_SetValuesAsync(CustomFieldSetValue[] poCol, object userState) {
            if ((this.CustomField_SetValuesOperationCompleted == null)) {
                this.CustomField_SetValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomField_SetValuesOperationCompleted);
            }
            this.InvokeAsync("CustomField_SetValues", new object[] {
                        poCol}, this.CustomField_SetValuesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the batch outcome once for the whole array, not once per item.
        /// </summary>
        private void OnCustomField_SetValuesOperationCompleted(object arg) {
            if ((this.CustomField_SetValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomField_SetValuesCompleted(this, new CustomField_SetValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a customer ID and a password string and returns the service's boolean answer.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Customer_SetPassword", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Customer_SetPassword(int piCustomerID, string psPassword) {
            // psPassword is placed in the request body exactly as given. This method does no
            // checking or transformation of it.
            object[] results = this.Invoke("Customer_SetPassword", new object[] {
                        piCustomerID,
                        psPassword});
            // Unboxes the boolean from slot 0. A false value is returned as is, and no exception
            // is raised for it.
            return ((bool)(results[0]));
        }
        
        public void Customer_SetPasswordAsync(int piCustomerID, string psPassword) {
            this.Customer_SetPasswordAsync(piCustomerID, psPassword, null);
        }
        
        /// <summary>
        /// The asynchronous form carries the same two values and reports the boolean through
        /// Customer_SetPasswordCompleted.
        /// </summary>
        public void Customer_SetPasswordAsync(int piCustomerID, string psPassword, object userState) {
            if ((this.Customer_SetPasswordOperationCompleted == null)) {
                this.Customer_SetPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomer_SetPasswordOperationCompleted);
            }
            this.InvokeAsync("Customer_SetPassword", new object[] {
                        piCustomerID,
                        psPassword}, this.Customer_SetPasswordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber, the caller gets no signal that the password call finished or
        /// failed.
        /// </summary>
        private void OnCustomer_SetPasswordOperationCompleted(object arg) {
            if ((this.Customer_SetPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Customer_SetPasswordCompleted(this, new Customer_SetPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes two integer IDs, the customer first and the drip series second, and returns a
        /// boolean from the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Customer_AddToDripSeries", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public bool Customer_AddToDripSeries(int piCustomerID, int piDripSeriesID) {
            // The order of the two IDs in the array must follow the declared parameters. Swapping
            // them would send each value under the other's element.
            object[] results = this.Invoke("Customer_AddToDripSeries", new object[] {
                        piCustomerID,
                        piDripSeriesID});
            // Returns the service's boolean unboxed from slot 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void Customer_AddToDripSeriesAsync(int piCustomerID, int piDripSeriesID) {
            this.Customer_AddToDripSeriesAsync(piCustomerID, piDripSeriesID, null);
        }
        
        public void Customer_AddToDripSeriesAsync(int piCustomerID, int piDripSeriesID, object userState) {
            if ((this.Customer_AddToDripSeriesOperationCompleted == null)) {
                this.Customer_AddToDripSeriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomer_AddToDripSeriesOperationCompleted);
            }
            this.InvokeAsync("Customer_AddToDripSeries", new object[] {
                        piCustomerID,
                        piDripSeriesID}, this.Customer_AddToDripSeriesOperationCompleted, userState);
        }
        
        private void OnCustomer_AddToDripSeriesOperationCompleted(object arg) {
            if ((this.Customer_AddToDripSeriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Customer_AddToDripSeriesCompleted(this, new Customer_AddToDripSeriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mirror of Customer_AddToDripSeries with the same two IDs in the same order and a boolean
        /// result.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Customer_RemoveFromDripSeries", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Customer_RemoveFromDripSeries(int piCustomerID, int piDripSeriesID) {
            // Customer ID first, drip series ID second, as in the add operation.
            object[] results = this.Invoke("Customer_RemoveFromDripSeries", new object[] {
                        piCustomerID,
                        piDripSeriesID});
            return ((bool)(results[0]));
        }
        
        public void Customer_RemoveFromDripSeriesAsync(int piCustomerID, int piDripSeriesID) {
            this.Customer_RemoveFromDripSeriesAsync(piCustomerID, piDripSeriesID, null);
        }
        
        /// <summary>
        /// Has its own callback field, so add and remove completions raise separate events.
        /// </summary>
        public void Customer_RemoveFromDripSeriesAsync(int piCustomerID, int piDripSeriesID, object userState) {
            if ((this.Customer_RemoveFromDripSeriesOperationCompleted == null)) {
                this.Customer_RemoveFromDripSeriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomer_RemoveFromDripSeriesOperationCompleted);
            }
            this.InvokeAsync("Customer_RemoveFromDripSeries", new object[] {
                        piCustomerID,
                        piDripSeriesID}, this.Customer_RemoveFromDripSeriesOperationCompleted, userState);
        }
        
        private void OnCustomer_RemoveFromDripSeriesOperationCompleted(object arg) {
            if ((this.Customer_RemoveFromDripSeriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Customer_RemoveFromDripSeriesCompleted(this, new Customer_RemoveFromDripSeriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a customer type by its name string and returns a single CustomerTypeTrans.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerType_GetByName", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerTypeTrans CustomerType_GetByName(string psCustomerTypeName) {
            // The name is sent as given. Any matching rules, such as case handling or trimming,
            // belong to the service.
            object[] results = this.Invoke("CustomerType_GetByName", new object[] {
                        psCustomerTypeName});
            // Casts slot 0 to one CustomerTypeTrans rather than an array, so this operation yields
            // at most one record.
            return ((CustomerTypeTrans)(results[0]));
        }
        
        public void CustomerType_GetByNameAsync(string psCustomerTypeName) {
            this.CustomerType_GetByNameAsync(psCustomerTypeName, null);
        }
        
        /// <summary>
        /// Reports the looked-up type through CustomerType_GetByNameCompleted once the call ends.
        /// </summary>
        public void CustomerType_GetByNameAsync(string psCustomerTypeName, object userState) {
            if ((this.CustomerType_GetByNameOperationCompleted == null)) {
                this.CustomerType_GetByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerType_GetByNameOperationCompleted);
            }
            this.InvokeAsync("CustomerType_GetByName", new object[] {
                        psCustomerTypeName}, this.CustomerType_GetByNameOperationCompleted, userState);
        }
        
        private void OnCustomerType_GetByNameOperationCompleted(object arg) {
            if ((this.CustomerType_GetByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerType_GetByNameCompleted(this, new CustomerType_GetByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Queries custom field definitions with a where-clause string, in the same pattern as
        /// Customer_GetByCustom.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomField_GetByCustom", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomFieldTrans[] CustomField_GetByCustom(string psSqlWhereClause) {
            // The where-clause is passed through unchanged as the single argument.
            object[] results = this.Invoke("CustomField_GetByCustom", new object[] {
                        psSqlWhereClause});
            // Casts slot 0 to an array of CustomFieldTrans.
            return ((CustomFieldTrans[])(results[0]));
        }
        
        public void CustomField_GetByCustomAsync(string psSqlWhereClause) {
            this.CustomField_GetByCustomAsync(psSqlWhereClause, null);
        }
        
        public void CustomField_GetByCustomAsync(string psSqlWhereClause, object userState) {
            if ((this.CustomField_GetByCustomOperationCompleted == null)) {
                this.CustomField_GetByCustomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomField_GetByCustomOperationCompleted);
            }
            this.InvokeAsync("CustomField_GetByCustom", new object[] {
                        psSqlWhereClause}, this.CustomField_GetByCustomOperationCompleted, userState);
        }
        
        private void OnCustomField_GetByCustomOperationCompleted(object arg) {
            if ((this.CustomField_GetByCustomCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomField_GetByCustomCompleted(this, new CustomField_GetByCustomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Queries stored custom field values rather than definitions, again by a where-clause
        /// string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomFieldValue_GetByCustom", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomFieldValueTrans[] CustomFieldValue_GetByCustom(string psSqlWhereClause) {
            // The where-clause is sent unchanged as the only argument.
            object[] results = this.Invoke("CustomFieldValue_GetByCustom", new object[] {
                        psSqlWhereClause});
            // Casts slot 0 to an array of CustomFieldValueTrans.
            return ((CustomFieldValueTrans[])(results[0]));
        }
        
        public void CustomFieldValue_GetByCustomAsync(string psSqlWhereClause) {
            this.CustomFieldValue_GetByCustomAsync(psSqlWhereClause, null);
        }
        
        /// <summary>
        /// The asynchronous form reports through CustomFieldValue_GetByCustomCompleted and keeps
        /// its own callback field.
        /// </summary>
        public void CustomFieldValue_GetByCustomAsync(string psSqlWhereClause, object userState) {
            if ((this.CustomFieldValue_GetByCustomOperationCompleted == null)) {
                this.CustomFieldValue_GetByCustomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomFieldValue_GetByCustomOperationCompleted);
            }
            this.InvokeAsync("CustomFieldValue_GetByCustom", new object[] {
                        psSqlWhereClause}, this.CustomFieldValue_GetByCustomOperationCompleted, userState);
        }
        
        private void OnCustomFieldValue_GetByCustomOperationCompleted(object arg) {
            if ((this.CustomFieldValue_GetByCustomCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomFieldValue_GetByCustomCompleted(this, new CustomFieldValue_GetByCustomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one state ID and receives a StateTrans back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/State_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public StateTrans State_Clone(int pistateID) {
            // The integer ID is the only argument.
            object[] results = this.Invoke("State_Clone", new object[] {
                        pistateID});
            // The StateTrans comes from the response, so it is a new object on the client side.
            return ((StateTrans)(results[0]));
        }
        
        public void State_CloneAsync(int pistateID) {
            this.State_CloneAsync(pistateID, null);
        }
        
        /// <summary>
        /// Reports the returned StateTrans through State_CloneCompleted.
        /// </summary>
        public void State_CloneAsync(int pistateID, object userState) {
            if ((this.State_CloneOperationCompleted == null)) {
                this.State_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnState_CloneOperationCompleted);
            }
            this.InvokeAsync("State_Clone", new object[] {
                        pistateID}, this.State_CloneOperationCompleted, userState);
        }
        
        private void OnState_CloneOperationCompleted(object arg) {
            if ((this.State_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.State_CloneCompleted(this, new State_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one state ID and returns a boolean answer from the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/State_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public bool State_Delete(int pistateID) {
            // Same single-ID argument form as State_Clone.
            object[] results = this.Invoke("State_Delete", new object[] {
                        pistateID});
            // Returns the service's boolean unboxed from slot 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void State_DeleteAsync(int pistateID) {
            this.State_DeleteAsync(pistateID, null);
        }
        
        /// <summary>
        /// Follows the same lazy callback setup as the other operations, storing the delegate in
        /// State_DeleteOperationCompleted for reuse.
        /// </summary>
        public void State_DeleteAsync(int pistateID, object userState) {
            if ((this.State_DeleteOperationCompleted == null)) {
                this.State_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnState_DeleteOperationCompleted);
            }
            // Sends the ID and passes the stored callback and userState to InvokeAsync, so the
            // outcome reaches the caller only through that callback.
            this.InvokeAsync("State_Delete", new object[] {
                        pistateID}, this.State_DeleteOperationCompleted, userState);
        }
    }
}
