/*
 * Store view carrying module connection and behaviour settings: credentials and URL, version,
 * platform and developer, status codes, paging and timeout, download strategy, online status and
 * customer support codes, HTTP and encoding switches, schema version, Amazon credentials and
 * region, and a configuration string.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IGenericModuleStoreEntity : IStoreEntity
    {
        string ModuleUsername {get;}
        string ModulePassword {get;}
        string ModuleUrl {get;}
        string ModuleVersion {get;}
        string ModulePlatform {get;}
        string ModuleDeveloper {get;}
        string ModuleOnlineStoreCode {get;}
        string ModuleStatusCodes {get;}
        /// <summary>
        /// The page size is a string while ModuleRequestTimeout is an int, so callers that need a
        /// number must parse it.
        /// </summary>
        string ModuleDownloadPageSize {get;}
        int ModuleRequestTimeout {get;}
        int ModuleDownloadStrategy {get;}
        int ModuleOnlineStatusSupport {get;}
        int ModuleOnlineStatusDataType {get;}
        int ModuleOnlineCustomerSupport {get;}
        bool ModuleOnlineCustomerDataType {get;}
        int ModuleOnlineShipmentDetails {get;}
        bool ModuleHttpExpect100Continue {get;}
        bool ModuleResponseEncoding {get;}
        int SchemaVersion {get;}
        string AmazonMerchantID {get;}
        string AmazonAuthToken {get;}
        string AmazonApiRegion {get;}
        string IncludeMilliseconds {get;}
        string ModuleConfiguration {get;}
    }
}
