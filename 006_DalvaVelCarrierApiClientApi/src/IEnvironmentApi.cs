using System;
using System.Collections.Generic;
using RestSharp;
using DalvaVel.CarrierApi.Client.Client;
using DalvaVel.CarrierApi.Client.Model;

namespace DalvaVel.CarrierApi.Client.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IEnvironmentApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// Creates a Webhook
        /// </summary>
        /// <remarks>
        /// Webhooks allow your application listen to events like shipment on the DalvaVel platform.  For example,
        /// you may need to know the final cost of shipment that took place on the user’s end after they completed
        /// the shipment in our integrated shipment solution.
        /// Webhooks are frequently used for asynchronous processes that can take for a while to complete (e.g. shipment,
        /// manifesting).
        /// When there is an event with a webhook, the corresponding server will send a POST message with JSON data to the
        /// specified webhook_url.
        /// Please see [Webhooks](#section/Webhooks) section for the details.
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createWebhookRequest">Webhook to be created.</param>
        /// <param name="apiKey">Authentication. Please choose the right API key based on your environment.</param>
        /// <param name="onBehalfOf">In order to create a carrier account for your user without using OAuth, this API key would be used (optional)</param>
        /// <returns>WebhookResponse</returns>
        WebhookResponse EnvironmentCreateWebhook (CreateWebhookRequest createWebhookRequest, string apiKey, string onBehalfOf = null);

        /// <summary>
        /// Creates a Webhook
        /// </summary>
        /// <remarks>
        /// Webhooks allow your application listen to events like shipment on the DalvaVel platform.  For example,
        /// you may need to know the final cost of shipment that took place on the user’s end after they completed
        /// the shipment in our integrated shipment solution.
        /// Webhooks are frequently used for asynchronous processes that can take for a while to complete (e.g. shipment,
        /// manifesting).
        /// When there is an event with a webhook, the corresponding server will send a POST message with JSON data to the
        /// specified webhook_url.
        /// Please see [Webhooks](#section/Webhooks) section for the details.
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createWebhookRequest">Webhook to be created.</param>
        /// <param name="apiKey">Authentication. Please choose the right API key based on your environment.</param>
        /// <param name="onBehalfOf">In order to create a carrier account for your user without using OAuth, this API key would be used (optional)</param>
        /// <returns>ApiResponse of WebhookResponse</returns>
        ApiResponse<WebhookResponse> EnvironmentCreateWebhookWithHttpInfo (CreateWebhookRequest createWebhookRequest, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// Deletes a Webhook
        /// </summary>
        /// <remarks>
        /// This endpoint allows you to cancel the webhook you put in the system by webhook_id field.
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="webhookId">Webhook id</param>
        /// <param name="apiKey">Authentication. Please choose the right API key based on your environment.</param>
        /// <param name="onBehalfOf">In order to create a carrier account for your user without using OAuth, this API key would be used (optional)</param>
        /// <returns></returns>
        void EnvironmentDeleteWebhook (string webhookId, string apiKey, string onBehalfOf = null);

        /// <summary>
        /// Deletes a Webhook
        /// </summary>
        /// <remarks>
        /// This endpoint allows you to cancel the webhook you put in the system by webhook_id field.
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="webhookId">Webhook id</param>
        /// <param name="apiKey">Authentication. Please choose the right API key based on your environment.</param>
        /// <param name="onBehalfOf">In order to create a carrier account for your user without using OAuth, this API key would be used (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<Object> EnvironmentDeleteWebhookWithHttpInfo (string webhookId, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// Gets a Webhook by id
        /// </summary>
        /// <remarks>
        /// Gets a webhook by webhook_id
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="webhookId">Webhook id</param>
        /// <param name="apiKey">Authentication. Please choose the right API key based on your environment.</param>
        /// <param name="onBehalfOf">In order to create a carrier account for your user without using OAuth, this API key would be used (optional)</param>
        /// <returns>WebhookResponse</returns>
        WebhookResponse EnvironmentGetWebhookById (string webhookId, string apiKey, string onBehalfOf = null);

        /// <summary>
        /// Gets a Webhook by id
        /// </summary>
        /// <remarks>
        /// Gets a webhook by webhook_id
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="webhookId">Webhook id</param>
        /// <param name="apiKey">Authentication. Please choose the right API key based on your environment.</param>
        /// <param name="onBehalfOf">In order to create a carrier account for your user without using OAuth, this API key would be used (optional)</param>
        /// <returns>ApiResponse of WebhookResponse</returns>
        ApiResponse<WebhookResponse> EnvironmentGetWebhookByIdWithHttpInfo (string webhookId, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// Updates a Webhook
        /// </summary>
        /// <remarks>
        /// This endpoint allows you to update webhook&#39;s url
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="webhookId">Webhook id</param>
        /// <param name="updateWebhookRequest">Webhook to be updated.</param>
        /// <param name="apiKey">Authentication. Please choose the right API key based on your environment.</param>
        /// <param name="onBehalfOf">In order to create a carrier account for your user without using OAuth, this API key would be used (optional)</param>
        /// <returns></returns>
        void EnvironmentUpdateWebhook (string webhookId, UpdateWebhookRequest updateWebhookRequest, string apiKey, string onBehalfOf = null);

        /// <summary>
        /// Updates a Webhook
        /// </summary>
        /// <remarks>
        /// This endpoint allows you to update webhook&#39;s url
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="webhookId">Webhook id</param>
        /// <param name="updateWebhookRequest">Webhook to be updated.</param>
        /// <param name="apiKey">Authentication. Please choose the right API key based on your environment.</param>
        /// <param name="onBehalfOf">In order to create a carrier account for your user without using OAuth, this API key would be used (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<Object> EnvironmentUpdateWebhookWithHttpInfo (string webhookId, UpdateWebhookRequest updateWebhookRequest, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// Lists Webhooks
        /// </summary>
        /// <remarks>
        /// Lists webhooks set by the user
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="apiKey">Authentication. Please choose the right API key based on your environment.</param>
        /// <param name="onBehalfOf">In order to create a carrier account for your user without using OAuth, this API key would be used (optional)</param>
        /// <returns>List&lt;WebhookResponse&gt;</returns>
        List<WebhookResponse> EnvironmentWebhooks (string apiKey, string onBehalfOf = null);

        /// <summary>
        /// Lists Webhooks
        /// </summary>
        /// <remarks>
        /// Lists webhooks set by the user
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="apiKey">Authentication. Please choose the right API key based on your environment.</param>
        /// <param name="onBehalfOf">In order to create a carrier account for your user without using OAuth, this API key would be used (optional)</param>
        /// <returns>ApiResponse of List&lt;WebhookResponse&gt;</returns>
        ApiResponse<List<WebhookResponse>> EnvironmentWebhooksWithHttpInfo (string apiKey, string onBehalfOf = null);
        /// <summary>
        /// Echoes properties of api key and on behalf of whom value
        /// </summary>
        /// <remarks>
        /// Useful for debugging issues with authentication to echo the value back
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="apiKey">Authentication. Please choose the right API key based on your environment.</param>
        /// <param name="onBehalfOf">In order to create a carrier account for your user without using OAuth, this API key would be used (optional)</param>
        /// <returns>Dictionary&lt;string, string&gt;</returns>
        Dictionary<string, string> EnvironmentWhoami (string apiKey, string onBehalfOf = null);

        /// <summary>
        /// Echoes properties of api key and on behalf of whom value
        /// </summary>
        /// <remarks>
        /// Useful for debugging issues with authentication to echo the value back
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="apiKey">Authentication. Please choose the right API key based on your environment.</param>
        /// <param name="onBehalfOf">In order to create a carrier account for your user without using OAuth, this API key would be used (optional)</param>
        /// <returns>ApiResponse of Dictionary&lt;string, string&gt;</returns>
        ApiResponse<Dictionary<string, string>> EnvironmentWhoamiWithHttpInfo (string apiKey, string onBehalfOf = null);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// Creates a Webhook
        /// </summary>
        /// <remarks>
        /// Webhooks allow your application listen to events like shipment on the DalvaVel platform.  For example,
        /// you may need to know the final cost of shipment that took place on the user’s end after they completed
        /// the shipment in our integrated shipment solution.
        /// Webhooks are frequently used for asynchronous processes that can take for a while to complete (e.g. shipment,
        /// manifesting).
        /// When there is an event with a webhook, the corresponding server will send a POST message with JSON data to the
        /// specified webhook_url.
        /// Please see [Webhooks](#section/Webhooks) section for the details.
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createWebhookRequest">Webhook to be created.</param>
        /// <param name="apiKey">Authentication. Please choose the right API key based on your environment.</param>
        /// <param name="onBehalfOf">In order to create a carrier account for your user without using OAuth, this API key would be used (optional)</param>
        /// <returns>Task of WebhookResponse</returns>
        System.Threading.Tasks.Task<WebhookResponse> EnvironmentCreateWebhookAsync (CreateWebhookRequest createWebhookRequest, string apiKey, string onBehalfOf = null);

        /// <summary>
        /// Creates a Webhook
        /// </summary>
        /// <remarks>
        /// Webhooks allow your application listen to events like shipment on the DalvaVel platform.  For example,
        /// you may need to know the final cost of shipment that took place on the user’s end after they completed
        /// the shipment in our integrated shipment solution.
        /// Webhooks are frequently used for asynchronous processes that can take for a while to complete (e.g. shipment,
        /// manifesting).
        /// When there is an event with a webhook, the corresponding server will send a POST message with JSON data to the
        /// specified webhook_url.
        /// Please see [Webhooks](#section/Webhooks) section for the details.
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createWebhookRequest">Webhook to be created.</param>
        /// <param name="apiKey">Authentication. Please choose the right API key based on your environment.</param>
        /// <param name="onBehalfOf">In order to create a carrier account for your user without using OAuth, this API key would be used (optional)</param>
        /// <returns>Task of ApiResponse (WebhookResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<WebhookResponse>> EnvironmentCreateWebhookAsyncWithHttpInfo (CreateWebhookRequest createWebhookRequest, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// Deletes a Webhook
        /// </summary>
        /// <remarks>
        /// This endpoint allows you to cancel the webhook you put in the system by webhook_id field.
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="webhookId">Webhook id</param>
        /// <param name="apiKey">Authentication. Please choose the right API key based on your environment.</param>
        /// <param name="onBehalfOf">In order to create a carrier account for your user without using OAuth, this API key would be used (optional)</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task EnvironmentDeleteWebhookAsync (string webhookId, string apiKey, string onBehalfOf = null);

        /// <summary>
        /// Deletes a Webhook
        /// </summary>
        /// <remarks>
        /// This endpoint allows you to cancel the webhook you put in the system by webhook_id field.
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="webhookId">Webhook id</param>
        /// <param name="apiKey">Authentication. Please choose the right API key based on your environment.</param>
        /// <param name="onBehalfOf">In order to create a carrier account for your user without using OAuth, this API key would be used (optional)</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<Object>> EnvironmentDeleteWebhookAsyncWithHttpInfo (string webhookId, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// Gets a Webhook by id
        /// </summary>
        /// <remarks>
        /// Gets a webhook by webhook_id
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="webhookId">Webhook id</param>
        /// <param name="apiKey">Authentication. Please choose the right API key based on your environment.</param>
        /// <param name="onBehalfOf">In order to create a carrier account for your user without using OAuth, this API key would be used (optional)</param>
        /// <returns>Task of WebhookResponse</returns>
        System.Threading.Tasks.Task<WebhookResponse> EnvironmentGetWebhookByIdAsync (string webhookId, string apiKey, string onBehalfOf = null);

        /// <summary>
        /// Gets a Webhook by id
        /// </summary>
        /// <remarks>
        /// Gets a webhook by webhook_id
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="webhookId">Webhook id</param>
        /// <param name="apiKey">Authentication. Please choose the right API key based on your environment.</param>
        /// <param name="onBehalfOf">In order to create a carrier account for your user without using OAuth, this API key would be used (optional)</param>
        /// <returns>Task of ApiResponse (WebhookResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<WebhookResponse>> EnvironmentGetWebhookByIdAsyncWithHttpInfo (string webhookId, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// Updates a Webhook
        /// </summary>
        /// <remarks>
        /// This endpoint allows you to update webhook&#39;s url
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="webhookId">Webhook id</param>
        /// <param name="updateWebhookRequest">Webhook to be updated.</param>
        /// <param name="apiKey">Authentication. Please choose the right API key based on your environment.</param>
        /// <param name="onBehalfOf">In order to create a carrier account for your user without using OAuth, this API key would be used (optional)</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task EnvironmentUpdateWebhookAsync (string webhookId, UpdateWebhookRequest updateWebhookRequest, string apiKey, string onBehalfOf = null);

        /// <summary>
        /// Updates a Webhook
        /// </summary>
        /// <remarks>
        /// This endpoint allows you to update webhook&#39;s url
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="webhookId">Webhook id</param>
        /// <param name="updateWebhookRequest">Webhook to be updated.</param>
        /// <param name="apiKey">Authentication. Please choose the right API key based on your environment.</param>
        /// <param name="onBehalfOf">In order to create a carrier account for your user without using OAuth, this API key would be used (optional)</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<Object>> EnvironmentUpdateWebhookAsyncWithHttpInfo (string webhookId, UpdateWebhookRequest updateWebhookRequest, string apiKey, string onBehalfOf = null);
        /// <summary>
        /// Lists Webhooks
        /// </summary>
        /// <remarks>
        /// Lists webhooks set by the user
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="apiKey">Authentication. Please choose the right API key based on your environment.</param>
        /// <param name="onBehalfOf">In order to create a carrier account for your user without using OAuth, this API key would be used (optional)</param>
        /// <returns>Task of List&lt;WebhookResponse&gt;</returns>
        System.Threading.Tasks.Task<List<WebhookResponse>> EnvironmentWebhooksAsync (string apiKey, string onBehalfOf = null);

        /// <summary>
        /// Lists Webhooks
        /// </summary>
        /// <remarks>
        /// Lists webhooks set by the user
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="apiKey">Authentication. Please choose the right API key based on your environment.</param>
        /// <param name="onBehalfOf">In order to create a carrier account for your user without using OAuth, this API key would be used (optional)</param>
        /// <returns>Task of ApiResponse (List&lt;WebhookResponse&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<WebhookResponse>>> EnvironmentWebhooksAsyncWithHttpInfo (string apiKey, string onBehalfOf = null);
        /// <summary>
        /// Echoes properties of api key and on behalf of whom value
        /// </summary>
        /// <remarks>
        /// Useful for debugging issues with authentication to echo the value back
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="apiKey">Authentication. Please choose the right API key based on your environment.</param>
        /// <param name="onBehalfOf">In order to create a carrier account for your user without using OAuth, this API key would be used (optional)</param>
        /// <returns>Task of Dictionary&lt;string, string&gt;</returns>
        System.Threading.Tasks.Task<Dictionary<string, string>> EnvironmentWhoamiAsync (string apiKey, string onBehalfOf = null);

        /// <summary>
        /// Echoes properties of api key and on behalf of whom value
        /// </summary>
        /// <remarks>
        /// Useful for debugging issues with authentication to echo the value back
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="apiKey">Authentication. Please choose the right API key based on your environment.</param>
        /// <param name="onBehalfOf">In order to create a carrier account for your user without using OAuth, this API key would be used (optional)</param>
        /// <returns>Task of ApiResponse (Dictionary&lt;string, string&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<Dictionary<string, string>>> EnvironmentWhoamiAsyncWithHttpInfo (string apiKey, string onBehalfOf = null);
        #endregion Asynchronous Operations
    }
}
