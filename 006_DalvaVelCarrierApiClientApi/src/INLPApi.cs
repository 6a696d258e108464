using RestSharp;
using DalvaVel.CarrierApi.Client.Client;
using DalvaVel.CarrierApi.Client.Model;

namespace DalvaVel.CarrierApi.Client.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface INLPApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// Parse Address
        /// </summary>
        /// <remarks>
        /// Parses an address and returns it in a structured format.
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>RecognizeAddressResponseDTO</returns>
        RecognizeAddressResponseDTO NLPRecognizeAddress(RecognizeAddressRequestDTO body);

        /// <summary>
        /// Parse Address
        /// </summary>
        /// <remarks>
        /// Parses an address and returns it in a structured format.
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>ApiResponse of RecognizeAddressResponseDTO</returns>
        ApiResponse<RecognizeAddressResponseDTO> NLPRecognizeAddressWithHttpInfo(RecognizeAddressRequestDTO body);
        /// <summary>
        /// Recognize Shipment Details
        /// </summary>
        /// <remarks>
        /// Recognizes notable shipment details in a string of text.
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>RecognizeShipmentResponseDTO</returns>
        RecognizeShipmentResponseDTO NLPRecognizeShipment(RecognizeShipmentRequestDTO body);

        /// <summary>
        /// Recognize Shipment Details
        /// </summary>
        /// <remarks>
        /// Recognizes notable shipment details in a string of text.
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>ApiResponse of RecognizeShipmentResponseDTO</returns>
        ApiResponse<RecognizeShipmentResponseDTO> NLPRecognizeShipmentWithHttpInfo(RecognizeShipmentRequestDTO body);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// Parse Address
        /// </summary>
        /// <remarks>
        /// Parses an address and returns it in a structured format.
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of RecognizeAddressResponseDTO</returns>
        System.Threading.Tasks.Task<RecognizeAddressResponseDTO> NLPRecognizeAddressAsync(RecognizeAddressRequestDTO body);

        /// <summary>
        /// Parse Address
        /// </summary>
        /// <remarks>
        /// Parses an address and returns it in a structured format.
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of ApiResponse (RecognizeAddressResponseDTO)</returns>
        System.Threading.Tasks.Task<ApiResponse<RecognizeAddressResponseDTO>> NLPRecognizeAddressAsyncWithHttpInfo(RecognizeAddressRequestDTO body);
        /// <summary>
        /// Recognize Shipment Details
        /// </summary>
        /// <remarks>
        /// Recognizes notable shipment details in a string of text.
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of RecognizeShipmentResponseDTO</returns>
        System.Threading.Tasks.Task<RecognizeShipmentResponseDTO> NLPRecognizeShipmentAsync(RecognizeShipmentRequestDTO body);

        /// <summary>
        /// Recognize Shipment Details
        /// </summary>
        /// <remarks>
        /// Recognizes notable shipment details in a string of text.
        /// </remarks>
        /// <exception cref="DalvaVel.CarrierApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of ApiResponse (RecognizeShipmentResponseDTO)</returns>
        System.Threading.Tasks.Task<ApiResponse<RecognizeShipmentResponseDTO>> NLPRecognizeShipmentAsyncWithHttpInfo(RecognizeShipmentRequestDTO body);
        #endregion Asynchronous Operations
    }
}
