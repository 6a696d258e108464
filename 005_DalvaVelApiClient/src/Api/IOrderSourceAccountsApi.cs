/*
 * Declares the client-side contract for managing connected order-source accounts, with one group
 * of members per source. The operations are connect, deactivate, reactivate, test and, for every
 * source but ApiOrderSource, update settings. Each operation comes as a plain call and a
 * WithHttpInfo call, and each of those again as an Async call returning a Task, so one logical
 * operation always has four members. Connect calls take a source-specific request and yield a
 * ConnectMarketplaceResponseDTO. The other calls address an existing account by a nullable Guid
 * and return nothing or an ApiResponse<Object>. Every member takes an apiKey string and ends with
 * an optional onBehalfOf string that defaults to null.
 */
using System;
using DalvaVel.ApiClient.Client;
using DalvaVel.ApiClient.Model;

namespace DalvaVel.ApiClient.Api
{
    /// <summary>
    /// An implementer must supply every member declared here plus whatever IApiAccessor declares.
    /// The synchronous members are all listed first and the asynchronous ones second, in the same
    /// source order. Adding an operation therefore means adding four members: a plain and a
    /// WithHttpInfo form in the synchronous half, and the matching pair in the asynchronous half.
    /// </summary>
    public interface IOrderSourceAccountsApi : IApiAccessor
    {
        /// <summary>
        /// The Amazon connect call takes an AmazonAccountInformationRequest, the same request type
        /// AmazonCaAccountConnect takes. Since the types match, choosing between these two methods
        /// is the only thing that decides which Amazon group the account is connected through; the
        /// compiler cannot catch a mix-up.
        /// </summary>
        ConnectMarketplaceResponseDTO AmazonAccountConnect(AmazonAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// Returns the same ConnectMarketplaceResponseDTO wrapped in the client's ApiResponse type
        /// rather than bare. A caller that needs more than the response body uses this form;
        /// otherwise the plain form above is enough.
        /// </summary>
        ApiResponse<ConnectMarketplaceResponseDTO> AmazonAccountConnectWithHttpInfo(AmazonAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// The account is addressed by a Guid? rather than a Guid, so a call with a null id
        /// compiles. The plain form returns void, so a caller learns nothing back from the call
        /// apart from whatever the implementation throws.
        /// </summary>
        void AmazonAccountDeactivate(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// Because the plain deactivate returns void, this form has no typed body to wrap and
        /// declares ApiResponse&lt;Object&gt; instead. Every WithHttpInfo partner of a void member
        /// in this interface follows that same pattern.
        /// </summary>
        ApiResponse<Object> AmazonAccountDeactivateWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// Deactivate, Reactivate and Test take exactly the same parameters (Guid?, string,
        /// optional string). A call site that names the wrong one of the three still compiles, so
        /// check the method name itself when editing callers.
        /// </summary>
        void AmazonAccountReactivate(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> AmazonAccountReactivateWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// The test operation has the same shape as deactivate and reactivate, with a void plain
        /// form and an ApiResponse&lt;Object&gt; partner. Only the method name tells the three
        /// apart.
        /// </summary>
        void AmazonAccountTest(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> AmazonAccountTestWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// Settings updates take the parameters in the order id, settings request, apiKey,
        /// onBehalfOf. Amazon uses the shared DefaultAccountSettingsRequest, as do ChannelAdvisor,
        /// eBay, Etsy, Magento, Shopify and ThreeDCart.
        /// </summary>
        void AmazonAccountUpdateSettings(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> AmazonAccountUpdateSettingsWithHttpInfo(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// Connects through the AmazonCa group using the same AmazonAccountInformationRequest as
        /// AmazonAccountConnect. The DTO result has the same type too, so the two Amazon groups
        /// differ here only by method name.
        /// </summary>
        ConnectMarketplaceResponseDTO AmazonCaAccountConnect(AmazonAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null);
        ApiResponse<ConnectMarketplaceResponseDTO> AmazonCaAccountConnectWithHttpInfo(AmazonAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null);
        void AmazonCaAccountDeactivate(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> AmazonCaAccountDeactivateWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        void AmazonCaAccountReactivate(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> AmazonCaAccountReactivateWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        void AmazonCaAccountTest(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> AmazonCaAccountTestWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// Unlike the other settings members, this one takes no request object. The apiKey comes
        /// second, followed by a bool? flag that defaults to null and then onBehalfOf. For example,
        /// AmazonCaAccountUpdateSettings(id, key, true) sets the flag and leaves onBehalfOf null.
        /// Passing onBehalfOf while leaving the flag at null needs a named argument, as in
        /// onBehalfOf: value, or an explicit null in the third position.
        /// </summary>
        void AmazonCaAccountUpdateSettings(Guid? orderSourceId, string apiKey, bool? accountSettingsRequestAutomaticallyImportSalesOrders = default(bool?), string onBehalfOf = null);
        /// <summary>
        /// This form has the same parameter order and defaults as the plain AmazonCa settings call,
        /// so the named-argument rule for onBehalfOf applies here too. The result is wrapped as
        /// ApiResponse&lt;Object&gt;.
        /// </summary>
        ApiResponse<Object> AmazonCaAccountUpdateSettingsWithHttpInfo(Guid? orderSourceId, string apiKey, bool? accountSettingsRequestAutomaticallyImportSalesOrders = default(bool?), string onBehalfOf = null);
        /// <summary>
        /// Connects with an ApiOrderSourceAccountInformationRequest. This group declares only
        /// connect, deactivate, reactivate and test. It has no settings member in either half,
        /// giving eight synchronous and eight asynchronous members, against ten per half for the
        /// other groups.
        /// </summary>
        ConnectMarketplaceResponseDTO ApiOrderSourceAccountConnect(ApiOrderSourceAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null);
        ApiResponse<ConnectMarketplaceResponseDTO> ApiOrderSourceAccountConnectWithHttpInfo(ApiOrderSourceAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// Same Guid?-addressed pattern as the other groups. The id is passed to a group-specific
        /// member, so the interface itself does not tie an id to the group it was connected
        /// through; callers keep that pairing.
        /// </summary>
        void ApiOrderSourceAccountDeactivate(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> ApiOrderSourceAccountDeactivateWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        void ApiOrderSourceAccountReactivate(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> ApiOrderSourceAccountReactivateWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        void ApiOrderSourceAccountTest(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> ApiOrderSourceAccountTestWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// Connects with a BrightpearlAccountInformationRequest and yields the same
        /// ConnectMarketplaceResponseDTO as every other connect member. A caller can therefore
        /// handle the result of any group's connect with one code path.
        /// </summary>
        ConnectMarketplaceResponseDTO BrightpearlAccountConnect(BrightpearlAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null);
        ApiResponse<ConnectMarketplaceResponseDTO> BrightpearlAccountConnectWithHttpInfo(BrightpearlAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null);
        void BrightpearlAccountDeactivate(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> BrightpearlAccountDeactivateWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        void BrightpearlAccountReactivate(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> BrightpearlAccountReactivateWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        void BrightpearlAccountTest(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> BrightpearlAccountTestWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// This is the only settings member that takes its own request type,
        /// BrightpearlAccountSettingsRequest, rather than DefaultAccountSettingsRequest or a bare
        /// flag. Code that builds settings generically across groups has to treat Brightpearl
        /// separately.
        /// </summary>
        void BrightpearlAccountUpdateSettings(Guid? orderSourceId, BrightpearlAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> BrightpearlAccountUpdateSettingsWithHttpInfo(Guid? orderSourceId, BrightpearlAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// The ChannelAdvisor connect takes a ChannelAdvisorAccountInformationRequest. The group's
        /// remaining members follow the common shape, with DefaultAccountSettingsRequest for
        /// settings.
        /// </summary>
        ConnectMarketplaceResponseDTO ChannelAdvisorAccountConnect(ChannelAdvisorAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null);
        ApiResponse<ConnectMarketplaceResponseDTO> ChannelAdvisorAccountConnectWithHttpInfo(ChannelAdvisorAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null);
        void ChannelAdvisorAccountDeactivate(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> ChannelAdvisorAccountDeactivateWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        void ChannelAdvisorAccountReactivate(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> ChannelAdvisorAccountReactivateWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        void ChannelAdvisorAccountTest(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> ChannelAdvisorAccountTestWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// Shares DefaultAccountSettingsRequest with most other groups, so one settings object can
        /// be built once and passed to any of those groups' update members.
        /// </summary>
        void ChannelAdvisorAccountUpdateSettings(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> ChannelAdvisorAccountUpdateSettingsWithHttpInfo(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// The eBay connect member carries an AccessToken suffix, and its parameter is
        /// accessTokenInfo of type EbayAccessTokenRequest. Shopify's connect is named the same way.
        /// Etsy and ThreeDCart also take access-token requests but keep the plain AccountConnect
        /// name, so the suffix does not mark every token-based connect.
        /// </summary>
        ConnectMarketplaceResponseDTO EbayAccountConnectAccessToken(EbayAccessTokenRequest accessTokenInfo, string apiKey, string onBehalfOf = null);
        ApiResponse<ConnectMarketplaceResponseDTO> EbayAccountConnectAccessTokenWithHttpInfo(EbayAccessTokenRequest accessTokenInfo, string apiKey, string onBehalfOf = null);
        void EbayAccountDeactivate(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> EbayAccountDeactivateWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        void EbayAccountReactivate(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> EbayAccountReactivateWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        void EbayAccountTest(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> EbayAccountTestWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// eBay settings use the shared DefaultAccountSettingsRequest, in the same id, request,
        /// apiKey, onBehalfOf order as Amazon.
        /// </summary>
        void EbayAccountUpdateSettings(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> EbayAccountUpdateSettingsWithHttpInfo(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// Etsy connects with an EtsyAccessTokenRequest under the plain name EtsyAccountConnect,
        /// with no AccessToken suffix. Search by request type rather than by method name when
        /// looking for every token-based connect.
        /// </summary>
        ConnectMarketplaceResponseDTO EtsyAccountConnect(EtsyAccessTokenRequest accessTokenInfo, string apiKey, string onBehalfOf = null);
        ApiResponse<ConnectMarketplaceResponseDTO> EtsyAccountConnectWithHttpInfo(EtsyAccessTokenRequest accessTokenInfo, string apiKey, string onBehalfOf = null);
        void EtsyAccountDeactivate(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> EtsyAccountDeactivateWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        void EtsyAccountReactivate(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> EtsyAccountReactivateWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        void EtsyAccountTest(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> EtsyAccountTestWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        void EtsyAccountUpdateSettings(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> EtsyAccountUpdateSettingsWithHttpInfo(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// Magento connects with a MagentoAccountInformationRequest, like the Amazon,
        /// ApiOrderSource, Brightpearl and ChannelAdvisor groups. Those groups take
        /// account-information requests rather than token requests.
        /// </summary>
        ConnectMarketplaceResponseDTO MagentoAccountConnect(MagentoAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null);
        ApiResponse<ConnectMarketplaceResponseDTO> MagentoAccountConnectWithHttpInfo(MagentoAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null);
        void MagentoAccountDeactivate(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> MagentoAccountDeactivateWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        void MagentoAccountReactivate(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> MagentoAccountReactivateWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        void MagentoAccountTest(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> MagentoAccountTestWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        void MagentoAccountUpdateSettings(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> MagentoAccountUpdateSettingsWithHttpInfo(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// Shopify connect is the second member, after eBay's, with the AccessToken suffix. It
        /// takes a ShopifyAccessTokenRequest named accessTokenInfo.
        /// </summary>
        ConnectMarketplaceResponseDTO ShopifyAccountConnectAccessToken(ShopifyAccessTokenRequest accessTokenInfo, string apiKey, string onBehalfOf = null);
        ApiResponse<ConnectMarketplaceResponseDTO> ShopifyAccountConnectAccessTokenWithHttpInfo(ShopifyAccessTokenRequest accessTokenInfo, string apiKey, string onBehalfOf = null);
        void ShopifyAccountDeactivate(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> ShopifyAccountDeactivateWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        void ShopifyAccountReactivate(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> ShopifyAccountReactivateWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        void ShopifyAccountTest(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> ShopifyAccountTestWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// Shopify settings follow the common DefaultAccountSettingsRequest signature.
        /// </summary>
        void ShopifyAccountUpdateSettings(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> ShopifyAccountUpdateSettingsWithHttpInfo(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// ThreeDCart connects with a ThreeDCartAccessTokenRequest but under the unsuffixed Connect
        /// name, matching Etsy's naming rather than eBay's or Shopify's.
        /// </summary>
        ConnectMarketplaceResponseDTO ThreeDCartAccountConnect(ThreeDCartAccessTokenRequest accessTokenInfo, string apiKey, string onBehalfOf = null);
        ApiResponse<ConnectMarketplaceResponseDTO> ThreeDCartAccountConnectWithHttpInfo(ThreeDCartAccessTokenRequest accessTokenInfo, string apiKey, string onBehalfOf = null);
        void ThreeDCartAccountDeactivate(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> ThreeDCartAccountDeactivateWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        void ThreeDCartAccountReactivate(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> ThreeDCartAccountReactivateWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        void ThreeDCartAccountTest(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> ThreeDCartAccountTestWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// This is the last synchronous member. Every asynchronous member below repeats one of the
        /// synchronous signatures with an Async-bearing name and a Task return type.
        /// </summary>
        void ThreeDCartAccountUpdateSettings(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        ApiResponse<Object> ThreeDCartAccountUpdateSettingsWithHttpInfo(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// The asynchronous half keeps the same group and operation order as the synchronous half.
        /// A value-returning call becomes Task&lt;T&gt; with the same T. No member takes a
        /// CancellationToken, so a caller cannot cancel a pending call through this interface.
        /// </summary>
        System.Threading.Tasks.Task<ConnectMarketplaceResponseDTO> AmazonAccountConnectAsync(AmazonAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// In names that carry both suffixes, Async comes before WithHttpInfo. The result is a Task
        /// of the same ApiResponse&lt;ConnectMarketplaceResponseDTO&gt; the synchronous
        /// WithHttpInfo form returns.
        /// </summary>
        System.Threading.Tasks.Task<ApiResponse<ConnectMarketplaceResponseDTO>> AmazonAccountConnectAsyncWithHttpInfo(AmazonAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// A void synchronous operation becomes a non-generic Task here. Awaiting it yields no
        /// value, and its AsyncWithHttpInfo partner returns Task&lt;ApiResponse&lt;Object&gt;&gt;.
        /// </summary>
        System.Threading.Tasks.Task AmazonAccountDeactivateAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> AmazonAccountDeactivateAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task AmazonAccountReactivateAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> AmazonAccountReactivateAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task AmazonAccountTestAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> AmazonAccountTestAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// The Amazon async settings call keeps the id, DefaultAccountSettingsRequest, apiKey,
        /// onBehalfOf order of its synchronous counterpart.
        /// </summary>
        System.Threading.Tasks.Task AmazonAccountUpdateSettingsAsync(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> AmazonAccountUpdateSettingsAsyncWithHttpInfo(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ConnectMarketplaceResponseDTO> AmazonCaAccountConnectAsync(AmazonAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<ConnectMarketplaceResponseDTO>> AmazonCaAccountConnectAsyncWithHttpInfo(AmazonAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task AmazonCaAccountDeactivateAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> AmazonCaAccountDeactivateAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task AmazonCaAccountReactivateAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> AmazonCaAccountReactivateAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task AmazonCaAccountTestAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> AmazonCaAccountTestAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// The async AmazonCa settings call keeps the bool? flag between apiKey and onBehalfOf,
        /// both defaulting to null. As in the synchronous form, supplying onBehalfOf without a flag
        /// value needs a named argument or an explicit null for the flag.
        /// </summary>
        System.Threading.Tasks.Task AmazonCaAccountUpdateSettingsAsync(Guid? orderSourceId, string apiKey, bool? accountSettingsRequestAutomaticallyImportSalesOrders = default(bool?), string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> AmazonCaAccountUpdateSettingsAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, bool? accountSettingsRequestAutomaticallyImportSalesOrders = default(bool?), string onBehalfOf = null);
        /// <summary>
        /// As in the synchronous half, the ApiOrderSource async group has no settings member and
        /// ends after its test pair.
        /// </summary>
        System.Threading.Tasks.Task<ConnectMarketplaceResponseDTO> ApiOrderSourceAccountConnectAsync(ApiOrderSourceAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<ConnectMarketplaceResponseDTO>> ApiOrderSourceAccountConnectAsyncWithHttpInfo(ApiOrderSourceAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task ApiOrderSourceAccountDeactivateAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> ApiOrderSourceAccountDeactivateAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task ApiOrderSourceAccountReactivateAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> ApiOrderSourceAccountReactivateAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task ApiOrderSourceAccountTestAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> ApiOrderSourceAccountTestAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ConnectMarketplaceResponseDTO> BrightpearlAccountConnectAsync(BrightpearlAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<ConnectMarketplaceResponseDTO>> BrightpearlAccountConnectAsyncWithHttpInfo(BrightpearlAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task BrightpearlAccountDeactivateAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> BrightpearlAccountDeactivateAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task BrightpearlAccountReactivateAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> BrightpearlAccountReactivateAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task BrightpearlAccountTestAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> BrightpearlAccountTestAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// The async Brightpearl settings call still requires BrightpearlAccountSettingsRequest,
        /// not the shared default settings type.
        /// </summary>
        System.Threading.Tasks.Task BrightpearlAccountUpdateSettingsAsync(Guid? orderSourceId, BrightpearlAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> BrightpearlAccountUpdateSettingsAsyncWithHttpInfo(Guid? orderSourceId, BrightpearlAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ConnectMarketplaceResponseDTO> ChannelAdvisorAccountConnectAsync(ChannelAdvisorAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<ConnectMarketplaceResponseDTO>> ChannelAdvisorAccountConnectAsyncWithHttpInfo(ChannelAdvisorAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task ChannelAdvisorAccountDeactivateAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> ChannelAdvisorAccountDeactivateAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task ChannelAdvisorAccountReactivateAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> ChannelAdvisorAccountReactivateAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task ChannelAdvisorAccountTestAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> ChannelAdvisorAccountTestAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task ChannelAdvisorAccountUpdateSettingsAsync(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> ChannelAdvisorAccountUpdateSettingsAsyncWithHttpInfo(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// The async eBay connect is EbayAccountConnectAccessTokenAsync. The suffix order stays
        /// AccessToken, then Async, then WithHttpInfo for the wrapped form.
        /// </summary>
        System.Threading.Tasks.Task<ConnectMarketplaceResponseDTO> EbayAccountConnectAccessTokenAsync(EbayAccessTokenRequest accessTokenInfo, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<ConnectMarketplaceResponseDTO>> EbayAccountConnectAccessTokenAsyncWithHttpInfo(EbayAccessTokenRequest accessTokenInfo, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task EbayAccountDeactivateAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> EbayAccountDeactivateAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task EbayAccountReactivateAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> EbayAccountReactivateAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task EbayAccountTestAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> EbayAccountTestAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task EbayAccountUpdateSettingsAsync(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> EbayAccountUpdateSettingsAsyncWithHttpInfo(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// The async Etsy connect stays unsuffixed apart from Async, mirroring the synchronous
        /// naming.
        /// </summary>
        System.Threading.Tasks.Task<ConnectMarketplaceResponseDTO> EtsyAccountConnectAsync(EtsyAccessTokenRequest accessTokenInfo, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<ConnectMarketplaceResponseDTO>> EtsyAccountConnectAsyncWithHttpInfo(EtsyAccessTokenRequest accessTokenInfo, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task EtsyAccountDeactivateAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> EtsyAccountDeactivateAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task EtsyAccountReactivateAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> EtsyAccountReactivateAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task EtsyAccountTestAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> EtsyAccountTestAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task EtsyAccountUpdateSettingsAsync(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> EtsyAccountUpdateSettingsAsyncWithHttpInfo(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// Magento's async members mirror the synchronous group one for one, settings pair
        /// included.
        /// </summary>
        System.Threading.Tasks.Task<ConnectMarketplaceResponseDTO> MagentoAccountConnectAsync(MagentoAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<ConnectMarketplaceResponseDTO>> MagentoAccountConnectAsyncWithHttpInfo(MagentoAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task MagentoAccountDeactivateAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> MagentoAccountDeactivateAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task MagentoAccountReactivateAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> MagentoAccountReactivateAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task MagentoAccountTestAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> MagentoAccountTestAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task MagentoAccountUpdateSettingsAsync(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> MagentoAccountUpdateSettingsAsyncWithHttpInfo(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// The async Shopify connect keeps the AccessToken suffix before Async, as eBay's does.
        /// </summary>
        System.Threading.Tasks.Task<ConnectMarketplaceResponseDTO> ShopifyAccountConnectAccessTokenAsync(ShopifyAccessTokenRequest accessTokenInfo, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<ConnectMarketplaceResponseDTO>> ShopifyAccountConnectAccessTokenAsyncWithHttpInfo(ShopifyAccessTokenRequest accessTokenInfo, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task ShopifyAccountDeactivateAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> ShopifyAccountDeactivateAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task ShopifyAccountReactivateAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> ShopifyAccountReactivateAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task ShopifyAccountTestAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> ShopifyAccountTestAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task ShopifyAccountUpdateSettingsAsync(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> ShopifyAccountUpdateSettingsAsyncWithHttpInfo(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// The async ThreeDCart connect takes the ThreeDCartAccessTokenRequest under the plain
        /// Connect name.
        /// </summary>
        System.Threading.Tasks.Task<ConnectMarketplaceResponseDTO> ThreeDCartAccountConnectAsync(ThreeDCartAccessTokenRequest accessTokenInfo, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<ConnectMarketplaceResponseDTO>> ThreeDCartAccountConnectAsyncWithHttpInfo(ThreeDCartAccessTokenRequest accessTokenInfo, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task ThreeDCartAccountDeactivateAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> ThreeDCartAccountDeactivateAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task ThreeDCartAccountReactivateAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> ThreeDCartAccountReactivateAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task ThreeDCartAccountTestAsync(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> ThreeDCartAccountTestAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// This is the final settings pair, with the same DefaultAccountSettingsRequest signature
        /// as the synchronous ThreeDCart update.
        /// </summary>
        System.Threading.Tasks.Task ThreeDCartAccountUpdateSettingsAsync(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// This is the last member of the interface. Together the two halves give every operation
        /// in every group exactly four members, each with matching parameters.
        /// </summary>
        System.Threading.Tasks.Task<ApiResponse<Object>> ThreeDCartAccountUpdateSettingsAsyncWithHttpInfo(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf = null);
    }
}
