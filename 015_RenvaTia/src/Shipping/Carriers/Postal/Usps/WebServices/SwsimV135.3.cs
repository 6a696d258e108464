namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SwsimV135Soap", Namespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Capabilities))]
    public partial class SwsimV135 : System.Web.Services.Protocols.SoapHttpClientProtocol, IExtendedSwsimV135 {
        
        private System.Threading.SendOrPostCallback AddImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserPaymentMethodOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuthenticateBridgeAuthenticatorOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuthenticateUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuthenticateWithTransferAuthenticatorOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelCarrierPickupOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelIndiciumOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeDefaultPaymentMethodOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangePasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangePlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckCarrierPickupAvailabilityOperationCompleted;
        
        private void OnAddCarrierOperationCompleted(object arg) {
            if ((this.AddCarrierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddCarrierCompleted(this, new AddCarrierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/AddImage", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string AddImage([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, string ImageName, string ImageData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<ImageCategory> ImageCategory, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool ImageCategorySpecified, out string ImageId, out string ImageUrl) {
            object[] results = this.Invoke("AddImage", new object[] {
                        Item,
                        ImageName,
                        ImageData,
                        ImageCategory,
                        ImageCategorySpecified});
            ImageId = ((string)(results[1]));
            ImageUrl = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        public void AddImageAsync(object Item, string ImageName, string ImageData, System.Nullable<ImageCategory> ImageCategory, bool ImageCategorySpecified) {
            this.AddImageAsync(Item, ImageName, ImageData, ImageCategory, ImageCategorySpecified, null);
        }
        
        public void AddImageAsync(object Item, string ImageName, string ImageData, System.Nullable<ImageCategory> ImageCategory, bool ImageCategorySpecified, object userState) {
            if ((this.AddImageOperationCompleted == null)) {
                this.AddImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddImageOperationCompleted);
            }
            this.InvokeAsync("AddImage", new object[] {
                        Item,
                        ImageName,
                        ImageData,
                        ImageCategory,
                        ImageCategorySpecified}, this.AddImageOperationCompleted, userState);
        }
        
        private void OnAddImageOperationCompleted(object arg) {
            if ((this.AddImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddImageCompleted(this, new AddImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/AddUserPaymentMethod", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string AddUserPaymentMethod([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, MachineInfo MachineInfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<DefaultPaymentMethodTypeOptions> DefaultPaymentMethodType, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool DefaultPaymentMethodTypeSpecified, [System.Xml.Serialization.XmlElementAttribute("PPL", typeof(PPLAccount))] [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CreditCard))] [System.Xml.Serialization.XmlElementAttribute("AchAccount", typeof(AchAccount))] object Item1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> SendEmail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool SendEmailSpecified, out string PaymentMethodID) {
            object[] results = this.Invoke("AddUserPaymentMethod", new object[] {
                        Item,
                        MachineInfo,
                        DefaultPaymentMethodType,
                        DefaultPaymentMethodTypeSpecified,
                        Item1,
                        SendEmail,
                        SendEmailSpecified});
            PaymentMethodID = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void AddUserPaymentMethodAsync(object Item, MachineInfo MachineInfo, System.Nullable<DefaultPaymentMethodTypeOptions> DefaultPaymentMethodType, bool DefaultPaymentMethodTypeSpecified, object Item1, System.Nullable<bool> SendEmail, bool SendEmailSpecified) {
            this.AddUserPaymentMethodAsync(Item, MachineInfo, DefaultPaymentMethodType, DefaultPaymentMethodTypeSpecified, Item1, SendEmail, SendEmailSpecified, null);
        }
        
        public void AddUserPaymentMethodAsync(object Item, MachineInfo MachineInfo, System.Nullable<DefaultPaymentMethodTypeOptions> DefaultPaymentMethodType, bool DefaultPaymentMethodTypeSpecified, object Item1, System.Nullable<bool> SendEmail, bool SendEmailSpecified, object userState) {
            if ((this.AddUserPaymentMethodOperationCompleted == null)) {
                this.AddUserPaymentMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserPaymentMethodOperationCompleted);
            }
            this.InvokeAsync("AddUserPaymentMethod", new object[] {
                        Item,
                        MachineInfo,
                        DefaultPaymentMethodType,
                        DefaultPaymentMethodTypeSpecified,
                        Item1,
                        SendEmail,
                        SendEmailSpecified}, this.AddUserPaymentMethodOperationCompleted, userState);
        }
        
        private void OnAddUserPaymentMethodOperationCompleted(object arg) {
            if ((this.AddUserPaymentMethodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserPaymentMethodCompleted(this, new AddUserPaymentMethodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/AuthenticateBridgeAuthentica" +
            "tor", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string AuthenticateBridgeAuthenticator(System.Guid integrationID, string batchAuthenticator, out bool Authenticated, out UserInfo AccountInfo) {
            object[] results = this.Invoke("AuthenticateBridgeAuthenticator", new object[] {
                        integrationID,
                        batchAuthenticator});
            Authenticated = ((bool)(results[1]));
            AccountInfo = ((UserInfo)(results[2]));
            return ((string)(results[0]));
        }
        
        public void AuthenticateBridgeAuthenticatorAsync(System.Guid integrationID, string batchAuthenticator) {
            this.AuthenticateBridgeAuthenticatorAsync(integrationID, batchAuthenticator, null);
        }
        
        public void AuthenticateBridgeAuthenticatorAsync(System.Guid integrationID, string batchAuthenticator, object userState) {
            if ((this.AuthenticateBridgeAuthenticatorOperationCompleted == null)) {
                this.AuthenticateBridgeAuthenticatorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthenticateBridgeAuthenticatorOperationCompleted);
            }
            this.InvokeAsync("AuthenticateBridgeAuthenticator", new object[] {
                        integrationID,
                        batchAuthenticator}, this.AuthenticateBridgeAuthenticatorOperationCompleted, userState);
        }
        
        private void OnAuthenticateBridgeAuthenticatorOperationCompleted(object arg) {
            if ((this.AuthenticateBridgeAuthenticatorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuthenticateBridgeAuthenticatorCompleted(this, new AuthenticateBridgeAuthenticatorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/AuthenticateUser", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string AuthenticateUser(Credentials Credentials, [System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "0001-01-01T00:00:00")] out System.DateTime LastLoginTime, out bool ClearCredential, out string LoginBannerText, out bool PasswordExpired, out bool CodewordsSet) {
            object[] results = this.Invoke("AuthenticateUser", new object[] {
                        Credentials});
            LastLoginTime = ((System.DateTime)(results[1]));
            ClearCredential = ((bool)(results[2]));
            LoginBannerText = ((string)(results[3]));
            PasswordExpired = ((bool)(results[4]));
            CodewordsSet = ((bool)(results[5]));
            return ((string)(results[0]));
        }
        
        public void AuthenticateUserAsync(Credentials Credentials) {
            this.AuthenticateUserAsync(Credentials, null);
        }
        
        public void AuthenticateUserAsync(Credentials Credentials, object userState) {
            if ((this.AuthenticateUserOperationCompleted == null)) {
                this.AuthenticateUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthenticateUserOperationCompleted);
            }
            this.InvokeAsync("AuthenticateUser", new object[] {
                        Credentials}, this.AuthenticateUserOperationCompleted, userState);
        }
        
        private void OnAuthenticateUserOperationCompleted(object arg) {
            if ((this.AuthenticateUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuthenticateUserCompleted(this, new AuthenticateUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/AuthenticateWithTransferAut" +
            "henticator", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string AuthenticateWithTransferAuthenticator(System.Guid integrationID, string transferAuthenticator) {
            object[] results = this.Invoke("AuthenticateWithTransferAuthenticator", new object[] {
                        integrationID,
                        transferAuthenticator});
            return ((string)(results[0]));
        }
        
        public void AuthenticateWithTransferAuthenticatorAsync(System.Guid integrationID, string transferAuthenticator) {
            this.AuthenticateWithTransferAuthenticatorAsync(integrationID, transferAuthenticator, null);
        }
        
        public void AuthenticateWithTransferAuthenticatorAsync(System.Guid integrationID, string transferAuthenticator, object userState) {
            if ((this.AuthenticateWithTransferAuthenticatorOperationCompleted == null)) {
                this.AuthenticateWithTransferAuthenticatorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthenticateWithTransferAuthenticatorOperationCompleted);
            }
            this.InvokeAsync("AuthenticateWithTransferAuthenticator", new object[] {
                        integrationID,
                        transferAuthenticator}, this.AuthenticateWithTransferAuthenticatorOperationCompleted, userState);
        }
        
        private void OnAuthenticateWithTransferAuthenticatorOperationCompleted(object arg) {
            if ((this.AuthenticateWithTransferAuthenticatorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuthenticateWithTransferAuthenticatorCompleted(this, new AuthenticateWithTransferAuthenticatorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/CancelAccount", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CancelAccount([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, string Address, string State, string City, string Zip, [System.ComponentModel.DefaultValueAttribute(false)] bool SendEmail) {
            object[] results = this.Invoke("CancelAccount", new object[] {
                        Item,
                        Address,
                        State,
                        City,
                        Zip,
                        SendEmail});
            return ((string)(results[0]));
        }
        
        public void CancelAccountAsync(object Item, string Address, string State, string City, string Zip, bool SendEmail) {
            this.CancelAccountAsync(Item, Address, State, City, Zip, SendEmail, null);
        }
        
        public void CancelAccountAsync(object Item, string Address, string State, string City, string Zip, bool SendEmail, object userState) {
            if ((this.CancelAccountOperationCompleted == null)) {
                this.CancelAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelAccountOperationCompleted);
            }
            this.InvokeAsync("CancelAccount", new object[] {
                        Item,
                        Address,
                        State,
                        City,
                        Zip,
                        SendEmail}, this.CancelAccountOperationCompleted, userState);
        }
        
        private void OnCancelAccountOperationCompleted(object arg) {
            if ((this.CancelAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelAccountCompleted(this, new CancelAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/CancelCarrierPickup", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CancelCarrierPickup([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, string ConfirmationNumber, [System.ComponentModel.DefaultValueAttribute(Shipping.Carriers.Postal.Usps.WebServices.Carrier.USPS)] Carrier Carrier, [System.ComponentModel.DefaultValueAttribute(CarrierPickupType.Default)] CarrierPickupType PickupType, out string PickupStatus) {
            object[] results = this.Invoke("CancelCarrierPickup", new object[] {
                        Item,
                        ConfirmationNumber,
                        Carrier,
                        PickupType});
            PickupStatus = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void CancelCarrierPickupAsync(object Item, string ConfirmationNumber, Carrier Carrier, CarrierPickupType PickupType) {
            this.CancelCarrierPickupAsync(Item, ConfirmationNumber, Carrier, PickupType, null);
        }
        
        public void CancelCarrierPickupAsync(object Item, string ConfirmationNumber, Carrier Carrier, CarrierPickupType PickupType, object userState) {
            if ((this.CancelCarrierPickupOperationCompleted == null)) {
                this.CancelCarrierPickupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelCarrierPickupOperationCompleted);
            }
            this.InvokeAsync("CancelCarrierPickup", new object[] {
                        Item,
                        ConfirmationNumber,
                        Carrier,
                        PickupType}, this.CancelCarrierPickupOperationCompleted, userState);
        }
        
        private void OnCancelCarrierPickupOperationCompleted(object arg) {
            if ((this.CancelCarrierPickupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelCarrierPickupCompleted(this, new CancelCarrierPickupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/CancelIndicium", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CancelIndicium([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, [System.Xml.Serialization.XmlElementAttribute("StampsTxIDs", typeof(System.Guid[]))] [System.Xml.Serialization.XmlElementAttribute("TrackingNumbers", typeof(string[]))] object[] Items, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> SendEmail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool SendEmailSpecified) {
            object[] results = this.Invoke("CancelIndicium", new object[] {
                        Item,
                        Items,
                        SendEmail,
                        SendEmailSpecified});
            return ((string)(results[0]));
        }
        
        public void CancelIndiciumAsync(object Item, object[] Items, System.Nullable<bool> SendEmail, bool SendEmailSpecified) {
            this.CancelIndiciumAsync(Item, Items, SendEmail, SendEmailSpecified, null);
        }
        
        public void CancelIndiciumAsync(object Item, object[] Items, System.Nullable<bool> SendEmail, bool SendEmailSpecified, object userState) {
            if ((this.CancelIndiciumOperationCompleted == null)) {
                this.CancelIndiciumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelIndiciumOperationCompleted);
            }
            this.InvokeAsync("CancelIndicium", new object[] {
                        Item,
                        Items,
                        SendEmail,
                        SendEmailSpecified}, this.CancelIndiciumOperationCompleted, userState);
        }
        
        private void OnCancelIndiciumOperationCompleted(object arg) {
            if ((this.CancelIndiciumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelIndiciumCompleted(this, new CancelIndiciumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/ChangeDefaultPaymentMethod", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string ChangeDefaultPaymentMethod([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, MachineInfo MachineInfo, DefaultPaymentMethodTypeOptions PaymentType, [System.Xml.Serialization.XmlIgnoreAttribute()] bool PaymentTypeSpecified, string PaymentMethodID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> SendEmail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool SendEmailSpecified) {
            object[] results = this.Invoke("ChangeDefaultPaymentMethod", new object[] {
                        Item,
                        MachineInfo,
                        PaymentType,
                        PaymentTypeSpecified,
                        PaymentMethodID,
                        SendEmail,
                        SendEmailSpecified});
            return ((string)(results[0]));
        }
        
        public void ChangeDefaultPaymentMethodAsync(object Item, MachineInfo MachineInfo, DefaultPaymentMethodTypeOptions PaymentType, bool PaymentTypeSpecified, string PaymentMethodID, System.Nullable<bool> SendEmail, bool SendEmailSpecified) {
            this.ChangeDefaultPaymentMethodAsync(Item, MachineInfo, PaymentType, PaymentTypeSpecified, PaymentMethodID, SendEmail, SendEmailSpecified, null);
        }
        
        public void ChangeDefaultPaymentMethodAsync(object Item, MachineInfo MachineInfo, DefaultPaymentMethodTypeOptions PaymentType, bool PaymentTypeSpecified, string PaymentMethodID, System.Nullable<bool> SendEmail, bool SendEmailSpecified, object userState) {
            if ((this.ChangeDefaultPaymentMethodOperationCompleted == null)) {
                this.ChangeDefaultPaymentMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeDefaultPaymentMethodOperationCompleted);
            }
            this.InvokeAsync("ChangeDefaultPaymentMethod", new object[] {
                        Item,
                        MachineInfo,
                        PaymentType,
                        PaymentTypeSpecified,
                        PaymentMethodID,
                        SendEmail,
                        SendEmailSpecified}, this.ChangeDefaultPaymentMethodOperationCompleted, userState);
        }
        
        private void OnChangeDefaultPaymentMethodOperationCompleted(object arg) {
            if ((this.ChangeDefaultPaymentMethodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangeDefaultPaymentMethodCompleted(this, new ChangeDefaultPaymentMethodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/ChangePassword", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string ChangePassword([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, [System.ComponentModel.DefaultValueAttribute("")] string OldPassword, string NewPassword) {
            object[] results = this.Invoke("ChangePassword", new object[] {
                        Item,
                        OldPassword,
                        NewPassword});
            return ((string)(results[0]));
        }
        
        public void ChangePasswordAsync(object Item, string OldPassword, string NewPassword) {
            this.ChangePasswordAsync(Item, OldPassword, NewPassword, null);
        }
        
        public void ChangePasswordAsync(object Item, string OldPassword, string NewPassword, object userState) {
            if ((this.ChangePasswordOperationCompleted == null)) {
                this.ChangePasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangePasswordOperationCompleted);
            }
            this.InvokeAsync("ChangePassword", new object[] {
                        Item,
                        OldPassword,
                        NewPassword}, this.ChangePasswordOperationCompleted, userState);
        }
        
        private void OnChangePasswordOperationCompleted(object arg) {
            if ((this.ChangePasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangePasswordCompleted(this, new ChangePasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/ChangePlan", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string ChangePlan([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, [System.ComponentModel.DefaultValueAttribute(0)] int PlanId, string PromoCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> SendEmail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool SendEmailSpecified, out PurchaseStatus PurchaseStatus, out int TransactionID, out string RejectionReason) {
            object[] results = this.Invoke("ChangePlan", new object[] {
                        Item,
                        PlanId,
                        PromoCode,
                        SendEmail,
                        SendEmailSpecified});
            PurchaseStatus = ((PurchaseStatus)(results[1]));
            TransactionID = ((int)(results[2]));
            RejectionReason = ((string)(results[3]));
            return ((string)(results[0]));
        }
        
        public void ChangePlanAsync(object Item, int PlanId, string PromoCode, System.Nullable<bool> SendEmail, bool SendEmailSpecified) {
            this.ChangePlanAsync(Item, PlanId, PromoCode, SendEmail, SendEmailSpecified, null);
        }
        
        public void ChangePlanAsync(object Item, int PlanId, string PromoCode, System.Nullable<bool> SendEmail, bool SendEmailSpecified, object userState) {
            if ((this.ChangePlanOperationCompleted == null)) {
                this.ChangePlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangePlanOperationCompleted);
            }
            this.InvokeAsync("ChangePlan", new object[] {
                        Item,
                        PlanId,
                        PromoCode,
                        SendEmail,
                        SendEmailSpecified}, this.ChangePlanOperationCompleted, userState);
        }
        
        private void OnChangePlanOperationCompleted(object arg) {
            if ((this.ChangePlanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangePlanCompleted(this, new ChangePlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/CheckCarrierPickupAvailabi" +
            "lity", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CheckCarrierPickupAvailability([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, [System.Xml.Serialization.XmlElementAttribute(DataType="date")] [System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "0001-01-01")] System.DateTime Date, CarrierPickupAddress Address, [System.ComponentModel.DefaultValueAttribute(Shipping.Carriers.Postal.Usps.WebServices.Carrier.USPS)] Carrier Carrier, out string PickupDate, out string PickUpDayOfWeek, out decimal EstimatedAmount) {
            object[] results = this.Invoke("CheckCarrierPickupAvailability", new object[] {
                        Item,
                        Date,
                        Address,
                        Carrier});
            PickupDate = ((string)(results[1]));
            PickUpDayOfWeek = ((string)(results[2]));
            EstimatedAmount = ((decimal)(results[3]));
            return ((string)(results[0]));
        }
        
        public void CheckCarrierPickupAvailabilityAsync(object Item, System.DateTime Date, CarrierPickupAddress Address, Carrier Carrier) {
            this.CheckCarrierPickupAvailabilityAsync(Item, Date, Address, Carrier, null);
        }
        
        public void CheckCarrierPickupAvailabilityAsync(object Item, System.DateTime Date, CarrierPickupAddress Address, Carrier Carrier, object userState) {
            if ((this.CheckCarrierPickupAvailabilityOperationCompleted == null)) {
                this.CheckCarrierPickupAvailabilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckCarrierPickupAvailabilityOperationCompleted);
            }
            this.InvokeAsync("CheckCarrierPickupAvailability", new object[] {
                        Item,
                        Date,
                        Address,
                        Carrier}, this.CheckCarrierPickupAvailabilityOperationCompleted, userState);
        }
        
        private void OnCheckCarrierPickupAvailabilityOperationCompleted(object arg) {
            if ((this.CheckCarrierPickupAvailabilityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckCarrierPickupAvailabilityCompleted(this, new CheckCarrierPickupAvailabilityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
