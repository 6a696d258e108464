using RestSharp;
using DalvaVel.ApiClient.Client;
using DalvaVel.ApiClient.Model;

namespace DalvaVel.ApiClient.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface INLPApi : IApiAccessor
    {
        /// <summary>
        /// Recognize Address
        /// </summary>
        /// <remarks>
        /// Parse the input text and recognize the address values, outputting an address object that can be passed into address validation or create label.
        /// </remarks>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>RecognizeAddressResponseDTO</returns>
        RecognizeAddressResponseDTO NLPRecognizeAddress(RecognizeAddressRequestDTO body);

        /// <summary>
        /// Recognize Address
        /// </summary>
        /// <remarks>
        /// Parse the input text and recognize the address values, outputting an address object that can be passed into address validation or create label.
        /// </remarks>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>ApiResponse of RecognizeAddressResponseDTO</returns>
        ApiResponse<RecognizeAddressResponseDTO> NLPRecognizeAddressWithHttpInfo(RecognizeAddressRequestDTO body);
        /// <summary>
        /// Recognize Shipment
        /// </summary>
        /// <remarks>
        /// Parse the input text and recognize the shipment values, outputting a shipping object that can be passed into shipping_rates_estimate or create_label.
        /// </remarks>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>RecognizeShipmentResponseDTO</returns>
        RecognizeShipmentResponseDTO NLPRecognizeShipment(RecognizeShipmentRequestDTO body);

        /// <summary>
        /// Recognize Shipment
        /// </summary>
        /// <remarks>
        /// Parse the input text and recognize the shipment values, outputting a shipping object that can be passed into shipping_rates_estimate or create_label.
        /// </remarks>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>ApiResponse of RecognizeShipmentResponseDTO</returns>
        ApiResponse<RecognizeShipmentResponseDTO> NLPRecognizeShipmentWithHttpInfo(RecognizeShipmentRequestDTO body);
        #region Asynchronous Operations
        /// <summary>
        /// Recognize Address
        /// </summary>
        /// <remarks>
        /// Parse the input text and recognize the address values, outputting an address object that can be passed into address validation or create label.
        /// </remarks>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of RecognizeAddressResponseDTO</returns>
        System.Threading.Tasks.Task<RecognizeAddressResponseDTO> NLPRecognizeAddressAsync(RecognizeAddressRequestDTO body);

        /// <summary>
        /// Recognize Address
        /// </summary>
        /// <remarks>
        /// Parse the input text and recognize the address values, outputting an address object that can be passed into address validation or create label.
        /// </remarks>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of ApiResponse (RecognizeAddressResponseDTO)</returns>
        System.Threading.Tasks.Task<ApiResponse<RecognizeAddressResponseDTO>> NLPRecognizeAddressAsyncWithHttpInfo(RecognizeAddressRequestDTO body);
        /// <summary>
        /// Recognize Shipment
        /// </summary>
        /// <remarks>
        /// Parse the input text and recognize the shipment values, outputting a shipping object that can be passed into shipping_rates_estimate or create_label.
        /// </remarks>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of RecognizeShipmentResponseDTO</returns>
        System.Threading.Tasks.Task<RecognizeShipmentResponseDTO> NLPRecognizeShipmentAsync(RecognizeShipmentRequestDTO body);

        /// <summary>
        /// Recognize Shipment
        /// </summary>
        /// <remarks>
        /// Parse the input text and recognize the shipment values, outputting a shipping object that can be passed into shipping_rates_estimate or create_label.
        /// </remarks>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of ApiResponse (RecognizeShipmentResponseDTO)</returns>
        System.Threading.Tasks.Task<ApiResponse<RecognizeShipmentResponseDTO>> NLPRecognizeShipmentAsyncWithHttpInfo(RecognizeShipmentRequestDTO body);
        #endregion Asynchronous Operations
    }
}
