namespace RenvaTia.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("https://wsbeta.fedex.com:443/web-services/track")]
        public string RenvaTia_Shipping_Carriers_FedEx_WebServices_Track_TrackService {
            get {
                return ((string)(this["RenvaTia_Shipping_Carriers_FedEx_WebServices_Track_TrackService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("https://wsbeta.fedex.com:443/web-services/close")]
        public string RenvaTia_Shipping_Carriers_FedEx_WebServices_Close_CloseService {
            get {
                return ((string)(this["RenvaTia_Shipping_Carriers_FedEx_WebServices_Close_CloseService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("https://wsbeta.fedex.com:443/web-services/openship")]
        public string RenvaTia_Shipping_Carriers_FedEx_WebServices_OpenShip_OpenShipService {
            get {
                return ((string)(this["RenvaTia_Shipping_Carriers_FedEx_WebServices_OpenShip_OpenShipService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("https://wsbeta.fedex.com:443/web-services/addressvalidation")]
        public string RenvaTia_Shipping_Carriers_FedEx_WebServices_AddressValidation_AddressValidationService {
            get {
                return ((string)(this["RenvaTia_Shipping_Carriers_FedEx_WebServices_AddressValidation_AddressValidationService"]));
            }
        }
    }
}
